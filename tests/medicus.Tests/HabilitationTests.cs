/*
 * Checks profiles, users, password changes and the lock screen through their forms. Each test
 * starts from Ecran.Initialiser, which provides the seeded Administrateur profile and the
 * admin/admin user. Ligne and Cocher stand in for a user clicking a grid row or ticking a task:
 * tasks are found by their displayed label, while profil_tache stores menu item names. Two tests
 * log in through MainForm by registering a FormConnexion handler before the menu click that opens
 * it, then read which menu items are enabled.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace medicus.Tests
{
    public class HabilitationTests
    {
        /// <summary>Clicks row i of the grid as a user does (current row, then CellClick).</summary>
        internal static void Ligne(Form f, string grille, int i)
        {
            DataGridView g = (DataGridView)Ecran.Champ(f, grille);
            g.CurrentCell = g.Rows[i].Cells[0];
            // Unlike FacturationTests.Grille, no DoEvents follows, so only the synchronous part of
            // the click has run when this returns.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(g, new object[] { new DataGridViewCellEventArgs(0, i) });
        }

        static void Cocher(Form f, string tache, bool coche)
        {
            CheckedListBox c = (CheckedListBox)Ecran.Champ(f, "chk_taches");
            // IndexOf returns -1 for a label missing from the list, and SetItemChecked then
            // throws, so a renamed task fails the test at once.
            c.SetItemChecked(c.Items.IndexOf(tache), coche);
        }

        [Fact]
        public void EnregistrerUnProfilAvecLesTachesCochees()
        {
            Ecran.Initialiser();
            FormProfil f = Ecran.Ouvrir(new FormProfil());
            Ecran.Saisir(f, "txt_libelle_profil", "Secrétariat");
            Cocher(f, "Gestion des Patients", true);
            Cocher(f, "Salle d'attente virtuelle", true);
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Contains("Données ajoutées avec succès", Ecran.Messages);
            // The seeded profile holds id 1, so the new one is expected as id 2. Its two ticked
            // labels are stored as sm_gestion_patient and sm_salle_attente.
            Assert.Equal("Secrétariat", Ecran.Valeur("select libelle_profil from profil where id_profil=2"));
            Assert.Equal("sm_gestion_patient,sm_salle_attente", Ecran.Valeur(
                "select string_agg(libelle_tache, ',' order by t.id_tache) from profil_tache p join tache t on t.id_tache=p.id_tache where id_profil=2"));
            // Counter row 1 is expected to move on to 3.
            Assert.Equal(3L, Ecran.Valeur("select compteur_table from compteur where id_compteur=1"));
            f.Close();
        }

        [Fact]
        public void UnProfilQuiPerdUneTacheNeLActivePlusALaConnexion()
        {
            Ecran.Initialiser();
            FormProfil f = Ecran.Ouvrir(new FormProfil());
            Ligne(f, "lst_profil", 0);
            Assert.Equal("Administrateur", ((Control)Ecran.Champ(f, "txt_libelle_profil")).Text);
            Cocher(f, "Examens Radiologiques", false);
            Ecran.Cliquer(f, "btn_modifier");
            f.Close();
            Assert.Contains("Données modifiées avec succès", Ecran.Messages);
            // Unticking one task is expected to leave the admin profile with 42 rows in
            // profil_tache.
            Assert.Equal(42L, Ecran.Valeur("select count(*) from profil_tache where id_profil=1"));

            MainForm m = Ecran.Ouvrir(new MainForm());
            // The timer runs this handler inside the login dialog's modal loop. The click on
            // btn_valider is expected to close that dialog, since a handler must close its form.
            Ecran.QuandOuvert<FormConnexion>(c =>
            {
                Ecran.Saisir(c, "txt_login", "admin");
                Ecran.Saisir(c, "txt_mot_passe", "admin");
                Ecran.Cliquer(c, "btn_valider");
            });
            Ecran.Cliquer(m, "sm_connexion");
            // The removed Examens Radiologiques task is expected to disable sm_radiologie at
            // login, while other items such as sm_contact stay enabled.
            Assert.False(((ToolStripMenuItem)Ecran.Champ(m, "sm_radiologie")).Enabled);
            Assert.True(((ToolStripMenuItem)Ecran.Champ(m, "sm_contact")).Enabled);
            m.Close();
        }

        [Fact]
        public void SupprimerUnProfilSeulementApresConfirmation()
        {
            Ecran.Initialiser();
            FormProfil f = Ecran.Ouvrir(new FormProfil());
            Ligne(f, "lst_profil", 0);
            // With No the profile must remain; with Yes both the profile and all its task rows are
            // expected to be gone.
            Ecran.Reponse = DialogResult.No;
            Ecran.Cliquer(f, "btn_supprimer");
            Assert.Equal(1L, Ecran.Valeur("select count(*) from profil"));
            Ecran.Reponse = DialogResult.Yes;
            Ecran.Cliquer(f, "btn_supprimer");
            Assert.Contains("Données supprimées avec succès", Ecran.Messages);
            Assert.Equal(0L, Ecran.Valeur("select count(*) from profil"));
            Assert.Equal(0L, Ecran.Valeur("select count(*) from profil_tache"));
            f.Close();
        }

        [Fact]
        public void EnregistrerUnUtilisateurAvecLeProfilChoisi()
        {
            Ecran.Initialiser();
            Ecran.Executer("insert into profil values (2, 'Secrétariat')");
            FormUtilisateur f = Ecran.Ouvrir(new FormUtilisateur());
            Ecran.Saisir(f, "txt_nom_user", "Amina Secrétaire");
            Ecran.Saisir(f, "txt_login", "amina");
            Ecran.Saisir(f, "txt_mot_passe", "sec");
            ((ComboBox)Ecran.Champ(f, "cmb_profil")).SelectedValue = (short)2;
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Contains("Données ajoutées avec succès", Ecran.Messages);
            // One concatenated string checks name, login, password and profile id in a single
            // query. Id 2 and counter row 2 at 3 follow from the seeded admin user.
            Assert.Equal("Amina Secrétaire|amina|sec|2", Ecran.Valeur(
                "select nom_user||'|'||login||'|'||mot_passe||'|'||id_profil from utilisateur where id_user=2"));
            Assert.Equal(3L, Ecran.Valeur("select compteur_table from compteur where id_compteur=2"));
            f.Close();
        }

        static FormMotPasse ChangerMotPasse(string actuel, string nouveau, string confirmation)
        {
            // Reinitialising here resets admin's password to 'admin' before each of the three
            // tests that use this helper.
            Ecran.Initialiser();
            FormMotPasse f = Ecran.Ouvrir(new FormMotPasse());
            Ecran.Saisir(f, "txt_login", "admin");
            Ecran.Saisir(f, "txt_mot_passe", actuel);
            Ecran.Saisir(f, "txt_nouveau", nouveau);
            Ecran.Saisir(f, "txt_confirmation", confirmation);
            Ecran.Cliquer(f, "btn_enregistrer");
            f.Close();
            return f;
        }

        [Fact]
        public void ChangerLeMotDePasse()
        {
            ChangerMotPasse("admin", "secret", "secret");
            Assert.Contains("Mot de passe modifié avec succès", Ecran.Messages);
            Assert.Equal("secret", Ecran.Valeur("select mot_passe from utilisateur where login='admin'"));
        }

        [Fact]
        public void LeMotDePasseActuelFauxEstRefuse()
        {
            ChangerMotPasse("faux", "secret", "secret");
            Assert.Contains("Login ou mot de passe actuel incorrect !!!", Ecran.Messages);
            // A refused change must leave the stored password unchanged.
            Assert.Equal("admin", Ecran.Valeur("select mot_passe from utilisateur where login='admin'"));
        }

        [Fact]
        public void DeuxNouveauxMotsDePasseDifferentsSontRefuses()
        {
            ChangerMotPasse("admin", "secret", "secert");
            Assert.Contains("Le nouveau mot de passe et sa confirmation sont différents !!!", Ecran.Messages);
            Assert.Equal("admin", Ecran.Valeur("select mot_passe from utilisateur where login='admin'"));
        }

        [Fact]
        public void LEcranDeVeilleNeSeLeveQuAvecUnLoginEtSonMotDePasse()
        {
            Ecran.Initialiser();
            FormVerrou f = Ecran.Ouvrir(new FormVerrou());
            // The lock screen is expected to refuse to close: it stays visible until a matching
            // login and password are entered.
            f.Close();
            Assert.True(f.Visible);
            Ecran.Saisir(f, "txt_login", "admin");
            Ecran.Saisir(f, "txt_mot_passe", "faux");
            Ecran.Cliquer(f, "btn_deverrouiller");
            Assert.Contains("Login ou mot de passe incorrect !!!", Ecran.Messages);
            Assert.True(f.Visible);
            Ecran.Saisir(f, "txt_mot_passe", "admin");
            Ecran.Cliquer(f, "btn_deverrouiller");
            Assert.False(f.Visible);
        }

        [Fact]
        public void LEcranDeVeilleNEstOffertQuEnEtantConnecte()
        {
            Ecran.Initialiser();
            MainForm m = Ecran.Ouvrir(new MainForm());
            ToolStripMenuItem veille = (ToolStripMenuItem)Ecran.Champ(m, "sm_ecran_veille");
            // Before any login the lock-screen menu item is disabled. The test expects it to
            // follow the connection state both ways.
            Assert.False(veille.Enabled);
            Ecran.QuandOuvert<FormConnexion>(c =>
            {
                Ecran.Saisir(c, "txt_login", "admin");
                Ecran.Saisir(c, "txt_mot_passe", "admin");
                Ecran.Cliquer(c, "btn_valider");
            });
            Ecran.Cliquer(m, "sm_connexion");
            Assert.True(veille.Enabled);
            Ecran.Cliquer(m, "sm_deconnexion");
            Assert.False(veille.Enabled);
            m.Close();
        }
    }
}
