/*
 * Records transfers received from organismes and links each one to the bordereau and invoice lines
 * it settles. A line's id_op holds the id of its transfer, or 0 when no transfer settles it.
 * Clicking a transfer fills the boxes and lists that organisme's free lines together with those
 * already attached. A double click toggles a line between 0 and the shown transfer, and deleting a
 * transfer puts its lines back to 0. Lister and the toggle read txt_id_op and txt_code_org, so a
 * transfer row must be clicked first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Transfers received from the organismes, and the bordereau / invoice lines each one settles
    /// (their id_op).
    /// </summary>
    public partial class FormVirement : Form
    {
        public FormVirement()
        {
            InitializeComponent();
        }

        void FormVirementLoad(object sender, EventArgs e)
        {
            try
            {
                // code_org is the value that Lire and Lister read from this list.
                txt_code_org.DataSource = Data.ListeDataSet("Organisme").Tables[0];
                txt_code_org.DisplayMember = "nom_org_abreg";
                txt_code_org.ValueMember = "code_org";
                Data.ListeAvecJointure("Virement", lst_virement);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        Virement Lire()
        {
            Virement v = new Virement();
            // Only the date part is kept; the time of day is dropped.
            v.Date_op = txt_date_op.Value.Date;
            v.Ref_op = txt_ref_op.Text.Trim();
            // float.Parse follows the current culture; text it cannot read throws, and the calling
            // handler shows the message.
            v.Montant_op = float.Parse(txt_montant_op.Text);
            // The cast unboxes, so SelectedValue must hold an int; any other type throws an
            // InvalidCastException.
            v.Code_org = (int)txt_code_org.SelectedValue;
            return v;
        }

        void Btn_enregistrerClick(object sender, EventArgs e)
        {
            try
            {
                // This is checked before Lire, so an empty amount gives this message rather than a
                // parse error.
                if (txt_ref_op.Text.Trim() == "" || txt_montant_op.Text.Trim() == "")
                {
                    Data.AfficherMessage("Veuillez saisir la référence et le montant du virement!!!", "inf");
                    return;
                }
                Virement v = Lire();
                // Counter 31 supplies the transfer ids, as counter 18 does in FormRadio.
                Compteur compteur1 = new Compteur(31);
                Data.RechercheId(compteur1);
                v.Id_op = compteur1.Compteur_table;
                if (Data.Enregistrer(v))
                {
                    Data.AfficherMessage("Données ajoutées avec succès", "inf");
                    Data.ListeAvecJointure("Virement", lst_virement);
                    btn_nouveau.PerformClick();
                    compteur1.Compteur_table += 1;
                    // The counter is saved only after the insert succeeds, so a failed save reuses
                    // the same id; a counter at 40 gives transfer 40 and is saved as 41.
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
                Virement v = Lire();
                // An empty id box makes long.Parse throw, so a transfer row must be chosen first.
                v.Id_op = long.Parse(txt_id_op.Text);
                if (Data.Modifier(v))
                {
                    Data.AfficherMessage("Données modifiées avec succès", "inf");
                    Data.ListeAvecJointure("Virement", lst_virement);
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
                Virement v = new Virement();
                v.Id_op = long.Parse(txt_id_op.Text);
                if (MessageBox.Show("Voulez vous supprimer ce virement ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    // The lines are freed only when the delete succeeds, and both line tables are
                    // reset in one command.
                    if (Data.Supprimer(v))
                    {
                        // The lines it settled are free again for another transfer.
                        Data.OrdreSqlParametreDataSet("update ligne_bordereau set id_op=0 where id_op=@id; update ligne_facture set id_op=0 where id_op=@id",
                            new Dictionary<string, object> { { "@id", v.Id_op } });
                        Data.AfficherMessage("Données supprimées avec succès", "inf");
                        Data.ListeAvecJointure("Virement", lst_virement);
                        btn_nouveau.PerformClick();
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

        void Btn_nouveauClick(object sender, EventArgs e)
        {
            txt_id_op.Text = txt_ref_op.Text = txt_montant_op.Text = lbl_total.Text = "";
            // Clearing the line grid and the total leaves no transfer selected; the date and the
            // organisme keep their values.
            lst_ligne.DataSource = null;
            txt_ref_op.Focus();
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            Close();
        }

        void Lst_virementCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int r = lst_virement.CurrentRow.Index;
                txt_id_op.Text = lst_virement.Rows[r].Cells[0].Value.ToString();
                // The cast needs the date column to hold a DateTime; a null cell throws and is
                // reported.
                txt_date_op.Value = (DateTime)lst_virement.Rows[r].Cells[1].Value;
                txt_ref_op.Text = lst_virement.Rows[r].Cells[2].Value.ToString();
                txt_montant_op.Text = lst_virement.Rows[r].Cells[3].Value.ToString();
                // The organisme is set before Lister runs, because Lister filters on it and on the
                // id just placed in txt_id_op.
                txt_code_org.SelectedValue = lst_virement.Rows[r].Cells[4].Value;
                Lister();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        // The organisme's lines that no transfer settles yet, and those of the chosen transfer.
        void Lister()
        {
            // For transfer 12 of organisme 3, this returns that organisme's lines with id_op 0 or
            // 12. The descending id_op order puts the attached ones first.
            DataTable t = Data.OrdreSqlParametreDataSet("select * from req_ligne_virement where code_org=@org and id_op in (0, @id) order by id_op desc, type_ligne, num_fact",
                new Dictionary<string, object> { { "@org", txt_code_org.SelectedValue }, { "@id", long.Parse(txt_id_op.Text) } }).Tables[0];
            lst_ligne.DataSource = t;
            // Only attached lines enter the sum; with none, Compute returns DBNull and the label
            // ends without a number.
            lbl_total.Text = "Total réglé par les lignes attachées : " + t.Compute("sum(montant_reg)", "id_op>0");
        }

        void Lst_ligneCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int r = lst_ligne.CurrentRow.Index;
                // Attaches a free line to the chosen transfer, or frees a line already attached.
                string table = lst_ligne.Rows[r].Cells[0].Value.ToString() == "Bordereau" ? "ligne_bordereau" : "ligne_facture";
                // Column 8 must hold a boxed long. With transfer 12 shown, a free line (0) becomes
                // 12, and the same line at 12 goes back to 0.
                long id_op = (long)lst_ligne.Rows[r].Cells[8].Value == 0 ? long.Parse(txt_id_op.Text) : 0;
                // Every row of that table with the clicked num_fact (column 1) is updated, not
                // just one line.
                Data.OrdreSqlParametreDataSet("update " + table + " set id_op=@op where num_fact=@num",
                    new Dictionary<string, object> { { "@op", id_op }, { "@num", lst_ligne.Rows[r].Cells[1].Value.ToString() } });
                // Reloads so the grid and the total show the new id_op.
                Lister();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }
    }
}
