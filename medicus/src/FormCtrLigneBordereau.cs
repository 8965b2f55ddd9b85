/*
 * Lets a user check each line of a bordereau against what was settled. Choosing a bordereau in
 * lst_bord copies its id, number and a label into text boxes and loads its lines into lst_lig_br.
 * Choosing a line copies its invoice number, amount, paid flag and settled amount into the control
 * fields. Saving writes the flag and settled amount back to ligne_bordereau. The id in txt_id_br
 * ties the three steps together, so a bordereau must be chosen before lines can be listed or
 * saved. Each handler here except the close button shows exceptions through Data.AfficherMessage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Control of the invoices of a bordereau: each line is marked paid ("O") or rejected ("N")
    /// with the amount the insurer settled.
    /// </summary>
    public partial class FormCtrLigneBordereau : Form
    {
        public FormCtrLigneBordereau()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills lst_bord when the form loads; the cell indexes read on click (0 id, 1 number, 6
        /// label) depend on the column order of this listing.
        /// </summary>
        void FormCtrLigneBordereauLoad(object sender, EventArgs e)
        {
            try
            {
                Data.ListeAvecJointure("Bordereau", lst_bord);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Lst_bordCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int r = lst_bord.CurrentRow.Index;
                txt_id_br.Text = lst_bord.Rows[r].Cells[0].Value.ToString();
                txt_num_br.Text = lst_bord.Rows[r].Cells[1].Value.ToString();
                txt_lib_ent.Text = lst_bord.Rows[r].Cells[6].Value.ToString();
                // Lister parses txt_id_br, so it must run after the box is set above; a null cell
                // throws at ToString before any listing happens.
                Lister();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        // Lines of the chosen bordereau; the control fields are cleared until a line is chosen.
        void Lister()
        {
            // Clearing txt_num_fact makes the save handler refuse until a line is picked again, so
            // an invoice number from the previous bordereau is never written under the new id.
            txt_num_fact.Text = txt_montant.Text = txt_montant_reg.Text = "";
            // The column order here fixes the indexes used when a line is clicked: num_fact is 1,
            // montant 6, paye 7, montant_reg 8. Rows are sorted by num_ligne, and only the first
            // table of the result is bound.
            lst_lig_br.DataSource = Data.OrdreSqlParametreDataSet("select num_ligne, num_fact, num_fs, num_pec, identifiant, nom, montant, paye, montant_reg from ligne_bordereau where id_br=@id order by num_ligne",
                new Dictionary<string, object> { { "@id", long.Parse(txt_id_br.Text) } }).Tables[0];
        }

        void Lst_lig_brCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int r = lst_lig_br.CurrentRow.Index;
                txt_num_fact.Text = lst_lig_br.Rows[r].Cells[1].Value.ToString();
                txt_montant.Text = lst_lig_br.Rows[r].Cells[6].Value.ToString();
                txt_paye.Text = lst_lig_br.Rows[r].Cells[7].Value.ToString();
                txt_montant_reg.Text = lst_lig_br.Rows[r].Cells[8].Value.ToString();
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
                // An empty invoice number means no line has been picked since the last listing.
                if (txt_num_fact.Text == "")
                {
                    Data.AfficherMessage("Veuillez choisir une facture du bordereau!!!", "inf");
                    return;
                }
                // Only a paid line needs an amount. For example, "N" with 150 typed stores 0,
                // while "O" with an empty box stops here.
                if (txt_paye.Text == "O" && txt_montant_reg.Text.Trim() == "")
                {
                    Data.AfficherMessage("Veuillez saisir le montant réglé!!!", "inf");
                    return;
                }
                // A rejected line settles nothing.
                float montant_reg = txt_paye.Text == "O" ? float.Parse(txt_montant_reg.Text) : 0;
                // The match is on the invoice number within this bordereau, so every line of it
                // sharing that num_fact gets the same flag and amount. Success is judged only by a
                // non-null result; on null nothing is shown and the grid is not refreshed.
                if (Data.OrdreSqlParametreDataSet("update ligne_bordereau set paye=@paye, montant_reg=@mt where num_fact=@num and id_br=@id",
                    new Dictionary<string, object> { { "@paye", txt_paye.Text }, { "@mt", montant_reg }, { "@num", txt_num_fact.Text }, { "@id", long.Parse(txt_id_br.Text) } }) != null)
                {
                    Data.AfficherMessage("Données modifiées avec succès", "inf");
                    // Relisting shows the saved values and clears the control fields again.
                    Lister();
                }
            }
            catch (Exception ex)
            {
                // A failed float.Parse of the amount, which follows the current culture, lands
                // here before any update runs.
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
