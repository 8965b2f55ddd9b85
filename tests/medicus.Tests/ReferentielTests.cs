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
            DataGridView g = (DataGridView)Ecran.Champ(f, grille);
            foreach (DataGridViewRow r in g.Rows)
                if (r.Cells[col].Value.ToString() == valeur)
                {
                    g.CurrentCell = r.Cells[col];
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(g, new object[] { new DataGridViewCellEventArgs(col, r.Index) });
                    Application.DoEvents();
                    return;
                }
            throw new System.ArgumentException("no row " + valeur);
        }

        static string Dernier()
        {
            return Ecran.Messages[Ecran.Messages.Count - 1];
        }

        static void Entites()
        {
            Data.Enregistrer(new Entite { Code_ent = 1, Libelle_ent = "Ministère de la Santé", Code_conv = "C1" });
            Data.Enregistrer(new Entite { Code_ent = 2, Libelle_ent = "Banque Centrale", Code_conv = "C1" });
        }

        static void SaisirPatient(Form f, string identifiant, string nom, string adresse)
        {
            Ecran.Saisir(f, "txt_identifiant", identifiant);
            Ecran.Saisir(f, "txt_nom_prenom", nom);
            Ecran.Saisir(f, "txt_date_nais", "25/12/1980");
            Ecran.Saisir(f, "txt_statut", "Assuré");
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
            Assert.Equal("BEN SALAH Ali", Ecran.Valeur("select nom_prenom from patient where id_pat=1 and code_ent=2 and date_nais='1980-12-25' and adresse='12 rue d[qt]Arc'"));
            Assert.Equal(2L, Ecran.Valeur("select compteur_table from compteur where id_compteur=9"));

            ClicLigne(f, "lst_patient", 1, "P001");
            Assert.Equal("12 rue d'Arc", ((TextBox)Ecran.Champ(f, "txt_adresse")).Text);
            Assert.Equal("25/12/1980", ((TextBox)Ecran.Champ(f, "txt_date_nais")).Text);
            Ecran.Saisir(f, "txt_ville", "Sfax");
            ((ComboBox)Ecran.Champ(f, "txt_code_ent")).SelectedValue = 1;
            Ecran.Cliquer(f, "btn_modifier");
            Assert.Equal("Données modifiées avec succès", Ecran.Messages[1]);
            Assert.Equal("Sfax", Ecran.Valeur("select ville from patient where id_pat=1 and code_ent=1"));

            Ecran.Reponse = DialogResult.No;
            Ecran.Cliquer(f, "btn_supprimer");
            Assert.Equal("Voulez vous supprimer ce patient ?", Dernier());
            Assert.Equal(1L, Ecran.Valeur("select count(*) from patient"));
            Ecran.Reponse = DialogResult.Yes;
            Ecran.Cliquer(f, "btn_supprimer");
            Assert.Equal("Données supprimées avec succès", Dernier());
            Assert.Equal(0L, Ecran.Valeur("select count(*) from patient"));
            f.Close();
        }

        [Fact]
        public void PatientSansNomNestPasEnregistre()
        {
            Ecran.Initialiser();
            Entites();
            FormPatient f = Ecran.Ouvrir(new FormPatient());
            SaisirPatient(f, "P002", "", "");
            Ecran.Cliquer(f, "btn_enregistrer");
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
            Assert.Equal(0L, f.Id_pat_ret);
            Ecran.Saisir(f, "txt_nom_prenom", "gharb");
            Ecran.Cliquer(f, "btn_filtre");
            Assert.Single(((DataGridView)Ecran.Champ(f, "lst_patient")).Rows);
            ClicLigne(f, "lst_patient", 2, "GHARBI Sami");
            Assert.Equal(8L, f.Id_pat_ret);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.False(f.Visible);

            f = Ecran.Ouvrir(new FormFiltrePatient("A-100"));
            Assert.Single(((DataGridView)Ecran.Champ(f, "lst_patient")).Rows);
            ClicLigne(f, "lst_patient", 1, "A-100");
            Assert.Equal(7L, f.Id_pat_ret);
        }
    }
}
