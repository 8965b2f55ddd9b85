/*
 * Monthly transfer report screen, with the two static helpers it shares with ReportProduction.
 * Afficher runs a query filtered on one month and labels and formats the grid. Imprimer turns the
 * displayed grid into XML, applies an XSL sheet to get XSL-FO, renders the FO into
 * impression\report.pdf and opens that PDF. Printing reads only the grid and a title, so it shows
 * whatever the last filter loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using Fonet;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Transfers received in a month with the lines they settled (req_etat_virement), printed like
    /// ReportPatient. Afficher and Imprimer also serve ReportProduction.
    /// </summary>
    public partial class ReportVirement : Form
    {
        public ReportVirement()
        {
            InitializeComponent();
        }

        void Btn_filtre1Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_mois.Text.Trim() == "")
                {
                    Data.AfficherMessage("Veuillez renseigner le filtre!!!", "inf");
                    return;
                }
                // The month text is matched against date_op formatted as MM/YYYY, so "3/2024"
                // finds nothing where "03/2024" would.
                Afficher(lst_res_filtre, "select * from req_etat_virement where to_char(date_op, 'MM/YYYY')=@mois order by date_op, ref_op, num_fact", txt_mois.Text.Trim(),
                    new string[] { "Date", "Référence", "Organisme", "Montant virement", "Réf Facture", "Nom et Prénom", "Montant", "Montant réglé" });
                msgzone.Text = lst_res_filtre.RowCount.ToString() + "  Lignes retournées...";
                grp_resultat.Text = "Virements reçus du mois " + txt_mois.Text.Trim();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>Fills the grid with the month's rows of the view; headings and formats are the printed ones.</summary>
        internal static void Afficher(DataGridView grille, string sql, string mois, string[] entetes)
        {
            // The month goes in as the @mois parameter, not into the SQL text. The first table of
            // the result becomes the grid's source.
            grille.DataSource = Data.OrdreSqlParametreDataSet(sql, new Dictionary<string, object> { { "@mois", mois } }).Tables[0];
            foreach (DataGridViewColumn c in grille.Columns)
            {
                // The headings are taken by column position. A query with more columns than
                // entetes throws, and extra headings are ignored.
                c.HeaderText = entetes[c.Index];
                // Dates show as short dates only, with no time.
                if (c.ValueType == typeof(DateTime))
                    c.DefaultCellStyle.Format = "d";
                // Only columns of type float get two decimals and right alignment. For example,
                // 1250.5 is shown with N2 as 1,250.50 in an English culture. Other numeric types
                // keep the default format.
                if (c.ValueType == typeof(float))
                {
                    c.DefaultCellStyle.Format = "N2";
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
        }

        void Btn_imprimerClick(object sender, EventArgs e)
        {
            Imprimer(lst_res_filtre, grp_resultat.Text, "etat_virement.xsl", lbl_attente);
        }

        /// <summary>
        /// The grid as ReportPatient prints it: document/titres/titre, then one "ligne" of headings
        /// and one per row (elements named after the columns, text as shown), etat_*.xsl, FO.NET,
        /// impression\report.pdf.
        /// </summary>
        internal static void Imprimer(DataGridView grille, string titre, string xsl, Label attente)
        {
            try
            {
                // The waiting label is hidden again on every exit: an empty grid, success or an
                // exception.
                attente.Visible = true;
                if (grille.RowCount == 0)
                {
                    Data.AfficherMessage("La feuille ne contient aucune données !!!", "inf");
                    attente.Visible = false;
                    return;
                }
                XmlDocument doc = new XmlDocument();
                XmlNode root = doc.AppendChild(doc.CreateElement("document"));
                root.AppendChild(doc.CreateElement("titres")).AppendChild(doc.CreateElement("titre")).InnerText = titre;
                // Starting at -1 makes the first "ligne" hold the headings, followed by one ligne
                // for each row from 0 to RowCount-1.
                for (int i = -1; i < grille.RowCount; i++)
                {
                    XmlNode ligne = root.AppendChild(doc.CreateElement("ligne"));
                    // Each column's Name becomes an element name, so a column name that is not a
                    // valid XML name makes CreateElement throw. Cells are written by
                    // FormattedValue, so the PDF shows the grid's date and N2 text.
                    foreach (DataGridViewColumn c in grille.Columns)
                        ligne.AppendChild(doc.CreateElement(c.Name)).InnerText = i == -1 ? c.HeaderText : Convert.ToString(grille.Rows[i].Cells[c.Index].FormattedValue);
                }
                // The intermediate files exportPDF.xml and exportPDF.fo go to the current
                // directory and are overwritten on each print.
                doc.Save("exportPDF.xml");
                XslCompiledTransform xslt = new XslCompiledTransform();
                xslt.Load(xsl);
                xslt.Transform("exportPDF.xml", "exportPDF.fo");
                string fich = Directory.GetCurrentDirectory() + @"\impression\report.pdf";
                // Render creates the impression folder if needed. It throws when fop fails, and
                // the catch below shows that error.
                FonetDriver.Make().Render("exportPDF.fo", fich);
                Process process = new Process();
                process.StartInfo.FileName = fich;
                // Mono's shell execute does not pass a document on to xdg-open ("Access denied"): call it directly.
                if (Environment.OSVersion.Platform == PlatformID.Unix) { process.StartInfo.Arguments = "\"" + fich.Replace('\\', '/') + "\""; process.StartInfo.FileName = "xdg-open"; }
                process.Start();
                // Start does not wait for the viewer, so the label disappears as soon as the
                // viewer is launched.
                attente.Visible = false;
            }
            catch (Exception ex)
            {
                attente.Visible = false;
                Data.AfficherMessage(ex.Message, "err");
            }
        }
    }
}
