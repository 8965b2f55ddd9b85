/*
 * Maintains the insurance bodies through a grid and a set of boxes. The grid lists the Organisme
 * table, and a click on a row copies its cells into the boxes. The toolbar buttons add, update or
 * delete the record those boxes describe, then refresh the grid after success. Add and update
 * build the record through Saisie, while delete needs only the code. The handlers that touch data
 * catch their exceptions and show the message instead of letting them escape.
 */
using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Insurance bodies (Organisme); ids from counter 6. The full name is stored with [qt] for
    /// each apostrophe and shown back with the apostrophe.
    /// </summary>
    public partial class FormOrganisme : Form
    {
        public FormOrganisme()
        {
            InitializeComponent();
        }

        void FormOrganismeLoad(object sender, EventArgs e)
        {
            try
            {
                // Fills the grid on load; the same call runs again after each successful add,
                // update or delete, so the list shows the table's current rows.
                Data.Liste("Organisme", lst_organisme);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// The body typed in the boxes (code excepted), or null, with a message, when a name is
        /// missing.
        /// </summary>
        Organisme Saisie()
        {
            // Only the two names are required; a box holding only spaces counts as empty because
            // the text is trimmed first.
            if (txt_nom_org_abreg.Text.Trim() == "" || txt_nom_org_comp.Text.Trim() == "")
            {
                Data.AfficherMessage("Veuillez renseigner le nom abrégé et la raison sociale!!!", "inf");
                return null;
            }
            Organisme o = new Organisme();
            o.Nom_org_abreg = txt_nom_org_abreg.Text.Trim();
            o.Nom_org_comp = txt_nom_org_comp.Text.Trim();
            // The type is taken as shown, without trimming, unlike the other boxes.
            o.Type_org = txt_type_org.Text;
            o.Adresse_org = txt_adresse_org.Text.Trim();
            o.Contact_org = txt_contact_org.Text.Trim();
            return o;
        }

        void Btn_enregistrerClick(object sender, EventArgs e)
        {
            try
            {
                Organisme o = Saisie();
                if (o == null) return;
                // The new code comes from counter 6: RechercheId fills Compteur_table with its
                // current value, which becomes Code_org. For example, a counter at 12 gives the
                // new body code 12, and the counter is then stored as 13.
                Compteur c = new Compteur(6);
                Data.RechercheId(c);
                o.Code_org = (int)c.Compteur_table;
                txt_code_org.Text = o.Code_org.ToString();
                if (Data.Enregistrer(o))
                {
                    Data.AfficherMessage("Données ajoutées avec succès", "inf");
                    Data.Liste("Organisme", lst_organisme);
                    // Clearing the boxes also empties the code box just filled, so the next add
                    // starts blank.
                    btn_nouveau.PerformClick();
                    // The counter is advanced and written back only after a successful save, so a
                    // failed save leaves it unchanged and the next attempt reuses the same code.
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
                // The code is parsed first, so with the code box empty the parse throws a format
                // error, reported by the catch, before the names are checked.
                int code = int.Parse(txt_code_org.Text);
                Organisme o = Saisie();
                if (o == null) return;
                // Saisie leaves the code unset, so the code parsed from the box is what identifies
                // the row to update.
                o.Code_org = code;
                if (Data.Modifier(o))
                {
                    Data.AfficherMessage("Données modifiées avec succès", "inf");
                    Data.Liste("Organisme", lst_organisme);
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
                Organisme o = new Organisme();
                // Only the code is filled in, and it is parsed before the confirmation box, so an
                // empty code box fails without asking.
                o.Code_org = int.Parse(txt_code_org.Text);
                // The answer is compared by its name, so only the Yes button goes on to delete.
                if (MessageBox.Show("Voulez vous supprimer cet organisme ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    if (Data.Supprimer(o))
                    {
                        Data.AfficherMessage("Données supprimées avec succès", "inf");
                        Data.Liste("Organisme", lst_organisme);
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
            txt_code_org.Text = txt_nom_org_abreg.Text = txt_nom_org_comp.Text = "";
            txt_type_org.Text = txt_adresse_org.Text = txt_contact_org.Text = "";
            // Setting SelectedIndex to -1 drops any chosen item of the type list, in addition to
            // emptying its text.
            txt_type_org.SelectedIndex = -1;
            txt_nom_org_abreg.Focus();
        }

        void Lst_organismeCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cells are read by position, so the grid's columns must come in the order code,
                // short name, full name, type, address, contact. An empty cell or a missing
                // current row throws, and the catch reports it.
                DataGridViewCellCollection l = lst_organisme.CurrentRow.Cells;
                txt_code_org.Text = l[0].Value.ToString();
                txt_nom_org_abreg.Text = l[1].Value.ToString();
                // Only the full name turns [qt] back into an apostrophe; the other cells are shown
                // as read.
                txt_nom_org_comp.Text = l[2].Value.ToString().Replace("[qt]", "'");
                txt_type_org.Text = l[3].Value.ToString();
                txt_adresse_org.Text = l[4].Value.ToString();
                txt_contact_org.Text = l[5].Value.ToString();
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
