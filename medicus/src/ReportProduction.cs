/*
 * Monthly production report screen. The filter button checks the month text, then has
 * ReportVirement.Afficher fill the grid from req_production. The print button passes the grid and
 * the group title to ReportVirement.Imprimer with the etat_production.xsl sheet.
 */
using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Services produced in a month per entité, what was billed to the insurers and what they
    /// settled (req_production); shown and printed as ReportVirement does.
    /// </summary>
    public partial class ReportProduction : Form
    {
        public ReportProduction()
        {
            InitializeComponent();
        }

        void Btn_filtre1Click(object sender, EventArgs e)
        {
            try
            {
                // A blank or all-space month stops here with an information message, and the grid
                // keeps its previous rows.
                if (txt_mois.Text.Trim() == "")
                {
                    Data.AfficherMessage("Veuillez renseigner le filtre!!!", "inf");
                    return;
                }
                // Afficher reads the heading for each column by its index. The view needs at most
                // six columns, or the error is caught below and shown.
                ReportVirement.Afficher(lst_res_filtre, "select * from req_production where mois=@mois order by libelle_ent", txt_mois.Text.Trim(),
                    new string[] { "Mois", "Entité", "Nb prestations", "Montant produit", "Montant facturé", "Montant reçu" });
                msgzone.Text = lst_res_filtre.RowCount.ToString() + "  Lignes retournées...";
                // This text is the title of the printout, so print after filtering.
                grp_resultat.Text = "Production du mois " + txt_mois.Text.Trim();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_imprimerClick(object sender, EventArgs e)
        {
            ReportVirement.Imprimer(lst_res_filtre, grp_resultat.Text, "etat_production.xsl", lbl_attente);
        }
    }
}
