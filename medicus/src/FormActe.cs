/*
 * Maintains medical acts. On load it fills the group list and the grid of acts joined to their
 * group; the toolbar buttons insert, update or delete the act typed in the boxes and refresh the
 * grid after a success. Saisie reads and checks the boxes for both insert and update. A new id
 * comes from counter 5, which is advanced and saved only after the insert succeeds. Clicking a
 * grid row copies its values back into the boxes, which is how update and delete get the id they
 * act on.
 */
using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Acts with their tariff and group, listed with the group's label; ids from counter 5.
    /// </summary>
    public partial class FormActe : Form
    {
        public FormActe()
        {
            InitializeComponent();
        }

        void FormActeLoad(object sender, EventArgs e)
        {
            try
            {
                // The designer sets the combo's DisplayMember and ValueMember to libelle_gr_ac and
                // id_gr_ac, so the first table of this data set must have those columns for Saisie
                // to read a group id.
                txt_id_gr_ac.DataSource = Data.ListeDataSet("Groupeacte").Tables[0];
                // Lst_acteCellClick reads this grid's cells by position, so the order of the
                // join's columns matters.
                Data.ListeAvecJointure("Acte", lst_acte);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// The act typed in the boxes (id excepted), or null, with a message, when the label or
        /// the group is missing. The tariff is read in the current culture (12,5).
        /// </summary>
        Acte Saisie()
        {
            // SelectedValue is null when the group table is empty or nothing is chosen. The tariff
            // is not checked here.
            if (txt_libelle_act.Text.Trim() == "" || txt_id_gr_ac.SelectedValue == null)
            {
                Data.AfficherMessage("Veuillez renseigner le libellé et le groupe de l'acte!!!", "inf");
                return null;
            }
            Acte a = new Acte();
            a.Libelle_act = txt_libelle_act.Text.Trim();
            // An empty or non-numeric tariff makes float.Parse throw, and the caller's catch shows
            // the message instead of saving anything.
            a.Tarif_act = float.Parse(txt_tarif_act.Text);
            // This cast unboxes, so it holds only while the id_gr_ac column carries Int32 values.
            a.Id_gr_ac = (int)txt_id_gr_ac.SelectedValue;
            return a;
        }

        void Btn_enregistrerClick(object sender, EventArgs e)
        {
            try
            {
                Acte a = Saisie();
                if (a == null) return;
                // RechercheId loads the current value of counter 5 into c. Example: with 41
                // stored, the act is saved with id 41 and the counter is written back as 42.
                Compteur c = new Compteur(5);
                Data.RechercheId(c);
                a.Id_act = c.Compteur_table;
                txt_id_act.Text = a.Id_act.ToString();
                if (Data.Enregistrer(a))
                {
                    Data.AfficherMessage("Données ajoutées avec succès", "inf");
                    Data.ListeAvecJointure("Acte", lst_acte);
                    // Clears the boxes, including the id that was just shown.
                    btn_nouveau.PerformClick();
                    // The counter is raised only after a successful insert, so a failed insert
                    // leaves 41 for the next attempt.
                    c.Compteur_table++;
                    Data.Modifier(c);
                }
                else
                    Data.AfficherMessage("Erreur détectée", "inf");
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
                // The id box is disabled and is filled only by a grid click or a fresh insert.
                // With no row chosen it is empty, so long.Parse throws before anything is sent.
                long id = long.Parse(txt_id_act.Text);
                Acte a = Saisie();
                if (a == null) return;
                a.Id_act = id;
                if (Data.Modifier(a))
                {
                    Data.AfficherMessage("Données modifiées avec succès", "inf");
                    Data.ListeAvecJointure("Acte", lst_acte);
                }
                else
                    Data.AfficherMessage("Erreur détectée", "inf");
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
                Acte a = new Acte();
                // The id is parsed before the confirmation, so an empty id reports an error
                // without asking the question.
                a.Id_act = long.Parse(txt_id_act.Text);
                // DialogResult.Yes becomes the string Yes. Any other answer deletes nothing.
                if (MessageBox.Show("Voulez vous supprimer cet acte ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    if (Data.Supprimer(a))
                    {
                        Data.AfficherMessage("Données supprimées avec succès", "inf");
                        Data.ListeAvecJointure("Acte", lst_acte);
                        btn_nouveau.PerformClick();
                    }
                    else
                        Data.AfficherMessage("Erreur détectée", "inf");
                }
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_nouveauClick(object sender, EventArgs e)
        {
            // The group combo keeps its selection, so the next act starts with the last group.
            txt_id_act.Text = txt_libelle_act.Text = txt_tarif_act.Text = "";
            txt_libelle_act.Focus();
        }

        void Lst_acteCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Columns of ListeAvecJointure("Acte"): id_act, libelle_act, tarif_act, then the
                // group's id_gr_ac and libelle_gr_ac.
                DataGridViewCellCollection l = lst_acte.CurrentRow.Cells;
                txt_id_act.Text = l[0].Value.ToString();
                txt_libelle_act.Text = l[1].Value.ToString();
                txt_tarif_act.Text = l[2].Value.ToString();
                // Setting SelectedValue picks the combo item whose id_gr_ac equals the cell's
                // group id.
                txt_id_gr_ac.SelectedValue = l[3].Value;
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            // ControlBox is off in the designer, so this button is the form's way to close.
            Close();
        }
    }
}
