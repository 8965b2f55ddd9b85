/*
 * Lets a user check each consultation line of an invoice against what was settled. Choosing an
 * invoice in lst_facture copies its id, number and a label into text boxes and loads its lines
 * into lst_lig_fact. Choosing a line copies its reference, amount, paid flag and settled amount
 * into the control fields, where txt_paye is a drop-down list of "O" and "N". Saving writes the
 * flag and amount back to ligne_facture. The id in the disabled txt_id_fact links these steps, so
 * an invoice must be chosen first. Each handler here except the close button shows exceptions
 * through Data.AfficherMessage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Control of the consultations of an invoice: each line is marked paid ("O") or rejected ("N")
    /// with the amount the insurer settled.
    /// </summary>
    public partial class FormCtrLigneFacture : Form
    {
        public FormCtrLigneFacture()
        {
            InitializeComponent();
        }

        void FormCtrLigneFactureLoad(object sender, EventArgs e)
        {
            try
            {
                // The indexes read on click (0 id, 1 number, 6 label) rely on the column order of
                // this "Facture" listing.
                Data.ListeAvecJointure("Facture", lst_facture);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Lst_factureCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int r = lst_facture.CurrentRow.Index;
                txt_id_fact.Text = lst_facture.Rows[r].Cells[0].Value.ToString();
                txt_num_facture.Text = lst_facture.Rows[r].Cells[1].Value.ToString();
                txt_lib_ent.Text = lst_facture.Rows[r].Cells[6].Value.ToString();
                // Must follow the assignment of txt_id_fact, which Lister parses as a long.
                Lister();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        // Lines of the chosen invoice; the control fields are cleared until a line is chosen.
        void Lister()
        {
            // Emptying txt_num_fact blocks saving until a consultation of the newly listed invoice
            // is chosen.
            txt_num_fact.Text = txt_montant.Text = txt_montant_reg.Text = "";
            // Cell indexes in Lst_lig_factCellClick follow this select list: num_fact 1, montant
            // 6, paye 7, montant_reg 8. Lines are ordered by num_ligne.
            lst_lig_fact.DataSource = Data.OrdreSqlParametreDataSet("select num_ligne, num_fact, num_fs, date_cons, identifiant, nom, montant, paye, montant_reg from ligne_facture where id_fact=@id order by num_ligne",
                new Dictionary<string, object> { { "@id", long.Parse(txt_id_fact.Text) } }).Tables[0];
        }

        void Lst_lig_factCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int r = lst_lig_fact.CurrentRow.Index;
                txt_num_fact.Text = lst_lig_fact.Rows[r].Cells[1].Value.ToString();
                txt_montant.Text = lst_lig_fact.Rows[r].Cells[6].Value.ToString();
                txt_paye.Text = lst_lig_fact.Rows[r].Cells[7].Value.ToString();
                txt_montant_reg.Text = lst_lig_fact.Rows[r].Cells[8].Value.ToString();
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
                // Empty here means no consultation has been picked since the last listing.
                if (txt_num_fact.Text == "")
                {
                    Data.AfficherMessage("Veuillez choisir une consultation de la facture!!!", "inf");
                    return;
                }
                // The amount is required only for a paid line. For example, "O" with spaces only
                // is refused, and "N" with 80 typed is saved as 0.
                if (txt_paye.Text == "O" && txt_montant_reg.Text.Trim() == "")
                {
                    Data.AfficherMessage("Veuillez saisir le montant réglé!!!", "inf");
                    return;
                }
                // A rejected line settles nothing.
                float montant_reg = txt_paye.Text == "O" ? float.Parse(txt_montant_reg.Text) : 0;
                // Lines are matched by num_fact inside the chosen invoice, so all lines with that
                // reference receive the same values. Only a non-null result triggers the message
                // and the refresh.
                if (Data.OrdreSqlParametreDataSet("update ligne_facture set paye=@paye, montant_reg=@mt where num_fact=@num and id_fact=@id",
                    new Dictionary<string, object> { { "@paye", txt_paye.Text }, { "@mt", montant_reg }, { "@num", txt_num_fact.Text }, { "@id", long.Parse(txt_id_fact.Text) } }) != null)
                {
                    Data.AfficherMessage("Données modifiées avec succès", "inf");
                    // Reloads the grid so the stored flag and amount show, and clears the control
                    // fields.
                    Lister();
                }
            }
            catch (Exception ex)
            {
                // An amount that float.Parse cannot read under the current culture ends here, with
                // nothing written.
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
