/*
 * Maintains lab analyses in the same pattern as the acts screen. Load fills the group combo and
 * the joined grid, and the toolbar inserts, updates or deletes. A grid click copies a row into the
 * boxes, which gives update and delete the id they use. Insert ids come from counter 13, which is
 * read before the insert and advanced and saved only after it succeeds. Group ids are converted to
 * byte to fit Analyse_med.
 */
using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Lab analyses (analyse_med): a label and a group chosen in the list of groupe_analyse.
    /// </summary>
    public partial class FormAnalyse : Form
    {
        public FormAnalyse()
        {
            InitializeComponent();
        }

        void FormAnalyseLoad(object sender, EventArgs e)
        {
            try
            {
                // The group table fills the combo. The members are named right after:
                // lib_gr_analyse gives the shown text and id_gr_analyse gives SelectedValue.
                cbo_gr_analyse.DataSource = Data.ListeDataSet("Groupe_analyse").Tables[0];
                cbo_gr_analyse.DisplayMember = "lib_gr_analyse";
                cbo_gr_analyse.ValueMember = "id_gr_analyse";
                // Lst_analyseCellClick reads this grid by column position.
                Data.ListeAvecJointure("Analyse_med", lst_analyse);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_enregistrerClick(object sender, EventArgs e)
        {
            try
            {
                Analyse_med a = new Analyse_med();
                // Counter 13 gives the new analysis id; it moves on only after a successful insert.
                Compteur compteur1 = new Compteur(13);
                // Example: with the counter at 7, the analysis gets id 7. After a successful
                // insert the counter is saved as 8, while a failed insert leaves 7 to be used
                // again.
                Data.RechercheId(compteur1);
                a.Id_analyse = compteur1.Compteur_table;
                a.Libelle_analyse = txt_libelle_analyse.Text.Trim();
                // Convert.ToByte throws OverflowException for a group id above 255, and the catch
                // shows it.
                a.Id_gr_analyse = Convert.ToByte(cbo_gr_analyse.SelectedValue);
                if (Data.Enregistrer(a))
                {
                    Data.AfficherMessage("Données ajoutées avec succès", "inf");
                    Data.ListeAvecJointure("Analyse_med", lst_analyse);
                    // Empties the id and label boxes. The combo keeps its group.
                    btn_nouveau.PerformClick();
                    compteur1.Compteur_table += 1;
                    Data.Modifier(compteur1);
                }
                else
                {
                    Data.AfficherMessage("Erreur détectée", "inf");
                }
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_modifierClick(object sender, EventArgs e)
        {
            try
            {
                Analyse_med a = new Analyse_med();
                // The id comes from the disabled id box, which only a grid click fills. If it is
                // empty, long.Parse throws before any update is sent.
                a.Id_analyse = long.Parse(txt_id_analyse.Text);
                a.Libelle_analyse = txt_libelle_analyse.Text.Trim();
                a.Id_gr_analyse = Convert.ToByte(cbo_gr_analyse.SelectedValue);
                if (Data.Modifier(a))
                {
                    Data.AfficherMessage("Données modifiées avec succès", "inf");
                    Data.ListeAvecJointure("Analyse_med", lst_analyse);
                }
                else
                {
                    Data.AfficherMessage("Erreur détectée", "inf");
                }
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_supprimerClick(object sender, EventArgs e)
        {
            try
            {
                Analyse_med a = new Analyse_med();
                // The id is parsed before the confirmation, so with no row chosen the error shows
                // and no question is asked.
                a.Id_analyse = long.Parse(txt_id_analyse.Text);
                // Only the Yes answer goes on to the delete.
                if (MessageBox.Show("Voulez vous supprimer cette analyse ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    if (Data.Supprimer(a))
                    {
                        Data.AfficherMessage("Données supprimées avec succès", "inf");
                        // This refreshes only the grid. The boxes keep their values until Nouveau
                        // clears them.
                        Data.ListeAvecJointure("Analyse_med", lst_analyse);
                    }
                    else
                    {
                        Data.AfficherMessage("Erreur détectée", "inf");
                    }
                }
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Lst_analyseCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Columns of the join: id, label, group id, group label.
                int i = lst_analyse.CurrentRow.Index;
                // CurrentRow is the clicked row here because the grid selects single full rows.
                // The cells are read by position, so a change in the join's column order would
                // fill the wrong boxes.
                txt_id_analyse.Text = lst_analyse.Rows[i].Cells[0].Value.ToString();
                txt_libelle_analyse.Text = lst_analyse.Rows[i].Cells[1].Value.ToString();
                // Setting SelectedValue picks the combo item whose id_gr_analyse equals the cell's
                // group id.
                cbo_gr_analyse.SelectedValue = lst_analyse.Rows[i].Cells[2].Value;
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_nouveauClick(object sender, EventArgs e)
        {
            txt_id_analyse.Text = txt_libelle_analyse.Text = "";
            // Focus goes to the label, the first box the user can type in.
            txt_libelle_analyse.Focus();
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            // ControlBox is off in the designer, so this button is the form's way to close.
            Close();
        }
    }
}
