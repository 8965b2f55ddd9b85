/*
 * Drives the reference-data forms (patients, the patient filter, groups of acts, acts, organismes
 * and conventions) the way a user would, through Ecran. Each test calls Ecran.Initialiser, seeds
 * rows with Data.Enregistrer where it needs them, fills controls by name and clicks buttons. It
 * then checks both the messages shown and the stored rows read back through Ecran.Valeur.
 * ClicLigne stands in for a cell click so that a form loads the chosen row back into its fields.
 * Ecran.Messages collects messages in the order they were shown, so tests read them by index or
 * take the last one with Dernier.
 */
using System.Reflection;
using System.Windows.Forms;
using MelreNo;
using Xunit;

namespace medicus.Tests
{
    public class ReferentielTests
    {
        /// <summary>Clicks the grid row whose column col holds valeur (as a user clicks a cell).</summary>
        static void ClicLigne(Form f, string grille, int col, string valeur)
        {
            // Scans the rows in order and stops at the first row whose cell text equals valeur, so
            // a duplicate value further down is never reached.
            DataGridView g = (DataGridView)Ecran.Champ(f, grille);
            foreach (DataGridViewRow r in g.Rows)
                if (r.Cells[col].Value.ToString() == valeur)
                {
                    // CurrentCell is set before the click is raised so that a handler reading
                    // CurrentRow sees the clicked row rather than the previously selected one.
                    g.CurrentCell = r.Cells[col];
                    // OnCellClick is protected, so it is reached through reflection to raise the
                    // grid's CellClick handlers exactly as a real click would.
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(g, new object[] { new DataGridViewCellEventArgs(col, r.Index) });
                    // Lets queued window messages run so the form has finished reacting to the
                    // click before the caller asserts on its fields.
                    Application.DoEvents();
                    return;
                }
            // Reached only when no row matches, so a mistyped value fails the test here rather
            // than leaving the form unchanged.
            throw new System.ArgumentException("no row " + valeur);
        }

        static string Dernier()
        {
            // Throws ArgumentOutOfRangeException when no message was shown, because the index
            // becomes -1.
            return Ecran.Messages[Ecran.Messages.Count - 1];
        }

        /// <summary>
        /// Seeds two entités under convention C1 with codes 1 and 2, which the patient tests pick
        /// through the txt_code_ent combo.
        /// </summary>
        static void Entites()
        {
            Data.Enregistrer(new Entite { Code_ent = 1, Libelle_ent = "Ministère de la Santé", Code_conv = "C1" });
            Data.Enregistrer(new Entite { Code_ent = 2, Libelle_ent = "Banque Centrale", Code_conv = "C1" });
        }

        /// <summary>
        /// Fills every field a patient needs except the entité. The date is typed as dd/MM/yyyy and
        /// the statut combo is set to its first entry. Callers pass an empty name to test
        /// validation.
        /// </summary>
        static void SaisirPatient(Form f, string identifiant, string nom, string adresse)
        {
            Ecran.Saisir(f, "txt_identifiant", identifiant);
            Ecran.Saisir(f, "txt_nom_prenom", nom);
            Ecran.Saisir(f, "txt_date_nais", "25/12/1980");
            ((ComboBox)Ecran.Champ(f, "txt_statut")).SelectedIndex = 0;
            Ecran.Saisir(f, "txt_adresse", adresse);
            Ecran.Saisir(f, "txt_ville", "Tunis");
            Ecran.Saisir(f, "txt_telephone", "71000000");
        }

        [Fact]
        public void PatientAjouteModifieSupprimeAvecSonEntite()
        {
            Ecran.Initialiser();
            Entites();
            FormPatient f = Ecran.Ouvrir(new FormPatient());
            SaisirPatient(f, "P001", "BEN SALAH Ali", "12 rue d'Arc");
            ((ComboBox)Ecran.Champ(f, "txt_code_ent")).SelectedValue = 2;
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Equal("Données ajoutées avec succès", Ecran.Messages[0]);
            // The date typed as 25/12/1980 is stored as 1980-12-25. The apostrophe in the address
            // is stored as the [qt] marker, while the form still shows it as typed.
            Assert.Equal("BEN SALAH Ali", Ecran.Valeur("select nom_prenom from patient where id_pat=1 and code_ent=2 and date_nais='1980-12-25' and adresse='12 rue d[qt]Arc'"));
            // After one patient is added, counter 9 holds 2: the counter row keeps the next free
            // patient id, and the first patient took id 1.
            Assert.Equal(2L, Ecran.Valeur("select compteur_table from compteur where id_compteur=9"));

            // Clicking the identifiant cell loads the stored row back into the form, with the
            // apostrophe and the dd/MM/yyyy date restored.
            ClicLigne(f, "lst_patient", 1, "P001");
            Assert.Equal("12 rue d'Arc", ((TextBox)Ecran.Champ(f, "txt_adresse")).Text);
            Assert.Equal("25/12/1980", ((TextBox)Ecran.Champ(f, "txt_date_nais")).Text);
            Ecran.Saisir(f, "txt_ville", "Sfax");
            ((ComboBox)Ecran.Champ(f, "txt_code_ent")).SelectedValue = 1;
            Ecran.Cliquer(f, "btn_modifier");
            Assert.Equal("Données modifiées avec succès", Ecran.Messages[1]);
            Assert.Equal("Sfax", Ecran.Valeur("select ville from patient where id_pat=1 and code_ent=1"));

            // Ecran.Reponse answers the confirmation dialog. With No, the question is still
            // recorded but the patient count stays at 1.
            Ecran.Reponse = DialogResult.No;
            Ecran.Cliquer(f, "btn_supprimer");
            Assert.Equal("Voulez vous supprimer ce patient ?", Dernier());
            Assert.Equal(1L, Ecran.Valeur("select count(*) from patient"));
            Ecran.Reponse = DialogResult.Yes;
            Ecran.Cliquer(f, "btn_supprimer");
            Assert.Equal("Données supprimées avec succès", Dernier());
            Assert.Equal(0L, Ecran.Valeur("select count(*) from patient"));

            // After Nouveau, the first statut can be picked again.
            Ecran.Cliquer(f, "btn_nouveau");
            SaisirPatient(f, "P003", "TRABELSI Sami", "3 rue de Rome");
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Equal("Assuré", Ecran.Valeur("select statut from patient where identifiant='P003'"));
            f.Close();
        }

        [Fact]
        public void PatientSansNomNestPasEnregistre()
        {
            Ecran.Initialiser();
            Entites();
            FormPatient f = Ecran.Ouvrir(new FormPatient());
            // Both the name and the address are left empty, so the form refuses to save.
            SaisirPatient(f, "P002", "", "");
            Ecran.Cliquer(f, "btn_enregistrer");
            // The entité combo was never set in this test, and the message covers both the name
            // and the entité.
            Assert.Equal("Veuillez renseigner le nom et l'entité du patient!!!", Ecran.Messages[0]);
            Assert.Equal(0L, Ecran.Valeur("select count(*) from patient"));
            f.Close();
        }

        [Fact]
        public void FiltrePatientParNomEtParIdentifiantRenvoieLePatientClique()
        {
            Ecran.Initialiser();
            Entites();
            Data.Enregistrer(new Patient { Id_pat = 7, Identifiant = "A-100", Nom_prenom = "TRABELSI Mona", Adresse = "", Observation = "", Code_ent = 1 });
            Data.Enregistrer(new Patient { Id_pat = 8, Identifiant = "B-200", Nom_prenom = "GHARBI Sami", Adresse = "", Observation = "", Code_ent = 2 });

            FormFiltrePatient f = Ecran.Ouvrir(new FormFiltrePatient());
            // Id_pat_ret stays 0 until a row is picked.
            Assert.Equal(0L, f.Id_pat_ret);
            // The lowercase fragment gharb still matches GHARBI Sami, so this test expects the
            // name filter to ignore case and match part of the name.
            Ecran.Saisir(f, "txt_nom_prenom", "gharb");
            Ecran.Cliquer(f, "btn_filtre");
            Assert.Single(((DataGridView)Ecran.Champ(f, "lst_patient")).Rows);
            // Column 2 holds the name in this grid, column 1 the identifiant.
            ClicLigne(f, "lst_patient", 2, "GHARBI Sami");
            Assert.Equal(8L, f.Id_pat_ret);
            // Picking a row closes the dialog with OK and hides it, handing the patient id back
            // through Id_pat_ret.
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.False(f.Visible);

            // The constructor argument pre-filters on the identifiant, so the grid already holds
            // one row without clicking btn_filtre.
            f = Ecran.Ouvrir(new FormFiltrePatient("A-100"));
            Assert.Single(((DataGridView)Ecran.Champ(f, "lst_patient")).Rows);
            ClicLigne(f, "lst_patient", 1, "A-100");
            Assert.Equal(7L, f.Id_pat_ret);
        }

        [Fact]
        public void DeuxGroupesEtTroisActesListesAvecLeLibelleDuGroupe()
        {
            Ecran.Initialiser();
            FormGroupeActe g = Ecran.Ouvrir(new FormGroupeActe());
            foreach (string lib in new[] { "Consultations", "Radiologie" })
            {
                Ecran.Saisir(g, "txt_libelle_gr_ac", lib);
                Ecran.Cliquer(g, "btn_enregistrer");
            }
            Assert.Equal("Radiologie", Ecran.Valeur("select libelle_gr_ac from groupeacte where id_gr_ac=2"));
            // The groupeacte counter starts at 1 (see GroupeSansLibelleNestPasEnregistre). After
            // two saves it holds 3, and Radiologie got id 2.
            Assert.Equal(3L, Ecran.Valeur("select compteur_table from compteur where id_compteur=4"));
            g.Close();

            FormActe f = Ecran.Ouvrir(new FormActe());
            ComboBox groupe = (ComboBox)Ecran.Champ(f, "txt_id_gr_ac");
            // Each tuple holds the libellé, the tariff as typed and the group id. The tariff 40,5
            // uses a decimal comma.
            foreach (var a in new[] { ("Consultation générale", "25", 1), ("Consultation spécialisée", "40,5", 1), ("Radio du thorax", "60", 2) })
            {
                Ecran.Saisir(f, "txt_libelle_act", a.Item1);
                Ecran.Saisir(f, "txt_tarif_act", a.Item2);
                groupe.SelectedValue = a.Item3;
                Ecran.Cliquer(f, "btn_enregistrer");
            }
            Assert.Equal("Données ajoutées avec succès", Dernier());
            Assert.Equal(3L, Ecran.Valeur("select count(*) from acte"));
            // The typed 40,5 is stored as the float 40.5 for act 2 in group 1.
            Assert.Equal(40.5f, Ecran.Valeur("select tarif_act from acte where id_act=2 and id_gr_ac=1"));
            // The acte counter likewise moves from 1 to 4 after three saves.
            Assert.Equal(4L, Ecran.Valeur("select compteur_table from compteur where id_compteur=5"));
            ClicLigne(f, "lst_acte", 1, "Radio du thorax");
            // The acts grid shows the group's libellé next to each act. Clicking an act also sets
            // the group combo and the tariff box.
            Assert.Equal("Radiologie", ((DataGridView)Ecran.Champ(f, "lst_acte")).CurrentRow.Cells["libelle_gr_ac"].Value);
            Assert.Equal("Radiologie", groupe.Text);
            Assert.Equal("60", ((TextBox)Ecran.Champ(f, "txt_tarif_act")).Text);
            f.Close();
        }

        [Fact]
        public void GroupeSansLibelleNestPasEnregistre()
        {
            Ecran.Initialiser();
            FormGroupeActe g = Ecran.Ouvrir(new FormGroupeActe());
            Ecran.Cliquer(g, "btn_enregistrer");
            Assert.Equal("Veuillez renseigner le libellé!!!", Ecran.Messages[0]);
            Assert.Equal(0L, Ecran.Valeur("select count(*) from groupeacte"));
            // A refused save does not advance the counter, which stays at its starting value 1.
            Assert.Equal(1L, Ecran.Valeur("select compteur_table from compteur where id_compteur=4"));
            g.Close();
        }

        [Fact]
        public void DeuxOrganismesLeNomCompletGardeSonApostrophe()
        {
            Ecran.Initialiser();
            FormOrganisme f = Ecran.Ouvrir(new FormOrganisme());
            foreach (var o in new[] { ("CNAM", "Caisse Nationale d'Assurance Maladie"), ("STAR", "Société Tunisienne d'Assurances") })
            {
                Ecran.Saisir(f, "txt_nom_org_abreg", o.Item1);
                Ecran.Saisir(f, "txt_nom_org_comp", o.Item2);
                Ecran.Saisir(f, "txt_type_org", "Caisse");
                Ecran.Saisir(f, "txt_adresse_org", "Tunis");
                Ecran.Cliquer(f, "btn_enregistrer");
            }
            Assert.Equal("Données ajoutées avec succès", Dernier());
            // As for patients, the apostrophe of the full name is stored as [qt] and shown back as
            // typed once the row is clicked.
            Assert.Equal("Caisse Nationale d[qt]Assurance Maladie", Ecran.Valeur("select nom_org_comp from organisme where code_org=1"));
            Assert.Equal("STAR", Ecran.Valeur("select nom_org_abreg from organisme where code_org=2"));
            ClicLigne(f, "lst_organisme", 1, "CNAM");
            Assert.Equal("Caisse Nationale d'Assurance Maladie", ((TextBox)Ecran.Champ(f, "txt_nom_org_comp")).Text);
            f.Close();
        }

        [Fact]
        public void ConventionAvecDeuxTarifsEtDeuxEntites()
        {
            Ecran.Initialiser();
            Data.Enregistrer(new Organisme { Code_org = 1, Nom_org_abreg = "CNAM", Nom_org_comp = "Caisse d'Assurance", Type_org = "", Adresse_org = "Tunis", Contact_org = "" });
            Data.Enregistrer(new Acte { Id_act = 1, Libelle_act = "Consultation", Tarif_act = 25, Id_gr_ac = 1 });
            Data.Enregistrer(new Acte { Id_act = 2, Libelle_act = "Echographie", Tarif_act = 60, Id_gr_ac = 1 });
            FormConvetion f = Ecran.Ouvrir(new FormConvetion());
            // The first save with nothing filled only shows the validation message.
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Equal("Veuillez renseigner le code, le libellé et l'organisme de la convention!!!", Dernier());
            Ecran.Saisir(f, "txt_code_conv", "CNV-01");
            Ecran.Saisir(f, "txt_libelle_conv", "Convention CNAM");
            Ecran.Cliquer(f, "btn_enregistrer");
            // The organisme combo was never set, yet the convention is stored with code_org 1, the
            // only organisme seeded.
            Assert.Equal(1, Ecran.Valeur("select code_org from convention where code_conv='CNV-01'"));

            // The convention must be selected in the grid before tariffs and entités are added, so
            // that they attach to CNV-01.
            ClicLigne(f, "lst_convention", 0, "CNV-01");
            ComboBox acte = (ComboBox)Ecran.Champ(f, "txt_id_act");
            foreach (var t in new[] { (1L, "20"), (2L, "45,5") })
            {
                // The acts combo's values are long, so the act ids are given as 1L and 2L.
                acte.SelectedValue = t.Item1;
                Ecran.Saisir(f, "txt_tarif_conv", t.Item2);
                Ecran.Cliquer(f, "btn_ajouter_tarif");
            }
            foreach (string ent in new[] { "Ministère de la Santé", "Banque Centrale" })
            {
                // Each added entité is typed by libellé. The one added second gets code 2 and,
                // like the first, is tied to CNV-01.
                Ecran.Saisir(f, "txt_libelle_ent", ent);
                Ecran.Cliquer(f, "btn_ajouter_ent");
            }
            Assert.Equal(45.5f, Ecran.Valeur("select tarif_conv from req_det_convention where code_conv='CNV-01' and libelle_act='Echographie'"));
            Assert.Equal(2L, Ecran.Valeur("select count(*) from det_convention where code_conv='CNV-01'"));
            Assert.Equal("Banque Centrale", Ecran.Valeur("select libelle_ent from entite where code_ent=2 and code_conv='CNV-01'"));
            // Entité 1 is reached back to the organisme's full name through don_organisme, with
            // the apostrophe still stored as [qt].
            Assert.Equal("Caisse d[qt]Assurance", Ecran.Valeur("select nom_org_comp from don_organisme where code_ent=1"));
            Assert.Equal(2, ((DataGridView)Ecran.Champ(f, "lst_entite")).Rows.Count);

            // Column 2 of the tariff grid shows the act's libellé, so the Consultation tariff is
            // the one selected.
            ClicLigne(f, "lst_det", 2, "Consultation");
            Ecran.Reponse = DialogResult.No;
            Ecran.Cliquer(f, "btn_supprimer_tarif");
            Assert.Equal("Voulez vous supprimer ce tarif ?", Dernier());
            Assert.Equal(2L, Ecran.Valeur("select count(*) from det_convention"));
            Ecran.Reponse = DialogResult.Yes;
            Ecran.Cliquer(f, "btn_supprimer_tarif");
            Assert.Equal("Données supprimées avec succès", Dernier());
            // Only the Echographie tariff (act 2) remains once the confirmed delete removes
            // Consultation.
            Assert.Equal(2L, Ecran.Valeur("select id_act from det_convention"));
            Assert.Single(((DataGridView)Ecran.Champ(f, "lst_det")).Rows);
            f.Close();
        }
    }
}
