/*
 * xUnit tests that drive the configuration screens through the Ecran helper. They type into
 * fields, click buttons by control name and then check the messages shown and the database values.
 * Each test that touches the database calls Ecran.Initialiser first. The parameter test also
 * changes parametre.xml and puts back its previous text.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace medicus.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void ModifierLeCabinet()
        {
            Ecran.Initialiser();
            FormPs f = Ecran.Ouvrir(new FormPs());
            // The cabinet screen opens with the stored name already loaded.
            Assert.Equal("Cabinet Médical", ((Control)Ecran.Champ(f, "txt_nom_rs_ps")).Text);
            Ecran.Saisir(f, "txt_ville_ps", "Casablanca");
            Ecran.Cliquer(f, "btn_modifier");
            Assert.Contains("Données modifiées avec succès", Ecran.Messages);
            // The save must reach table ps, in row id_ps 1.
            Assert.Equal("Casablanca", Ecran.Valeur("select ville_ps from ps where id_ps=1"));
            f.Close();
        }

        [Fact]
        public void EnregistrerUnPraticienAvecLeCompteur3()
        {
            Ecran.Initialiser();
            FormPraticien f = Ecran.Ouvrir(new FormPraticien());
            Ecran.Saisir(f, "txt_nom_pra", "Dr Alami");
            Ecran.Saisir(f, "txt_specialite_pra", "Pédiatrie");
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Contains("Données ajoutées avec succès", Ecran.Messages);
            // The new praticien gets id 2 and is attached to cabinet 1.
            Assert.Equal("Dr Alami|Pédiatrie|1", Ecran.Valeur("select nom_pra||'|'||specialite_pra||'|'||id_ps from praticien where id_pra=2"));
            // After the save, the counter with id 3 must read 3. The expected value is written as
            // a long.
            Assert.Equal(3L, Ecran.Valeur("select compteur_table from compteur where id_compteur=3"));
            f.Close();
        }

        [Fact]
        public void ModifierUnPraticienChoisiDansLaListe()
        {
            Ecran.Initialiser();
            FormPraticien f = Ecran.Ouvrir(new FormPraticien());
            // Choosing the first row of the list must load that praticien into the fields, as the
            // next assertion checks.
            HabilitationTests.Ligne(f, "lst_praticien", 0);
            Assert.Equal("Dr Praticien", ((Control)Ecran.Champ(f, "txt_nom_pra")).Text);
            Ecran.Saisir(f, "txt_tel_pra", "0600000000");
            Ecran.Cliquer(f, "btn_modifier");
            Assert.Contains("Données modifiées avec succès", Ecran.Messages);
            // Only the phone changes; the name read back is the one loaded from the list.
            Assert.Equal("Dr Praticien|0600000000", Ecran.Valeur("select nom_pra||'|'||tel_pra from praticien where id_pra=1"));
            f.Close();
        }

        [Fact]
        public void ChangerLeMedecinEtUnParametreDansLeFichier()
        {
            Ecran.Initialiser();
            // A second praticien gives the doctor combo the value 2 to select.
            Ecran.Executer("insert into praticien values (2, 'Dr Alami', '', '', '', '', 1)");
            // The file text is kept so that the finally block restores it even when an assertion
            // fails, and later tests read the original parameters.
            string avant = File.ReadAllText("parametre.xml");
            try
            {
                FormParam f = Ecran.Ouvrir(new FormParam());
                ((ComboBox)Ecran.Champ(f, "cmb_medecin")).SelectedValue = 2L;
                DataGridView g = (DataGridView)Ecran.Champ(f, "lst_param");
                // The SMTP row is found by the name in its first cell, not by position.
                foreach (DataGridViewRow r in g.Rows)
                    if ((string)r.Cells[0].Value == "SERVEUR_SMTP") r.Cells[1].Value = "smtp.cabinet";
                Ecran.Cliquer(f, "btn_enregistrer");
                f.Close();
                Assert.Contains("Données modifiées avec succès", Ecran.Messages);
                string apres = File.ReadAllText("parametre.xml");
                Assert.Contains("<MEDECIN valeur=\"2\" />", apres);
                Assert.Contains("<SERVEUR_SMTP valeur=\"smtp.cabinet\" />", apres);
                // TYPEDB is left unchanged on the screen, so this shows that saving keeps the
                // entries that were not edited.
                Assert.Contains("<TYPEDB valeur=\"pgsql\" />", apres);
            }
            finally
            {
                File.WriteAllText("parametre.xml", avant);
            }
        }

        [Fact]
        public void AProposDonneLeNomDuProgrammeEtDeLaCoucheDeDonnees()
        {
            // No Initialiser here: the form reads only a type name, not the database.
            Formapropos f = Ecran.Ouvrir(new Formapropos());
            Assert.Equal("MEDICUS : Logiciel de Gestion de Cabinet Médical", ((Control)Ecran.Champ(f, "lbl_titre")).Text);
            Assert.Equal("Couche d'accès aux données : MelreNo.Data", ((Control)Ecran.Champ(f, "lbl_donnees")).Text);
            f.Close();
        }

        [Fact]
        public void LeGuideDUtilisationSOuvreSansErreur()
        {
            Ecran.Initialiser();
            MainForm m = Ecran.Ouvrir(new MainForm());
            Ecran.Cliquer(m, "sm_aide");
            // An empty Messages list after opening the help is taken to mean that no error was
            // shown.
            Assert.Empty(Ecran.Messages);
            m.Close();
        }
    }
}
