/*
 * Checks the report forms (patients, conventions, virements and monthly production) against the
 * data loaded by Facturation.Charger. Each test filters or groups through buttons, then reads
 * either the status strip, the result grid or the printed PDF. Imprimer removes any earlier
 * report.pdf before clicking btn_imprimer, so the file that exists afterwards was written by that
 * click. Its text is then extracted with Facturation.Texte for Contains checks. Some tests add
 * rows with Data.OrdreSqlDataSet before opening the form, so the report has detail or payment
 * lines to show.
 */
using System.IO;
using System.Windows.Forms;
using MelreNo;
using Xunit;

namespace medicus.Tests
{
    public class ReportTests
    {
        /// <summary>Clicks Imprimer and returns the text of impression/report.pdf.</summary>
        static string Imprimer(Form f)
        {
            // File.Delete does nothing if the file is absent, so the first print of a run does not
            // fail here.
            File.Delete("impression/report.pdf");
            Ecran.Cliquer(f, "btn_imprimer");
            // On failure, the assertion reports every message the form showed, which tells why no
            // PDF was written.
            Assert.True(File.Exists("impression/report.pdf"), string.Join(" | ", Ecran.Messages));
            Assert.DoesNotContain("Access denied", Ecran.Messages);
            return Facturation.Texte("impression/report.pdf");
        }

        static string Etat(Form f)
        {
            // The first status strip item shows how many rows the last filter returned.
            return ((StatusStrip)Ecran.Champ(f, "statusStrip1")).Items[0].Text;
        }

        [Fact]
        public void LesPatientsSontListesParNomEtImprimes()
        {
            Facturation.Charger();
            ReportPatient f = Ecran.Ouvrir(new ReportPatient());
            // The trailing % is typed as part of the filter, and the printed title repeats it as
            // typed.
            Ecran.Saisir(f, "txt_filtre1", "BENNANI%");
            Ecran.Cliquer(f, "btn_filtre1");
            // A patient of no entité is listed too.
            Assert.Equal("1  Lignes retournées...", Etat(f));
            string pdf = Imprimer(f);
            Assert.Contains("Liste des patients commençant par BENNANI%", pdf);
            Assert.Contains("BENNANI SARA", pdf);
            f.Close();
        }

        [Fact]
        public void LesPremieresLettresDuNomSuffisent()
        {
            Facturation.Charger();
            ReportPatient f = Ecran.Ouvrir(new ReportPatient());
            // Without % the first letters still match one patient, so the name filter matches from
            // the start of the name.
            Ecran.Saisir(f, "txt_filtre1", "BENN");
            Ecran.Cliquer(f, "btn_filtre1");
            Assert.Equal("1  Lignes retournées...", Etat(f));
            Assert.Equal("BENNANI SARA", ((DataGridView)Ecran.Champ(f, "lst_res_filtre")).Rows[0].Cells[2].Value);
            f.Close();
        }

        [Fact]
        public void LesPatientsSontListesParIdentifiantEtParEntite()
        {
            Facturation.Charger();
            ReportPatient f = Ecran.Ouvrir(new ReportPatient());
            Ecran.Saisir(f, "txt_filtre2", "ID1");
            Ecran.Cliquer(f, "btn_filtre2");
            Assert.Equal("1  Lignes retournées...", Etat(f));
            Ecran.Saisir(f, "txt_entite", "Ministère");
            Ecran.Cliquer(f, "btn_filtre3");
            // Column 2 of the result grid holds the patient name.
            Assert.Equal("ALAMI AHMED", ((DataGridView)Ecran.Champ(f, "lst_res_filtre")).Rows[0].Cells[2].Value);
            Assert.Equal("1  Lignes retournées...", Etat(f));
            // Neither filter showed a message, so both inputs were accepted.
            Assert.Empty(Ecran.Messages);
            f.Close();
        }

        [Fact]
        public void UnFiltreVideEstSignale()
        {
            Facturation.Charger();
            ReportPatient f = Ecran.Ouvrir(new ReportPatient());
            // Clicking with an empty filter shows only the reminder message.
            Ecran.Cliquer(f, "btn_filtre1");
            Assert.Equal(new[] { "Veuillez renseigner le filtre!!!" }, Ecran.Messages);
            f.Close();
        }

        [Fact]
        public void LesPatientsSontRegroupesParEntiteEtParOrganisme()
        {
            Facturation.Charger();
            ReportPatient f = Ecran.Ouvrir(new ReportPatient());
            Ecran.Cliquer(f, "btn_groupe_entite");
            Assert.Contains("Ministère", Imprimer(f));
            Ecran.Cliquer(f, "btn_grp_org");
            DataGridView g = (DataGridView)Ecran.Champ(f, "lst_res_filtre");
            // Grouping by organisme puts a count of 1 in column 2 of the first row.
            Assert.Equal(1L, g.Rows[0].Cells[2].Value);
            Assert.Contains("Caisse Nationale", Imprimer(f));
            f.Close();
        }

        [Fact]
        public void LeDetailDUneConventionEstListeEtImprime()
        {
            Facturation.Charger();
            // Adds two tariff lines to convention C1 so its detail grid and printout have rows.
            Data.OrdreSqlDataSet("insert into det_convention values (1, 'C1', 1, 180), (2, 'C1', 2, 300)");
            ReportConvention f = Ecran.Ouvrir(new ReportConvention());
            Ecran.Cliquer(f, "btn_det_conv");
            Assert.Equal(2, ((DataGridView)Ecran.Champ(f, "lst_det_conv")).RowCount);
            string pdf = Imprimer(f);
            Assert.Contains("Code:C1", pdf);
            Assert.Contains("Echographie", pdf);
            f.Close();
        }

        [Fact]
        public void LesVirementsDuMoisSontListesAvecLeursLignesEtImprimes()
        {
            Facturation.Charger();
            // The two virements fall in different months, both tied to bank account 1. Every
            // bordereau line is then marked paid in full under virement 1.
            Data.OrdreSqlDataSet("insert into virement values (1, '2026-11-25', 'VIR1', 450.5, 1), (2, '2026-10-25', 'VIR0', 100, 1); update ligne_bordereau set id_op=1, paye='O', montant_reg=montant");
            ReportVirement f = Ecran.Ouvrir(new ReportVirement());
            Ecran.Saisir(f, "txt_mois", "11/2026");
            Ecran.Cliquer(f, "btn_filtre1");
            // Only the virement of the month typed is listed, and its two bordereau lines give the
            // 2 rows.
            Assert.Equal("2  Lignes retournées...", Etat(f));
            string pdf = Imprimer(f);
            Assert.Contains("Virements reçus du mois 11/2026", pdf);
            Assert.Contains("2-B01", pdf);
            // Amounts are printed with a decimal comma and two decimals.
            Assert.Contains("150,50", pdf);
            Assert.DoesNotContain("VIR0", pdf);
            f.Close();
        }

        [Fact]
        public void LEtatDesVirementsDemandeLeMois()
        {
            Facturation.Charger();
            ReportVirement f = Ecran.Ouvrir(new ReportVirement());
            Ecran.Cliquer(f, "btn_filtre1");
            Assert.Equal(new[] { "Veuillez renseigner le filtre!!!" }, Ecran.Messages);
            // A refused filter leaves the grid unbound.
            Assert.Null(((DataGridView)Ecran.Champ(f, "lst_res_filtre")).DataSource);
            f.Close();
        }

        [Fact]
        public void LaProductionDuMoisEstListeeParEntiteEtImprimee()
        {
            Facturation.Charger();
            // Marks the lines of invoice 1-B01 as paid with 300 settled, which fills the settled
            // column of the production report.
            Data.OrdreSqlDataSet("update ligne_bordereau set paye='O', montant_reg=300 where num_fact='1-B01'");
            ReportProduction f = Ecran.Ouvrir(new ReportProduction());
            Ecran.Saisir(f, "txt_mois", "11/2026");
            Ecran.Cliquer(f, "btn_filtre1");
            DataGridView g = (DataGridView)Ecran.Champ(f, "lst_res_filtre");
            Assert.Equal(2, g.RowCount);
            // Ministère: 1 service of 200 produced, 650,5 billed (bordereau and invoice), 300 settled.
            Assert.Equal("Ministère", g.Rows[1].Cells[1].Value);
            // The cells after the entité are the service count, the amount produced, the amount
            // billed and the amount settled, in that order.
            Assert.Equal(new object[] { 1L, 200f, 650.5f, 300f }, new[] { g.Rows[1].Cells[2].Value, g.Rows[1].Cells[3].Value, g.Rows[1].Cells[4].Value, g.Rows[1].Cells[5].Value });
            Assert.Contains("Production du mois 11/2026", Imprimer(f));
            f.Close();
        }
    }
}
