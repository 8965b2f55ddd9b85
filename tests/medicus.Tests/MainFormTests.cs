/*
 * Drives the main window and the login dialog through the shared Ecran helpers against a freshly
 * initialised database, then checks which menus are visible or enabled, which messages were shown
 * and which rows were written. Connecter is the common entry point: it opens MainForm, arranges
 * for the login dialog to be filled in and validated as soon as it appears, then clicks the button
 * that opens it. Several tests change the profil_tache or tache tables before logging in, so the
 * menu state they assert comes from those rows. Tests that log out or quit call
 * MelreNo.Data.Connexion again at the end.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace medicus.Tests
{
    public class MainFormTests
    {
        static MainForm Connecter(string bouton, string login = "admin", string mot_passe = "admin")
        {
            MainForm m = Ecran.Ouvrir(new MainForm());
            // The handler is registered before the click below because the login form only opens
            // during that click. It fills both fields and validates, so the caller gets a main
            // window that is already logged in.
            Ecran.QuandOuvert<FormConnexion>(f =>
            {
                Ecran.Saisir(f, "txt_login", login);
                Ecran.Saisir(f, "txt_mot_passe", mot_passe);
                Ecran.Cliquer(f, "btn_valider");
            });
            Ecran.Cliquer(m, bouton);
            return m;
        }

        /// <summary>
        /// Menu items are read through Ecran.Champ and cast, so a control name that is not a
        /// ToolStripMenuItem fails here with an InvalidCastException.
        /// </summary>
        static ToolStripMenuItem Item(Form f, string name) => (ToolStripMenuItem)Ecran.Champ(f, name);

        [Fact]
        public void ConnexionAdminAfficheLesMenusEtActiveLesTachesDuProfil()
        {
            Ecran.Initialiser();
            MainForm avant = Ecran.Ouvrir(new MainForm());
            // Before any login, only the program menu is visible. This is the baseline the
            // logged-in checks are compared with.
            Assert.False(Item(avant, "m_configuration").Available);
            Assert.True(Item(avant, "m_programme").Available);
            avant.Close();

            MainForm m = Connecter("sm_connexion");
            foreach (string menu in new[] { "m_configuration", "m_referentiel", "m_prestation", "m_outils", "m_reporting" })
                Assert.True(Item(m, menu).Available);
            Assert.True(Item(m, "sm_acte").Enabled);
            Assert.True(Item(m, "sm_deconnexion").Enabled);
            Assert.False(Item(m, "sm_connexion").Enabled);
            Assert.EndsWith("ADMINISTRATEUR", m.Text);
            m.Close();
        }

        [Fact]
        public void UneTacheRetireeDuProfilResteInactive()
        {
            Ecran.Initialiser();
            // Removing the profile's link to the sm_acte task is enough to keep that item
            // disabled. The sm_groupe_acte item, whose link is kept, stays enabled.
            Ecran.Executer("delete from profil_tache where id_tache=(select id_tache from tache where libelle_tache='sm_acte')");
            MainForm m = Connecter("sm_connexion");
            Assert.False(Item(m, "sm_acte").Enabled);
            Assert.True(Item(m, "sm_groupe_acte").Enabled);
            m.Close();
        }

        [Fact]
        public void UnProfilSansLaTacheDeconnexionPeutSeDeconnecter()
        {
            Ecran.Initialiser();
            Ecran.Executer("delete from profil_tache where id_tache=(select id_tache from tache where libelle_tache='sm_deconnexion')");
            MainForm m = Connecter("sm_connexion");
            // Even without its task row, the logout item is enabled and works, as the success
            // message shows.
            Assert.True(Item(m, "sm_deconnexion").Enabled);
            Ecran.Cliquer(m, "ic_deconnexion");
            Assert.Contains("Déconnexion réusie", Ecran.Messages);
            m.Close();
            MelreNo.Data.Connexion();
        }

        [Theory]
        [InlineData("admin", "faux", "Login ou mot de passe incorrect !!!")]
        [InlineData("", "admin", "Veuillez renseigner le login et le mot de passe!!!")]
        public void ConnexionRefusee(string login, string mot_passe, string message)
        {
            Ecran.Initialiser();
            FormConnexion f = Ecran.Ouvrir(new FormConnexion());
            Ecran.Saisir(f, "txt_login", login);
            Ecran.Saisir(f, "txt_mot_passe", mot_passe);
            Ecran.Cliquer(f, "btn_valider");
            Assert.Contains(message, Ecran.Messages);
            // A refused login must leave connexion_ret different from "ok", whether the password
            // is wrong or the login is empty.
            Assert.NotEqual("ok", f.connexion_ret);
            f.Close();
        }

        [Fact]
        public void BoutonsDeLaBarreConnexionDeconnexionQuitter()
        {
            Ecran.Initialiser();
            MainForm m = Connecter("ic_connexion");
            Assert.True(Item(m, "m_referentiel").Available);

            Ecran.Cliquer(m, "ic_deconnexion");
            Assert.Contains("Déconnexion réusie", Ecran.Messages);
            Assert.False(Item(m, "m_referentiel").Available);
            Assert.True(Item(m, "sm_connexion").Enabled);

            // Ecran.Reponse sets the answer given to the quit confirmation. With No the window
            // survives; with Yes it is disposed.
            Ecran.Reponse = DialogResult.No;
            Ecran.Cliquer(m, "ic_quitter");
            Assert.Contains("Voulez vous quitter le programme ?", Ecran.Messages);
            Assert.False(m.IsDisposed);
            Ecran.Reponse = DialogResult.Yes;
            Ecran.Cliquer(m, "ic_quitter");
            Assert.True(m.IsDisposed);
            MelreNo.Data.Connexion();
        }

        [Fact]
        public void GenerationDesTachesAjouteUneTacheParArticleDeMenu()
        {
            Ecran.Initialiser();
            MainForm m = Connecter("sm_connexion");
            // The table is emptied first, so the count of 43 comes only from the generation click
            // and not from rows already there.
            Ecran.Executer("delete from tache");
            Ecran.Cliquer(m, "sm_gen_tache");
            Assert.Equal(43L, Ecran.Valeur("select count(*) from tache"));
            // The stored description keeps the "[qt]" marker exactly as written.
            Assert.Equal("Groupe d[qt]Actes", Ecran.Valeur("select description from tache where libelle_tache='sm_groupe_acte'"));
            Assert.Equal(87L, Ecran.Valeur("select compteur_table from compteur where id_compteur=28"));
            m.Close();
        }
    }
}
