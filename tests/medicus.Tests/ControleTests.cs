/*
 * Drives the billing screens the way a user would. Each test reseeds the database with
 * Facturation.Charger and opens a form with Ecran.Ouvrir. It then types with Ecran.Saisir and
 * clicks buttons or grid rows. Afterwards it checks the message texts gathered in Ecran.Messages
 * and reads rows back with Ecran.Valeur. Confirmation boxes are answered by setting Ecran.Reponse
 * before the click that asks. The public invoice test also prints to impression/facture.pdf and
 * reads it back with the pdftotext tool, so that tool must be on the path.
 */
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using MelreNo;
using Xunit;

namespace medicus.Tests
{
    /// <summary>Billing data for the control, transfer, public invoice and report screens, and a grid row click as a user makes it.</summary>
    static class Facturation
    {
        public static void Charger()
        {
            Ecran.Initialiser();
            // Patient 2 has prestations 2 (200) and 3 (350.5), which give the 550.5 total the
            // public invoice test expects.
            Data.OrdreSqlDataSet(@"
insert into organisme values (1, 'CNOPS', 'Caisse Nationale', 'Mutuelle', 'Rabat', '');
insert into convention values ('C1', 'Convention CNOPS', 1);
insert into entite values (1, 'Ministère', 'C1');
insert into patient values (1, 'ID1', 'ALAMI AHMED', '1980-01-01', 'Adhérent', '', '', '', 1, ''),
                           (2, 'ID2', 'BENNANI SARA', '1990-01-01', 'Adhérent', '', '', '', 0, '');
insert into acte values (1, 'Consultation', 200, 1), (2, 'Echographie', 350.5, 1);
insert into prestation values (1, '2026-11-10', 1, 1, 200, '', 'FS1', 'PEC1'), (2, '2026-11-15', 2, 1, 200, '', '', ''),
                              (3, '2026-11-20', 2, 2, 350.5, '', '', '');
insert into bordereau values (1, 'B01', '2026-11-30', '11/2026', '2026-12-01', 1);
insert into ligne_bordereau values ('1-B01', 1, 'FS1', 'PEC1', 'ID1', 'ALAMI AHMED', 300, 1, 'N', 0, 0),
                                   ('2-B01', 2, 'FS2', 'PEC2', 'ID1', 'ALAMI AHMED', 150.5, 1, 'N', 0, 0);
insert into facture values (1, 'F01', '2026-11-30', '11/2026', '2026-12-01', 1);
insert into ligne_facture values ('1-F01', 1, 'FS3', '2026-11-15', 'ID1', 'ALAMI AHMED', 200, 1, 'N', 0, 0);");
        }

        /// <summary>The text of a printed PDF.</summary>
        public static string Texte(string pdf)
        {
            // -layout keeps each printed line's words on one text line, so a phrase like '550,50
            // MAD' stays together. The '-' output sends the text to standard output, which is read
            // as UTF-8 so that accented words match.
            ProcessStartInfo info = new ProcessStartInfo("pdftotext", "-enc UTF-8 -layout " + pdf + " -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 };
            // ReadToEnd returns only once pdftotext closes its output, so the whole text is read
            // before the process is disposed.
            using (Process p = Process.Start(info))
                return p.StandardOutput.ReadToEnd();
        }

        /// <summary>Clicks (or double-clicks) row r of the grid named name.</summary>
        public static void Clic(Form f, string name, int r, bool double_clic = false)
        {
            DataGridView g = (DataGridView)Ecran.Champ(f, name);
            // Setting CurrentCell first makes row r the current row, as a real click would, for
            // any handler that reads the current row or cell.
            g.CurrentCell = g.Rows[r].Cells[0];
            // OnCellClick and OnCellDoubleClick are protected, hence the reflection lookup with
            // NonPublic. Invoking one raises the grid's CellClick or CellDoubleClick event for
            // column 0 of row r.
            typeof(DataGridView).GetMethod(double_clic ? "OnCellDoubleClick" : "OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(g, new object[] { new DataGridViewCellEventArgs(0, r) });
            // DoEvents pumps any messages the handler queued before the test asserts.
            Application.DoEvents();
        }
    }

    /// <summary>
    /// Messages are compared as whole arrays with Assert.Equal, so an extra or missing message box
    /// fails the test as surely as a wrong text.
    /// </summary>
    public class ControleTests
    {
        [Fact]
        public void LesFacturesDUnBordereauSontMarqueesPayeesOuRejetees()
        {
            Facturation.Charger();
            FormCtrLigneBordereau f = Ecran.Ouvrir(new FormCtrLigneBordereau());
            Facturation.Clic(f, "lst_bord", 0);
            Facturation.Clic(f, "lst_lig_br", 0);
            Ecran.Saisir(f, "txt_paye", "O");
            // The comma is the decimal separator here; the asserts below expect 250.5 to be
            // stored.
            Ecran.Saisir(f, "txt_montant_reg", "250,5");
            Ecran.Cliquer(f, "btn_enregistrer");
            // A rejected line settles nothing, whatever amount is left in the box.
            Facturation.Clic(f, "lst_lig_br", 1);
            Ecran.Saisir(f, "txt_paye", "N");
            Ecran.Saisir(f, "txt_montant_reg", "100");
            Ecran.Cliquer(f, "btn_enregistrer");
            // Each save shows one success message, so two saves give two identical texts in order.
            Assert.Equal(new[] { "Données modifiées avec succès", "Données modifiées avec succès" }, Ecran.Messages);
            Assert.Equal("O", Ecran.Valeur("select paye from ligne_bordereau where num_fact='1-B01'"));
            // Ecran.Valeur returns the boxed column value, so the expected value must have the
            // same type. That is 250.5f (a float) here; a double 250.5 or a string would not
            // compare equal.
            Assert.Equal(250.5f, Ecran.Valeur("select montant_reg from ligne_bordereau where num_fact='1-B01'"));
            Assert.Equal("N", Ecran.Valeur("select paye from ligne_bordereau where num_fact='2-B01'"));
            // The 100 typed for the rejected line is not kept: its settled amount is still 0.
            Assert.Equal(0f, Ecran.Valeur("select montant_reg from ligne_bordereau where num_fact='2-B01'"));
            f.Close();
        }

        [Fact]
        public void SansBordereauChoisiRienNEstEnregistre()
        {
            Facturation.Charger();
            FormCtrLigneBordereau f = Ecran.Ouvrir(new FormCtrLigneBordereau());
            // Saving with nothing chosen in lst_bord shows only the warning.
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Equal(new[] { "Veuillez choisir une facture du bordereau!!!" }, Ecran.Messages);
            f.Close();
        }

        [Fact]
        public void UneFacturePayeeDemandeLeMontantRegle()
        {
            Facturation.Charger();
            FormCtrLigneBordereau f = Ecran.Ouvrir(new FormCtrLigneBordereau());
            Facturation.Clic(f, "lst_bord", 0);
            Facturation.Clic(f, "lst_lig_br", 0);
            Ecran.Saisir(f, "txt_paye", "O");
            // An empty amount with paye 'O' is refused before any write, so 1-B01 keeps its 'N'.
            Ecran.Saisir(f, "txt_montant_reg", "");
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Equal(new[] { "Veuillez saisir le montant réglé!!!" }, Ecran.Messages);
            Assert.Equal("N", Ecran.Valeur("select paye from ligne_bordereau where num_fact='1-B01'"));
            f.Close();
        }

        [Fact]
        public void LesConsultationsDUneFactureSontMarqueesPayees()
        {
            Facturation.Charger();
            FormCtrLigneFacture f = Ecran.Ouvrir(new FormCtrLigneFacture());
            Facturation.Clic(f, "lst_facture", 0);
            // F01 is the only invoice, and 1-F01 is its only line.
            Facturation.Clic(f, "lst_lig_fact", 0);
            Ecran.Saisir(f, "txt_paye", "O");
            Ecran.Saisir(f, "txt_montant_reg", "200");
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Equal(new[] { "Données modifiées avec succès" }, Ecran.Messages);
            Assert.Equal("O", Ecran.Valeur("select paye from ligne_facture where num_fact='1-F01'"));
            Assert.Equal(200f, Ecran.Valeur("select montant_reg from ligne_facture where num_fact='1-F01'"));
            f.Close();
        }

        [Fact]
        public void UnVirementEstEnregistreAvecLeCompteur31()
        {
            Facturation.Charger();
            FormVirement f = Ecran.Ouvrir(new FormVirement());
            Ecran.Saisir(f, "txt_ref_op", "VIR-2026-11");
            Ecran.Saisir(f, "txt_montant_op", "450,5");
            // The organisme is typed by its code, but the saved row holds code_org 1, the seeded
            // organisme's id.
            Ecran.Saisir(f, "txt_code_org", "CNOPS");
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Equal(new[] { "Données ajoutées avec succès" }, Ecran.Messages);
            // One query matches id_op 1, code_org 1 and the amount 450.5 together. Getting ref_op
            // back therefore shows that all three were written, with '450,5' read as 450.5.
            Assert.Equal("VIR-2026-11", Ecran.Valeur("select ref_op from virement where id_op=1 and code_org=1 and montant_op=450.5"));
            // Integer columns come back as long, hence 2L. The transfer took id_op 1, and counter
            // row 31 then reads 2.
            Assert.Equal(2L, Ecran.Valeur("select compteur_table from compteur where id_compteur=31"));
            f.Close();
        }

        [Fact]
        public void UnVirementSansReferenceNEstPasEnregistre()
        {
            Facturation.Charger();
            FormVirement f = Ecran.Ouvrir(new FormVirement());
            // Only the amount is typed, so the warning names both fields and no virement row is
            // inserted.
            Ecran.Saisir(f, "txt_montant_op", "450");
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Equal(new[] { "Veuillez saisir la référence et le montant du virement!!!" }, Ecran.Messages);
            Assert.Equal(0L, Ecran.Valeur("select count(*) from virement"));
            f.Close();
        }

        [Fact]
        public void LesLignesSAttachentAuVirementEtSenDetachent()
        {
            Facturation.Charger();
            // Transfer 1 of organisme 1, for 450.5, is the only row in lst_virement, so clicking
            // row 0 selects it.
            Data.OrdreSqlDataSet("insert into virement values (1, '2026-12-05', 'VIR1', 450.5, 1)");
            FormVirement f = Ecran.Ouvrir(new FormVirement());
            Facturation.Clic(f, "lst_virement", 0);
            DataGridView lignes = (DataGridView)Ecran.Champ(f, "lst_ligne");
            // The organisme's three free lines: two of the bordereau, one of the invoice.
            Assert.Equal(3, lignes.RowCount);
            // The test expects a double-click to toggle the line. The first one sets its id_op to
            // the selected transfer's 1, and the second sets it back to 0.
            Facturation.Clic(f, "lst_ligne", 0, true);
            Assert.Equal(1L, Ecran.Valeur("select id_op from ligne_bordereau where num_fact='1-B01'"));
            // Row 0 still shows 1-B01 after attaching, so the second double-click on row 0 reaches
            // the same line.
            Assert.Equal("1-B01", lignes.Rows[0].Cells[1].Value);
            Facturation.Clic(f, "lst_ligne", 0, true);
            Assert.Equal(0L, Ecran.Valeur("select id_op from ligne_bordereau where num_fact='1-B01'"));
            // Neither attaching nor detaching shows a message box.
            Assert.Empty(Ecran.Messages);
            f.Close();
        }

        [Fact]
        public void SupprimerUnVirementApresConfirmationLibereSesLignes()
        {
            Facturation.Charger();
            Data.OrdreSqlDataSet("insert into virement values (1, '2026-12-05', 'VIR1', 450.5, 1); update ligne_facture set id_op=1");
            FormVirement f = Ecran.Ouvrir(new FormVirement());
            Facturation.Clic(f, "lst_virement", 0);
            // The confirmation box gets Ecran.Reponse as its answer: No keeps the transfer, and
            // only Yes deletes it.
            Ecran.Reponse = DialogResult.No;
            Ecran.Cliquer(f, "btn_supprimer");
            Assert.Equal(1L, Ecran.Valeur("select count(*) from virement"));
            Ecran.Reponse = DialogResult.Yes;
            Ecran.Cliquer(f, "btn_supprimer");
            Assert.Equal(0L, Ecran.Valeur("select count(*) from virement"));
            // Deleting the transfer also returns its attached line's id_op to 0.
            Assert.Equal(0L, Ecran.Valeur("select id_op from ligne_facture where num_fact='1-F01'"));
            Assert.Contains("Données supprimées avec succès", Ecran.Messages);
            f.Close();
        }

        [Fact]
        public void UneFacturePubliqueEstFaiteDesPrestationsDuPatientEtImprimee()
        {
            Facturation.Charger();
            FormFacturePublique f = Ecran.Ouvrir(new FormFacturePublique());
            // This is registered before the click. When btn_patient opens the patient picker, the
            // handler sets Id_pat_ret to patient 2 and closes the picker.
            Ecran.QuandOuvert<FormFiltrePatient>(p => { p.Id_pat_ret = 2; p.Close(); });
            Ecran.Cliquer(f, "btn_patient");
            Assert.Equal("BENNANI SARA", ((Control)Ecran.Champ(f, "txt_nom_pat")).Text);
            // Saving creates invoice 1 for patient 2; its prestations are added afterwards, by
            // double-click.
            Ecran.Cliquer(f, "btn_enregistrer");
            // Both double-clicks hit row 0. The test expects the first to take a prestation off
            // the list, leaving the other at row 0. That yields prestations 2 and 3: 200 + 350.5 =
            // 550.5.
            Facturation.Clic(f, "lst_prest", 0, true);
            Facturation.Clic(f, "lst_prest", 0, true);
            Assert.Equal(new[] { "Données ajoutées avec succès" }, Ecran.Messages);
            Assert.Equal(2L, Ecran.Valeur("select id_pat from facture_pub where num_fact=1"));
            Assert.Equal(2L, Ecran.Valeur("select count(*) from ligne_facture_pub where num_fact=1 and id_prest in (2, 3)"));
            Assert.Equal(3L, Ecran.Valeur("select compteur_table from compteur where id_compteur=33"));
            // Deleting the old PDF first means Exists below proves this print wrote the file.
            // File.Delete does not throw when only the file is missing.
            System.IO.File.Delete("impression/facture.pdf");
            Ecran.Cliquer(f, "btn_imprimer");
            // If the check fails, its message lists every recorded message box joined by ' | ',
            // which shows why no PDF was made.
            Assert.True(System.IO.File.Exists("impression/facture.pdf"), string.Join(" | ", Ecran.Messages));
            Assert.DoesNotContain("Access denied", Ecran.Messages);
            string pdf = Facturation.Texte("impression/facture.pdf");
            Assert.Contains("BENNANI SARA", pdf);
            Assert.Contains("Echographie", pdf);
            // 550.5 is written out in words as dirhams and centimes, and printed as the figure
            // '550,50 MAD', with two decimals and a comma.
            Assert.Contains("cinq cent cinquante Dirhams et cinquante Centimes", pdf);
            Assert.Contains("550,50 MAD", pdf);
            Assert.Contains("Total : 550,5", ((Control)Ecran.Champ(f, "lbl_total")).Text);
            f.Close();
        }

        [Fact]
        public void UneFacturePubliqueDemandeUnPatient()
        {
            Facturation.Charger();
            FormFacturePublique f = Ecran.Ouvrir(new FormFacturePublique());
            // Saving with no patient chosen shows only the warning, and facture_pub stays empty.
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Equal(new[] { "Veuillez choisir un patient!!!" }, Ecran.Messages);
            Assert.Equal(0L, Ecran.Valeur("select count(*) from facture_pub"));
            f.Close();
        }
    }
}
