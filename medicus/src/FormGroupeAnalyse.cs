/*
 * Maintains groups of lab analyses with byte ids on a single form, in the same pattern as the act
 * group form. Load lists "Groupe_analyse" into lst_groupe; the toolbar inserts, updates or deletes
 * one Groupe_analyse built from the two text boxes; a grid click copies a row back into them. Ids
 * come from counter record 12, read by Data.RechercheId and saved back one higher through
 * Data.Modifier after a successful insert. Exceptions from every handler except clear and close
 * are caught and shown with "err".
 */
using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Groups of lab analyses (groupe_analyse, byte key), ids from counter 12.
    /// </summary>
    public partial class FormGroupeAnalyse : Form
    {
        public FormGroupeAnalyse()
        {
            InitializeComponent();
        }

        void FormGroupeAnalyseLoad(object sender, EventArgs e)
        {
            try
            {
                Data.Liste("Groupe_analyse", lst_groupe);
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
                Groupe_analyse f = new Groupe_analyse();
                // Counter 12 gives the new entry's id; it moves on only after a successful insert.
                Compteur compteur1 = new Compteur(12);
                Data.RechercheId(compteur1);
                // Id_gr_analyse is a byte, so the counter value is cast down: a counter at 12
                // gives id 12 and is then saved as 13.
                f.Id_gr_analyse = (byte)compteur1.Compteur_table;
                f.Lib_gr_analyse = txt_lib_gr_analyse.Text.Trim();
                if (Data.Enregistrer(f))
                {
                    Data.AfficherMessage("Données ajoutées avec succès", "inf");
                    Data.Liste("Groupe_analyse", lst_groupe);
                    // Clearing the boxes happens before the counter update, and both run only when
                    // Enregistrer returns true.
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
                Groupe_analyse f = new Groupe_analyse();
                // byte.Parse throws on an empty box, as when no row was picked, or on a value
                // above 255; the catch shows the message and nothing is sent.
                f.Id_gr_analyse = byte.Parse(txt_id_gr_analyse.Text);
                f.Lib_gr_analyse = txt_lib_gr_analyse.Text.Trim();
                if (Data.Modifier(f))
                {
                    Data.AfficherMessage("Données modifiées avec succès", "inf");
                    Data.Liste("Groupe_analyse", lst_groupe);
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
                Groupe_analyse f = new Groupe_analyse();
                f.Id_gr_analyse = byte.Parse(txt_id_gr_analyse.Text);
                // The DialogResult is compared by its name, so only the Yes button goes on to
                // Data.Supprimer.
                if (MessageBox.Show("Voulez vous supprimer ce groupe ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    if (Data.Supprimer(f))
                    {
                        Data.AfficherMessage("Données supprimées avec succès", "inf");
                        // Only the grid is reloaded after a deletion; the boxes keep the deleted
                        // group's values until a row is clicked or Nouveau is pressed.
                        Data.Liste("Groupe_analyse", lst_groupe);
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

        void Lst_groupeCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Takes the current row's index and reads its first cell as the id and its second
                // as the label. If no row is current, CurrentRow is null and the exception is
                // reported by the catch.
                int i = lst_groupe.CurrentRow.Index;
                txt_id_gr_analyse.Text = lst_groupe.Rows[i].Cells[0].Value.ToString();
                txt_lib_gr_analyse.Text = lst_groupe.Rows[i].Cells[1].Value.ToString();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_nouveauClick(object sender, EventArgs e)
        {
            // Empties both boxes with one chained assignment and puts the cursor in the label box;
            // Btn_enregistrerClick also runs this through PerformClick.
            txt_id_gr_analyse.Text = txt_lib_gr_analyse.Text = "";
            txt_lib_gr_analyse.Focus();
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
