/*
 * Maintains the list of act groups on a single form. Load fills the grid; the toolbar buttons
 * insert, update or delete one group built from the two text boxes; a grid click copies a row back
 * into those boxes. New ids come from counter record 4, which is read before the insert and saved
 * one higher after it succeeds. Every handler except clear and close wraps its work in try/catch
 * and shows the exception text through Data.AfficherMessage with "err", so no error leaves the
 * form.
 */
using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Groups of acts (Groupeacte); ids from counter 4.
    /// </summary>
    public partial class FormGroupeActe : Form
    {
        public FormGroupeActe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills lst_groupe from the "Groupeacte" source when the form opens; on failure the grid
        /// stays empty and the message is shown.
        /// </summary>
        void FormGroupeActeLoad(object sender, EventArgs e)
        {
            try
            {
                Data.Liste("Groupeacte", lst_groupe);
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
                // A blank or whitespace-only label stops the insert before the counter is read, so
                // no id is taken.
                if (txt_libelle_gr_ac.Text.Trim() == "")
                {
                    Data.AfficherMessage("Veuillez renseigner le libellé!!!", "inf");
                    return;
                }
                Groupeacte g = new Groupeacte();
                // Data.RechercheId loads the current value of counter 4 into c, and that value
                // becomes the new id: a counter at 7 gives id 7 and is written back as 8.
                Compteur c = new Compteur(4);
                Data.RechercheId(c);
                g.Id_gr_ac = (int)c.Compteur_table;
                g.Libelle_gr_ac = txt_libelle_gr_ac.Text.Trim();
                // The id is shown in the disabled box before the save, so it stays visible when
                // Enregistrer returns false.
                txt_id_gr_ac.Text = g.Id_gr_ac.ToString();
                if (Data.Enregistrer(g))
                {
                    Data.AfficherMessage("Données ajoutées avec succès", "inf");
                    Data.Liste("Groupeacte", lst_groupe);
                    // Clears the boxes for the next entry. The counter is advanced only after this
                    // success path, so a failed insert leaves it unchanged and the same id is
                    // offered again.
                    btn_nouveau.PerformClick();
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
                Groupeacte g = new Groupeacte();
                // With no row picked, the id box is empty and int.Parse throws, which the catch
                // reports; this happens before the label check.
                g.Id_gr_ac = int.Parse(txt_id_gr_ac.Text);
                if (txt_libelle_gr_ac.Text.Trim() == "")
                {
                    Data.AfficherMessage("Veuillez renseigner le libellé!!!", "inf");
                    return;
                }
                g.Libelle_gr_ac = txt_libelle_gr_ac.Text.Trim();
                if (Data.Modifier(g))
                {
                    Data.AfficherMessage("Données modifiées avec succès", "inf");
                    Data.Liste("Groupeacte", lst_groupe);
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
                Groupeacte g = new Groupeacte();
                g.Id_gr_ac = int.Parse(txt_id_gr_ac.Text);
                // Only a Yes answer deletes; after success the boxes are cleared so the removed id
                // no longer sits in the form.
                if (MessageBox.Show("Voulez vous supprimer ce groupe d'actes ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    if (Data.Supprimer(g))
                    {
                        Data.AfficherMessage("Données supprimées avec succès", "inf");
                        Data.Liste("Groupeacte", lst_groupe);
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
            txt_id_gr_ac.Text = txt_libelle_gr_ac.Text = "";
            txt_libelle_gr_ac.Focus();
        }

        void Lst_groupeCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reads the current row's first cell as the id and its second as the label; a null
                // row or cell value throws and is reported by the catch.
                txt_id_gr_ac.Text = lst_groupe.CurrentRow.Cells[0].Value.ToString();
                txt_libelle_gr_ac.Text = lst_groupe.CurrentRow.Cells[1].Value.ToString();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
