/*
 * Drives the billing screens end to end against the test database. Each test calls Referentiel,
 * which resets the database through Ecran.Initialiser, and often Prestations as well. It then
 * opens a screen with Ecran.Ouvrir, fills fields, clicks, and raises grid or combo events by
 * reflection before checking messages, grids and stored rows. Message boxes are answered by
 * Ecran's timer, so a test sets Ecran.Reponse before any click that asks for confirmation. The
 * last test checks the amount-in-words routine whose output the printouts carry.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace medicus.Tests
{
    public class FacturationTests
    {
        /// <summary>Two acts (ECG negotiated at 180,5 by convention C1), entité 1 on C1 with two patients.</summary>
        static void Referentiel()
        {
            // Must come first: Initialiser reloads medicus.sql, so every test starts from the same
            // state and the fixed ids below are free. ECG (act 2) lists at 200, but convention C1
            // sets it at 180.5. Entity 1 is on C1 and holds both patients.
            Ecran.Initialiser();
            Ecran.Executer("insert into groupeacte values (1, 'Actes');"
                + "insert into acte values (1, 'Consultation', 150, 1), (2, 'ECG', 200, 1);"
                + "insert into organisme values (1, 'CNSS', 'Caisse Nationale', 'Public', '1 rue de Fès, Rabat', '');"
                + "insert into convention values ('C1', 'Convention CNSS', 1);"
                + "insert into det_convention values (1, 'C1', 2, 180.5);"
                + "insert into entite values (1, 'Entreprise A', 'C1');"
                + "insert into patient (id_pat, identifiant, nom_prenom, code_ent) values (1, 'P001', 'ALAOUI AHMED', 1), (2, 'P002', 'BENNANI SARA', 1);");
        }

        /// <summary>Services of November 2026: three with a PEC number (one at 120,5), two consultations.</summary>
        static void Prestations()
        {
            // Patient 1 has ids 1, 3 and 4, and patient 2 has ids 2, 5 and 6. Ids 1 to 3 carry PEC
            // numbers, and ids 4 to 6 are consultations marked '*'. Id 6 is dated October, so
            // November sums are 180.5 + 120.5 + 200 = 501 for PEC services and 150 + 150 = 300 for
            // consultations.
            Ecran.Executer("insert into prestation values"
                + " (1, '2026-11-03', 1, 2, 180.5, '', 'FS1', 'PEC1'), (2, '2026-11-04', 2, 2, 120.5, '', 'FS2', 'PEC2'),"
                + " (3, '2026-11-05', 1, 2, 200, '', 'FS3', 'PEC3'), (4, '2026-11-06', 1, 1, 150, '', 'FS4', '*'),"
                + " (5, '2026-11-07', 2, 1, 150, '', 'FS5', '*'), (6, '2026-10-20', 2, 1, 150, '', 'FS6', '*')");
        }

        /// <summary>Selects row ligne of a grid and raises its event (OnCellClick, OnCellDoubleClick).</summary>
        static void Grille(Form f, string nom, int ligne, string evenement)
        {
            DataGridView g = (DataGridView)Ecran.Champ(f, nom);
            // CurrentCell is set before raising the event so that the grid's current row and the
            // event's RowIndex both name ligne. OnCellClick and OnCellDoubleClick are protected,
            // hence the reflection.
            g.CurrentCell = g.Rows[ligne].Cells[0];
            typeof(DataGridView).GetMethod(evenement, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { new DataGridViewCellEventArgs(0, ligne) });
            // Lets queued window messages run before the caller inspects the form.
            Application.DoEvents();
        }

        static void ChoisirActe(Form f, long id)
        {
            ComboBox c = (ComboBox)Ecran.Champ(f, "txt_id_act");
            c.SelectedValue = id;
            // Setting SelectedValue from code does not raise SelectionChangeCommitted, which
            // WinForms raises only for user changes. The test raises it so the screen reacts as to
            // a real choice, here by proposing the tariff.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void PrestationProposeLeTarifDeLaConventionPuisEnregistre()
        {
            Referentiel();
            FormPrestation f = Ecran.Ouvrir(new FormPrestation());
            // Registered before the click that opens the patient picker. It returns patient 1 and
            // closes the dialog, after which the screen is expected to show that patient's name.
            Ecran.QuandOuvert<FormFiltrePatient>(p => { p.Id_pat_ret = 1; p.Close(); });
            Ecran.Cliquer(f, "btn_rech_patient");
            Assert.Equal("ALAOUI AHMED", ((Control)Ecran.Champ(f, "txt_nom_pat")).Text);
            ChoisirActe(f, 1);
            // Act 1 has no convention price, so its list price of 150 is proposed.
            Assert.Equal("150", ((Control)Ecran.Champ(f, "txt_tarif_prest")).Text);
            ChoisirActe(f, 2);
            // Act 2 is negotiated by C1 at 180.5, which replaces its list price of 200. The
            // expected text is formatted in the current culture, as the screen formats it.
            Assert.Equal(180.5f.ToString(), ((Control)Ecran.Champ(f, "txt_tarif_prest")).Text);
            Ecran.Saisir(f, "txt_bus_prest", "FS10");
            Ecran.Saisir(f, "txt_pec_prest", "PEC10");
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Contains("Données ajoutées avec succès", Ecran.Messages);
            // The database was reset, so the new service is expected to get id 1. The stored
            // tariff is the proposed 180.5, read back as a float.
            var r = Ecran.Lignes("select id_pat, id_act, tarif_prest, bus_prest, pec_prest from prestation where id_prest=1")[0];
            Assert.Equal(new object[] { 1L, 2L, 180.5f, "FS10", "PEC10" }, r.ItemArray);
            // Counter row 27 is expected to move on to 2 after this single insert.
            Assert.Equal(2L, Ecran.Valeur("select compteur_table from compteur where id_compteur=27"));
            // The list is expected to be refreshed with the one saved service.
            Assert.Equal(1, ((DataGridView)Ecran.Champ(f, "lst_prest")).RowCount);
            f.Close();
        }

        [Fact]
        public void PrestationSansPatientNiPecEstRefusee()
        {
            Referentiel();
            FormPrestation f = Ecran.Ouvrir(new FormPrestation());
            // Only a tariff is entered. With neither patient nor PEC number, the save must show
            // exactly the one warning below and store nothing.
            Ecran.Saisir(f, "txt_tarif_prest", "150");
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Equal(new[] { "Veuillez choisir le patient et saisir le N° PEC (* pour une consultation) !!!" }, Ecran.Messages);
            Assert.Equal(0L, Ecran.Valeur("select count(*) from prestation"));
            f.Close();
        }

        [Fact]
        public void PrestationModifieeEtSupprimeeApresConfirmation()
        {
            Referentiel();
            Prestations();
            FormPrestation f = Ecran.Ouvrir(new FormPrestation());
            Grille(f, "lst_prest", 5, "OnCellClick"); // ordered by date descending: the oldest, id 6
            Assert.Equal("6", ((Control)Ecran.Champ(f, "txt_id_prest")).Text);
            Assert.Equal("BENNANI SARA", ((Control)Ecran.Champ(f, "txt_nom_pat")).Text);
            // Decimal comma as typed under the French culture; 99,5 is expected to be stored as
            // 99.5.
            Ecran.Saisir(f, "txt_tarif_prest", "99,5");
            Ecran.Cliquer(f, "btn_modifier");
            Assert.Contains("Données modifiées avec succès", Ecran.Messages);
            Assert.Equal(99.5f, Ecran.Valeur("select tarif_prest from prestation where id_prest=6"));
            // The timer answers the confirmation with No, so the row must survive. Reponse is then
            // set back to Yes for the second attempt.
            Ecran.Reponse = DialogResult.No;
            Ecran.Cliquer(f, "btn_supprimer");
            Assert.Equal(1L, Ecran.Valeur("select count(*) from prestation where id_prest=6"));
            Ecran.Reponse = DialogResult.Yes;
            Ecran.Cliquer(f, "btn_supprimer");
            Assert.Contains("Voulez vous supprimer cette prestation ?", Ecran.Messages);
            // The messages are joined into the failure text so that a failed delete shows what the
            // screen said.
            Assert.True(0L.Equals(Ecran.Valeur("select count(*) from prestation where id_prest=6")), string.Join("|", Ecran.Messages));
            f.Close();
        }

        [Fact]
        public void ConsultationTrouveLesPrestationsDuPatientSurLaPeriode()
        {
            Referentiel();
            Prestations();
            FormConsultationPrestation f = Ecran.Ouvrir(new FormConsultationPrestation());
            // Lower-case 'bennani' is expected to match BENNANI SARA.
            Ecran.Saisir(f, "txt_patient", "bennani");
            ((DateTimePicker)Ecran.Champ(f, "txt_date_debut")).Value = new DateTime(2026, 11, 1);
            ((DateTimePicker)Ecran.Champ(f, "txt_date_fin")).Value = new DateTime(2026, 11, 30);
            Ecran.Cliquer(f, "btn_rechercher");
            DataGridView g = (DataGridView)Ecran.Champ(f, "lst_prest");
            // In November she has ids 2 (120.5, on the 4th) and 5 (150, on the 7th); id 6 is in
            // October and is left out. That gives two rows in date order and 120.5 + 150 = 270.50.
            Assert.Equal(2, g.RowCount);
            Assert.Equal(2L, g.Rows[0].Cells[0].Value);
            Assert.Equal(5L, g.Rows[1].Cells[0].Value);
            Assert.Equal("2 Prestations   Total : 270,50 MAD", ((Control)Ecran.Champ(f, "lbl_resultat")).Text);
            f.Close();
        }

        [Fact]
        public void BordereauCreePourUneEntiteEtUnMois()
        {
            Referentiel();
            FormBordereau f = Ecran.Ouvrir(new FormBordereau());
            // No slip number has been entered yet, so exactly one warning is expected and nothing
            // is stored.
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Equal(new[] { "Veuillez saisir le N° du Bordereau !!!" }, Ecran.Messages);
            Ecran.Saisir(f, "txt_num_br", "B1");
            Ecran.Saisir(f, "txt_mois_ref_br", "11/2026");
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Contains("Données ajoutées avec succès", Ecran.Messages);
            // The test never picks an entity, yet code_ent 1, the only seeded one, is expected. Id
            // 1 follows from the reset database.
            Assert.Equal(new object[] { 1L, "B1", "11/2026", 1 }, Ecran.Lignes("select id_br, num_br, mois_ref_br, code_ent from bordereau")[0].ItemArray);
            // Counter row 29 is expected to move on to 2.
            Assert.Equal(2L, Ecran.Valeur("select compteur_table from compteur where id_compteur=29"));
            // Clicking the new row is expected to load its id back into the edit fields.
            Grille(f, "lst_bord", 0, "OnCellClick");
            Assert.Equal("1", ((Control)Ecran.Champ(f, "txt_id_br")).Text);
            f.Close();
        }

        [Fact]
        public void FactureCreePourUneEntiteEtUnMois()
        {
            Referentiel();
            FormFacture f = Ecran.Ouvrir(new FormFacture());
            Ecran.Saisir(f, "txt_num_fact", "F1");
            Ecran.Saisir(f, "txt_mois_ref_fact", "11/2026");
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Contains("Données ajoutées avec succès", Ecran.Messages);
            // As for the slip: id 1, entity 1 and counter row 30 moving on to 2.
            Assert.Equal(new object[] { 1L, "F1", "11/2026", 1 }, Ecran.Lignes("select id_fact, num_fact, mois_ref_fact, code_ent from facture")[0].ItemArray);
            Assert.Equal(2L, Ecran.Valeur("select compteur_table from compteur where id_compteur=30"));
            f.Close();
        }

        /// <summary>The total in words and the total in figures of the last printout.</summary>
        static string TotalImprime()
        {
            // exportPDF.xml is read from the working directory, where the last printout is
            // expected to leave its totals. The two nodes are joined with ' | ' to match the
            // expected strings.
            XmlDocument x = new XmlDocument();
            x.Load("exportPDF.xml");
            return x.SelectSingleNode("/document/totaux/totlettre").InnerText + " | " + x.SelectSingleNode("/document/totaux/totnet").InnerText;
        }

        [Fact]
        public void FacturesDuBordereauSaisiesEnregistreesEtImprimees()
        {
            Referentiel();
            Prestations();
            // A slip is inserted directly, by position: id 1, number B1, month 11/2026, entity 1.
            Ecran.Executer("insert into bordereau values (1, 'B1', '2026-12-01', '11/2026', '2026-12-02', 1)");
            FormLigneBordereau f = Ecran.Ouvrir(new FormLigneBordereau());
            DataGridView lignes = (DataGridView)Ecran.Champ(f, "lst_lig_br");
            Grille(f, "lst_bord", 0, "OnCellClick");
            Ecran.Cliquer(f, "btn_lst_prest");
            // Only the three November services with a PEC number, ids 1 to 3, are expected. The
            // '*' consultations and the October service are left out.
            Assert.True(3 == ((DataGridView)Ecran.Champ(f, "lst_prest")).RowCount, string.Join("|", Ecran.Messages));
            // Double-clicking row 1 puts PEC2 on the first line. After select all, the lines are
            // expected in the order PEC1, PEC2, PEC3.
            Grille(f, "lst_prest", 1, "OnCellDoubleClick");
            Assert.Equal("PEC2", lignes.Rows[0].Cells[3].Value);
            Ecran.Cliquer(f, "sm_selectionner_tout");
            Assert.Equal(new object[] { "PEC1", "PEC2", "PEC3" }, new[] { lignes.Rows[0].Cells[3].Value, lignes.Rows[1].Cells[3].Value, lignes.Rows[2].Cells[3].Value });
            // Lines are generated, numbered and then saved; the message is expected to count three
            // invoices.
            Ecran.Cliquer(f, "btn_generer_ligne");
            Ecran.Cliquer(f, "btn_generer_num_facture");
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Contains("3 Factures enregistrées avec succès", Ecran.Messages);
            // The slip shown clicked again, then saved: every line is kept.
            Grille(f, "lst_bord", 0, "OnCellClick");
            // Saving again after reloading the slip must keep all three lines, so the same message
            // appears a second time.
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Equal(2, Ecran.Messages.FindAll(m => m == "3 Factures enregistrées avec succès").Count);
            // The second line is PEC2: its invoice number is expected as '2-B1', the line number
            // and slip number joined by a dash, with FS2 and 120.5.
            Assert.Equal(new object[] { "2-B1", 2L, "FS2", "PEC2", 120.5f }, Ecran.Lignes("select num_fact, num_ligne, num_fs, num_pec, montant from ligne_bordereau where id_br=1 order by num_ligne")[1].ItemArray);
            Ecran.Cliquer(f, "sm_deselectionner_tout");
            Ecran.Cliquer(f, "btn_ligne_bord");
            // After deselecting, reloading the stored lines must bring back all three.
            Assert.Equal(3, lignes.RowCount);
            // The old PDF is deleted so the size check can only pass for a file written by this
            // print.
            File.Delete("impression/bordereau.pdf");
            Ecran.Cliquer(f, "btn_imprimer_bord");
            // 180.5 + 120.5 + 200 = 501, written 'cinq cent un' and shown as 501,00 MAD.
            Assert.Equal("cinq cent un Dirhams | Total à payer : 501,00 MAD", TotalImprime());
            Assert.True(new FileInfo("impression/bordereau.pdf").Length > 1000);
            f.Close();
        }

        [Fact]
        public void ConsultationsDeLaFactureSaisiesEnregistreesEtImprimees()
        {
            Referentiel();
            Prestations();
            // Consultation 5 is raised to 150.75 so the invoice has centimes: 150 + 150.75 =
            // 300.75.
            Ecran.Executer("update prestation set tarif_prest = 150.75 where id_prest = 5;"
                + "insert into facture values (1, 'F1', '2026-12-01', '11/2026', '2026-12-02', 1)");
            FormLigneFacture f = Ecran.Ouvrir(new FormLigneFacture());
            DataGridView lignes = (DataGridView)Ecran.Champ(f, "lst_lig_fact");
            Grille(f, "lst_facture", 0, "OnCellClick");
            Ecran.Cliquer(f, "btn_lst_prest");
            // The double-click adds one consultation and select all adds the other November one,
            // for two lines.
            Grille(f, "lst_prest", 0, "OnCellDoubleClick");
            Ecran.Cliquer(f, "sm_selectionner_tout");
            Assert.Equal(2, lignes.RowCount);
            Ecran.Cliquer(f, "btn_generer_ligne");
            Ecran.Cliquer(f, "btn_generer_num_facture");
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Contains("2 Consultations enregistrées avec succès", Ecran.Messages);
            // The first line is consultation 4 of 6 November at 150, numbered '1-F1'.
            Assert.Equal(new object[] { "1-F1", new DateTime(2026, 11, 6), 150f }, Ecran.Lignes("select num_fact, date_cons, montant from ligne_facture where id_fact=1 order by num_ligne")[0].ItemArray);
            Ecran.Cliquer(f, "sm_deselectionner_tout");
            Ecran.Cliquer(f, "btn_ligne_fact");
            Assert.Equal(2, lignes.RowCount);
            File.Delete("impression/facture.pdf");
            Ecran.Cliquer(f, "btn_imprimer_fact");
            // 300.75 is written 'trois cents', plural because nothing follows, plus
            // 'soixante-quinze Centimes'. Unlike the slip, the invoice total carries no 'Total à
            // payer' prefix.
            Assert.Equal("trois cents Dirhams et soixante-quinze Centimes | 300,75 MAD", TotalImprime());
            Assert.True(new FileInfo("impression/facture.pdf").Length > 1000);
            f.Close();
        }

        [Fact]
        public void BordereauCliqueDeNouveauGardeCompteTotalEtLimite()
        {
            Referentiel();
            Prestations();
            Ecran.Executer("insert into bordereau values (1, 'B1', '2026-12-01', '11/2026', '2026-12-02', 1)");
            FormLigneBordereau f = Ecran.Ouvrir(new FormLigneBordereau());
            DataGridView lignes = (DataGridView)Ecran.Champ(f, "lst_lig_br");
            ((NumericUpDown)Ecran.Champ(f, "lbl_nb_fact_max")).Value = 1;
            Grille(f, "lst_bord", 0, "OnCellClick");
            Ecran.Cliquer(f, "btn_lst_prest");
            Grille(f, "lst_prest", 1, "OnCellDoubleClick");
            // One line (PEC2, 120.5) is added, then the slip is clicked again. The count of 1 and
            // the amount of 120,50 MAD must survive that reload rather than be reset.
            Grille(f, "lst_bord", 0, "OnCellClick");
            Assert.Equal("1", ((Control)Ecran.Champ(f, "lbl_nbr_fact")).Text);
            Assert.Equal("120,50 MAD", ((Control)Ecran.Champ(f, "lbl_aff_mt")).Text);
            // A second line would pass the limit of 1, so it is refused with a warning and the
            // grid keeps one row.
            Grille(f, "lst_prest", 0, "OnCellDoubleClick");
            Assert.Equal(1, lignes.RowCount);
            Assert.Contains("Vous avez dépassé le nombre de factures autorisées par Bordereau !!!", Ecran.Messages);
            f.Close();
        }

        [Fact]
        public void BordereauEnregistreSansNumerotationGardeLesLignes()
        {
            Referentiel();
            Prestations();
            Ecran.Executer("insert into bordereau values (1, 'B1', '2026-12-01', '11/2026', '2026-12-02', 1)");
            FormLigneBordereau f = Ecran.Ouvrir(new FormLigneBordereau());
            Grille(f, "lst_bord", 0, "OnCellClick");
            Ecran.Cliquer(f, "btn_lst_prest");
            Grille(f, "lst_prest", 0, "OnCellDoubleClick");
            Ecran.Cliquer(f, "btn_generer_ligne");
            Ecran.Cliquer(f, "btn_generer_num_facture");
            Ecran.Cliquer(f, "btn_enregistrer");
            // A line added to the stored one, saved without numbering again.
            Grille(f, "lst_prest", 2, "OnCellDoubleClick");
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Contains("2 Factures enregistrées avec succès", Ecran.Messages);
            Assert.Equal("1 PEC1|2 PEC3", Ecran.Valeur("select string_agg(num_ligne || ' ' || num_pec, '|' order by num_ligne) from ligne_bordereau where id_br=1"));
            f.Close();
        }

        [Fact]
        public void FactureCliqueeDeNouveauEtEnregistreeSansNumerotation()
        {
            Referentiel();
            Prestations();
            Ecran.Executer("insert into facture values (1, 'F1', '2026-12-01', '11/2026', '2026-12-02', 1)");
            FormLigneFacture f = Ecran.Ouvrir(new FormLigneFacture());
            DataGridView lignes = (DataGridView)Ecran.Champ(f, "lst_lig_fact");
            Grille(f, "lst_facture", 0, "OnCellClick");
            Ecran.Cliquer(f, "btn_lst_prest");
            Grille(f, "lst_prest", 0, "OnCellDoubleClick");
            // The line is generated and saved without pressing the numbering button.
            Ecran.Cliquer(f, "btn_generer_ligne");
            Ecran.Cliquer(f, "btn_enregistrer");
            ((NumericUpDown)Ecran.Champ(f, "lbl_nb_fact_max")).Value = 2;
            // With the limit raised to 2, a second line is added and the invoice is reloaded. The
            // count of 2 and 150 + 150 = 300,00 MAD are expected to survive the reload.
            Grille(f, "lst_prest", 1, "OnCellDoubleClick");
            Grille(f, "lst_facture", 0, "OnCellClick");
            Assert.Equal("2", ((Control)Ecran.Champ(f, "lbl_nbr_fact")).Text);
            Assert.Equal("300,00 MAD", ((Control)Ecran.Champ(f, "lbl_aff_mt")).Text);
            // A third line passes the limit and is refused; the warning uses the same wording as
            // on the slip screen.
            Grille(f, "lst_prest", 0, "OnCellDoubleClick");
            Assert.Equal(2, lignes.RowCount);
            Assert.Contains("Vous avez dépassé le nombre de factures autorisées par Bordereau !!!", Ecran.Messages);
            // The second line was never numbered: both lines are stored.
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Contains("2 Consultations enregistrées avec succès", Ecran.Messages);
            // Both lines are stored as 1 and 2 even though numbering was never run.
            Assert.Equal("1|2", Ecran.Valeur("select string_agg(num_ligne::text, '|' order by num_ligne) from ligne_facture where id_fact=1"));
            f.Close();
        }

        /// <summary>
        /// The cases follow French number rules. 'Et un' is used in 21 and 71, but a hyphen in 81
        /// and 91. 'Vingts' and 'cents' are plural only when nothing follows (80 and 200, against
        /// 81, 201, 80000 and 200000); 'mille' stays singular and 'million' takes a plural. A
        /// single decimal digit counts as tenths: 225,5 gives fifty centimes and 0,05 gives five.
        /// </summary>
        [Theory]
        [InlineData("1", "un Dirhams")]
        [InlineData("17", "dix-sept Dirhams")]
        [InlineData("21", "vingt et un Dirhams")]
        [InlineData("35", "trente-cinq Dirhams")]
        [InlineData("71", "soixante et onze Dirhams")]
        [InlineData("77", "soixante-dix-sept Dirhams")]
        [InlineData("80", "quatre-vingts Dirhams")]
        [InlineData("81", "quatre-vingt-un Dirhams")]
        [InlineData("91", "quatre-vingt-onze Dirhams")]
        [InlineData("100", "cent Dirhams")]
        [InlineData("200", "deux cents Dirhams")]
        [InlineData("201", "deux cent un Dirhams")]
        [InlineData("1000", "mille Dirhams")]
        [InlineData("3080", "trois mille quatre-vingts Dirhams")]
        [InlineData("80000", "quatre-vingt mille Dirhams")]
        [InlineData("200000", "deux cent mille Dirhams")]
        [InlineData("1000000", "un million Dirhams")]
        [InlineData("2300000", "deux millions trois cent mille Dirhams")]
        [InlineData("0,05", "zéro Dirhams et cinq Centimes")]
        [InlineData("1234,57", "mille deux cent trente-quatre Dirhams et cinquante-sept Centimes")]
        [InlineData("225,5", "deux cent vingt-cinq Dirhams et cinquante Centimes")]
        public void FormatlitEcritLeMontantEnLettres(string montant, string lettres)
        {
            // The screens pass float.ToString() of the French culture they run in (decimal comma).
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-MA");
            // Both unit words are arguments and appear exactly as passed, even in the singular 'un
            // Dirhams'.
            Assert.Equal(lettres, SingletonFonction.Instance.formatlit(montant, "Dirhams", "Centimes"));
        }
    }
}
