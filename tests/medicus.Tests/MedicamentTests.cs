/*
 * Exercises the medicine, dosage, analysis, prescription and biology template, radiology and
 * contact screens by clicking their buttons, typing into their fields and clicking grid rows. It
 * then checks grids, Ecran.Messages and the database. Pickers are answered through
 * Ecran.QuandOuvert handlers. Each handler is registered before the click that opens its dialog,
 * and it clicks a row and, where needed, closes the dialog. ClicLigne stands in for a user's click
 * on a grid row, and Ajouter for the Nouveau, type, Enregistrer sequence most screens share. Every
 * test starts from Ecran.Initialiser, so ids and counters start from the same values each time.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace medicus.Tests
{
    /// <summary>Medicines, dosages, analyses, templates, radiology and contacts.</summary>
    public class MedicamentTests
    {
        static DataGridView Grille(Form f, string name)
        {
            return (DataGridView)Ecran.Champ(f, name);
        }

        /// <summary>Clicks row ligne of grid name, as a user does.</summary>
        static void ClicLigne(Form f, string name, int ligne)
        {
            DataGridView g = Grille(f, name);
            // The current cell is set first so the row counts as selected when the click handlers
            // read it. Column 1 matches the column index passed in the event arguments below.
            g.CurrentCell = g.Rows[ligne].Cells[1];
            // OnCellClick is protected, so it is called through reflection. This raises CellClick
            // with the same row and column that a real click would. DoEvents then processes
            // messages queued by the handlers before the test goes on.
            g.GetType().GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(g, new object[] { new DataGridViewCellEventArgs(1, ligne) });
            Application.DoEvents();
        }

        static void Ajouter(Form f, string champ, string texte)
        {
            Ecran.Cliquer(f, "btn_nouveau");
            Ecran.Saisir(f, champ, texte);
            Ecran.Cliquer(f, "btn_enregistrer");
        }

        [Fact]
        public void FamillesEtMedicamentsAvecLePickerEtLesFiltres()
        {
            Ecran.Initialiser();
            FormFamilleMedicament ff = Ecran.Ouvrir(new FormFamilleMedicament());
            Ajouter(ff, "txt_libelle_type_med", "Antibiotiques");
            Ajouter(ff, "txt_libelle_type_med", "Antalgiques");
            ff.Close();
            // Two additions on a fresh database leave Antalgiques under id 2, and the counter row
            // reads 3.
            Assert.Equal("Antalgiques", Ecran.Valeur("select libelle_type_med from famille_med where id_type_med=2"));
            Assert.Equal(3L, Ecran.Valeur("select compteur_table from compteur where id_compteur=10"));

            FormMedicament f = Ecran.Ouvrir(new FormMedicament());
            // The third column is the row to click in the family picker. Row 0 is Antibiotiques
            // and row 1 is Antalgiques, so DOLI and EFFE land in family 2 and AMOX in the other.
            // That is why two medicines are counted under id_type_med=2 below.
            string[,] meds = { { "AMOX", "Amoxicilline", "0" }, { "DOLI", "Doliprane", "1" }, { "EFFE", "Efferalgan", "1" } };
            for (int i = 0; i < 3; i++)
            {
                int ligne = int.Parse(meds[i, 2]);
                // The picker opens from btn_rech_valeur further down. The handler chooses the
                // family for this iteration and closes the picker.
                Ecran.QuandOuvert<FormFamilleMedicament>(p => { ClicLigne(p, "lst_famille", ligne); p.Close(); });
                Ecran.Cliquer(f, "btn_nouveau");
                Ecran.Saisir(f, "txt_id_med", meds[i, 0]);
                Ecran.Saisir(f, "txt_lib_med", meds[i, 1]);
                Ecran.Cliquer(f, "btn_rech_valeur");
                Ecran.Cliquer(f, "btn_enregistrer");
            }
            Assert.Equal(3, Grille(f, "lst_med").RowCount);
            Assert.Equal("Antalgiques", Grille(f, "lst_med").Rows[2].Cells[3].Value);
            Assert.Equal(2L, Ecran.Valeur("select count(*) from medicament where id_type_med=2"));

            // Re-picking row 1 sets the family filter to Antalgiques. btn_filtre1 then keeps only
            // its two medicines.
            Ecran.QuandOuvert<FormFamilleMedicament>(p => { ClicLigne(p, "lst_famille", 1); p.Close(); });
            Ecran.Cliquer(f, "btn_rech_valeur");
            Ecran.Cliquer(f, "btn_filtre1");
            Assert.Equal(2, Grille(f, "lst_med").RowCount);
            // "Do%" is a LIKE pattern, so the name filter keeps only Doliprane.
            Ecran.Saisir(f, "txt_lib_med", "Do%");
            Ecran.Cliquer(f, "btn_filtre2");
            Assert.Equal(1, Grille(f, "lst_med").RowCount);
            Assert.Equal("DOLI", Grille(f, "lst_med").Rows[0].Cells[0].Value);
            // The only message the whole scenario may show is the success text for additions.
            Assert.DoesNotContain(Ecran.Messages, m => m != "Données ajoutées avec succès");
            f.Close();
        }

        [Fact]
        public void ModeleOrdonnanceAvecDeuxMedicamentsRelu()
        {
            Ecran.Initialiser();
            Ecran.Lignes("insert into famille_med values (1, 'Antalgiques'); insert into medicament values ('DOLI', 'Doliprane', 1), ('ASPI', 'Aspirine', 1); select 1");
            FormPosologie fp = Ecran.Ouvrir(new FormPosologie());
            Ajouter(fp, "txt_libelle_pos", "1 cp matin et soir");
            Ajouter(fp, "txt_libelle_pos", "3 cp par jour");
            fp.Close();
            Assert.Equal("3 cp par jour", Ecran.Valeur("select libelle_pos from posologie where id_pos=2"));

            // Messages from the dosage screen are cleared so that the exact two-message list
            // checked at the end covers only the template screen.
            Ecran.Messages.Clear();
            FormModeleOrd f = Ecran.Ouvrir(new FormModeleOrd());
            Ecran.Saisir(f, "txt_lib_mod_ord", "Grippe");
            Ecran.Cliquer(f, "btn_enregistrer");
            // On a fresh database, saving the first template gives it id 1, and the later queries
            // rely on that id.
            Assert.Equal("1", ((Control)Ecran.Champ(f, "txt_id_mod_ord")).Text);
            for (int i = 0; i < 2; i++)
            {
                // A for loop shares one i across iterations, so the value is copied for the two
                // handlers to capture this iteration's row.
                int ligne = i;
                // Each pass picks medicine row i and dosage row i. btn_medicament opens the
                // medicine list and btn_posologie opens the dosage choice, and btn_ajouter_med
                // adds the pair as a line.
                Ecran.QuandOuvert<FormMedicament>(m => { ClicLigne(m, "lst_med", ligne); m.Close(); });
                Ecran.QuandOuvert<FormChoixPosologie>(p => ClicLigne(p, "lst_posologie", ligne));
                Ecran.Cliquer(f, "btn_medicament");
                Ecran.Cliquer(f, "btn_posologie");
                Ecran.Cliquer(f, "btn_ajouter_med");
            }
            Ecran.Cliquer(f, "btn_enreg_prescription");
            Assert.Equal(2L, Ecran.Valeur("select count(*) from ligne_mod_ord where id_mod_ord=1"));

            // Clearing with Nouveau and reloading the template from FormChoixModel row 0 shows
            // that the label and lines are read back from the database, not left over in the form.
            Ecran.Cliquer(f, "btn_nouveau");
            Ecran.QuandOuvert<FormChoixModel>(c => ClicLigne(c, "lst_modele", 0));
            Ecran.Cliquer(f, "btn_liste_model");
            Assert.Equal("Grippe", ((Control)Ecran.Champ(f, "txt_lib_mod_ord")).Text);
            Ecran.Cliquer(f, "btn_detail_ord");
            DataGridView g = Grille(f, "lst_pos");
            Assert.Equal(2, g.RowCount);
            Assert.Equal("Aspirine", g.Rows[1].Cells[2].Value);
            Assert.Equal("3 cp par jour", g.Rows[1].Cells[3].Value);
            Assert.Equal(new[] { "Données ajoutées avec succès", "Le Détail de l'ordonnance type est enregistré avec succès" }, Ecran.Messages);
            f.Close();
        }

        /// <summary>Nouveau, then a medication line added while the template has no id yet.</summary>
        static FormModeleOrd NouveauAvecUneLigne(string med)
        {
            FormModeleOrd f = Ecran.Ouvrir(new FormModeleOrd());
            // Nouveau clears the template id, so the line is added before any id exists. The
            // medicine id and dosage are typed directly rather than picked.
            Ecran.Cliquer(f, "btn_nouveau");
            Ecran.Saisir(f, "txt_id_med", med);
            Ecran.Saisir(f, "txt_posologie", "1 cp");
            Ecran.Cliquer(f, "btn_ajouter_med");
            return f;
        }

        [Fact]
        public void LignesAjouteesAvantDEnregistrerLeModeleSontEnregistrees()
        {
            Ecran.Initialiser();
            FormModeleOrd f = NouveauAvecUneLigne("DOLI");
            Ecran.Saisir(f, "txt_lib_mod_ord", "Grippe");
            Ecran.Cliquer(f, "btn_enregistrer");
            Ecran.Cliquer(f, "btn_enreg_prescription");
            // The line typed before the template had an id is saved under id 1, which
            // btn_enregistrer assigned afterwards. string_agg over a single row returns just
            // "DOLI".
            Assert.Equal("DOLI", Ecran.Valeur("select string_agg(id_med, ',') from ligne_mod_ord where id_mod_ord=1"));
            f.Close();
        }

        [Fact]
        public void LignesEnregistreesSurUnModeleChoisiRemplacentSesLignes()
        {
            Ecran.Initialiser();
            Ecran.Executer("insert into modele_ord values (1, 'Grippe'); insert into ligne_mod_ord values (1, 'DOLI', '1 cp', 1)");
            FormModeleOrd f = NouveauAvecUneLigne("ASPI");
            Ecran.QuandOuvert<FormChoixModel>(c => ClicLigne(c, "lst_modele", 0));
            Ecran.Cliquer(f, "btn_liste_model");
            Ecran.Cliquer(f, "btn_enreg_prescription");
            // Template 1 already had a DOLI line. After choosing it and saving, only ASPI remains,
            // so the saved lines replace the old ones instead of adding to them.
            Assert.Equal("ASPI", Ecran.Valeur("select string_agg(id_med, ',') from ligne_mod_ord where id_mod_ord=1"));
            f.Close();
        }

        [Fact]
        public void UnCompteurDeModelesAuDelaDe255NeRemplacePasUnModele()
        {
            Ecran.Initialiser();
            // Counter 257 lies beyond a byte's 0–255 range, and 257 modulo 256 is 1, the id of the
            // existing template. The test checks that Grippe keeps its label and that no success
            // message appears.
            Ecran.Executer("insert into modele_ord values (1, 'Grippe'); update compteur set compteur_table=257 where id_compteur=20");
            FormModeleOrd f = Ecran.Ouvrir(new FormModeleOrd());
            Ecran.Saisir(f, "txt_lib_mod_ord", "Angine");
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Equal("Grippe", Ecran.Valeur("select lib_mod_ord from modele_ord where id_mod_ord=1"));
            Assert.DoesNotContain("Données ajoutées avec succès", Ecran.Messages);
            f.Close();
        }

        [Fact]
        public void ModeleOrdonnanceRefuseUnIdentifiantQuiNEstPasUnOctet()
        {
            Ecran.Initialiser();
            FormModeleOrd f = Ecran.Ouvrir(new FormModeleOrd());
            // 300 does not fit in a byte. Delete must show exactly one message, and that message
            // is not the "Voulez…" confirmation.
            Ecran.Saisir(f, "txt_id_mod_ord", "300");
            Ecran.Cliquer(f, "btn_supprimer");
            Assert.Single(Ecran.Messages);
            Assert.DoesNotContain("Voulez", Ecran.Messages[0]);
            f.Close();
        }

        [Fact]
        public void GroupesAnalysesEtModeleBiologique()
        {
            Ecran.Initialiser();
            FormGroupeAnalyse fg = Ecran.Ouvrir(new FormGroupeAnalyse());
            Ajouter(fg, "txt_lib_gr_analyse", "Hématologie");
            Ajouter(fg, "txt_lib_gr_analyse", "Biochimie");
            fg.Close();

            FormAnalyse fa = Ecran.Ouvrir(new FormAnalyse());
            ComboBox groupe = (ComboBox)Ecran.Champ(fa, "cbo_gr_analyse");
            // NFS is saved with the combo left on its default entry. Glycémie is then saved with
            // index 1, Biochimie.
            Ecran.Cliquer(fa, "btn_nouveau");
            Ecran.Saisir(fa, "txt_libelle_analyse", "NFS");
            Ecran.Cliquer(fa, "btn_enregistrer");
            Ecran.Saisir(fa, "txt_libelle_analyse", "Glycémie");
            groupe.SelectedIndex = 1;
            Ecran.Cliquer(fa, "btn_enregistrer");
            Assert.Equal("Biochimie", Grille(fa, "lst_analyse").Rows[1].Cells[3].Value);
            // Clicking the first row writes that row's group back into the combo, which shows
            // Hématologie.
            ClicLigne(fa, "lst_analyse", 0);
            Assert.Equal("Hématologie", groupe.Text);
            fa.Close();
            // The group id is read back as a short, so the expected value is cast to match.
            Assert.Equal((short)2, Ecran.Valeur("select id_gr_analyse from analyse_med where libelle_analyse='Glycémie'"));

            FormModeleBio f = Ecran.Ouvrir(new FormModeleBio());
            ComboBox analyse = (ComboBox)Ecran.Champ(f, "cbo_analyse");
            Ecran.Saisir(f, "txt_lib_mod_bio", "Bilan");
            // The first click adds the analysis selected by default, and the second adds index 1
            // (Glycémie), which gives the two lines counted after saving.
            Ecran.Cliquer(f, "btn_ajouter");
            analyse.SelectedIndex = 1;
            Ecran.Cliquer(f, "btn_ajouter");
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Equal(2L, Ecran.Valeur("select count(*) from ligne_mod_bio where id_mod_bio=1"));
            Ecran.Cliquer(f, "btn_nouveau");
            Ecran.QuandOuvert<FormChoixModel>(c => ClicLigne(c, "lst_modele", 0));
            Ecran.Cliquer(f, "btn_liste_model");
            Assert.Equal("Bilan", ((Control)Ecran.Champ(f, "txt_lib_mod_bio")).Text);
            Assert.Equal("Glycémie", Grille(f, "lst_ligne").Rows[1].Cells[2].Value);
            Assert.DoesNotContain(Ecran.Messages, m => m != "Données ajoutées avec succès");
            f.Close();
        }

        [Fact]
        public void RadiosAjouteesModifieesSupprimees()
        {
            Ecran.Initialiser();
            FormRadio f = Ecran.Ouvrir(new FormRadio());
            Ajouter(f, "txt_lib_radio", "Radio du thorax");
            Ajouter(f, "txt_lib_radio", "Scanner");
            // After two radios the counter row reads 3.
            Assert.Equal(3L, Ecran.Valeur("select compteur_table from compteur where id_compteur=18"));
            ClicLigne(f, "lst_radio", 1);
            // Clicking the second row exposes its id, 2, through Id_radio_ret. The edit below
            // updates that id.
            Assert.Equal(2L, f.Id_radio_ret);
            Ecran.Saisir(f, "txt_lib_radio", "Scanner cérébral");
            Ecran.Cliquer(f, "btn_modifier");
            Assert.Equal("Scanner cérébral", Ecran.Valeur("select lib_radio from radio where id_radio=2"));
            // The first row is selected before delete, so "Radio du thorax" is removed and one row
            // remains in both the table and the grid.
            ClicLigne(f, "lst_radio", 0);
            Ecran.Cliquer(f, "btn_supprimer");
            Assert.Equal(1L, Ecran.Valeur("select count(*) from radio"));
            Assert.Equal(1, Grille(f, "lst_radio").RowCount);
            f.Close();
        }

        [Fact]
        public void ContactsAjoutesModifiesFiltresSupprimesApresConfirmation()
        {
            Ecran.Initialiser();
            FormContact f = Ecran.Ouvrir(new FormContact());
            Ajouter(f, "txt_nom_prenom", "Alami Ahmed");
            // The second contact is typed over the fields without clicking Nouveau. Saving still
            // creates id 2, as the update check shows.
            Ecran.Saisir(f, "txt_nom_prenom", "Dr Bennani");
            Ecran.Saisir(f, "txt_type_cnt", "Confrère");
            Ecran.Cliquer(f, "btn_enregistrer");
            // The name is stored in upper case.
            Assert.Equal("ALAMI AHMED", Ecran.Valeur("select nom_prenom from contact where id_cnt=1"));

            ClicLigne(f, "lst_contact", 1);
            Ecran.Saisir(f, "txt_email", "bennani@localhost");
            Ecran.Cliquer(f, "btn_modifier");
            Assert.Equal("bennani@localhost", Ecran.Valeur("select email from contact where id_cnt=2"));

            // Filtering on the type given to the second contact leaves one row. Clicking it
            // exposes its e-mail through Email_ret.
            Ecran.Saisir(f, "txt_type_cnt", "Confrère");
            Ecran.Cliquer(f, "btn_filtre");
            Assert.Equal(1, Grille(f, "lst_contact").RowCount);
            ClicLigne(f, "lst_contact", 0);
            Assert.Equal("bennani@localhost", f.Email_ret);
            Ecran.Cliquer(f, "btn_contact_tous");
            Assert.Equal(2, Grille(f, "lst_contact").RowCount);

            ClicLigne(f, "lst_contact", 0);
            // With No, the delete confirmation removes nothing. With Yes, one contact is deleted
            // and the last message is the deletion success text.
            Ecran.Reponse = DialogResult.No;
            Ecran.Cliquer(f, "btn_supprimer");
            Assert.Equal(2L, Ecran.Valeur("select count(*) from contact"));
            Ecran.Reponse = DialogResult.Yes;
            Ecran.Cliquer(f, "btn_supprimer");
            Assert.Equal(1L, Ecran.Valeur("select count(*) from contact"));
            Assert.Equal("Données supprimées avec succès", Ecran.Messages[Ecran.Messages.Count - 1]);
            f.Close();
        }
    }
}
