/*
 * Calls the generic Data helpers directly, with no form, after Ecran.Initialiser resets the
 * database. The helpers covered are reading a row back by key, writing a decimal amount under a
 * comma-decimal culture, and filtering or querying with a value that holds accents and an
 * apostrophe.
 */
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using MelreNo;
using Xunit;

namespace medicus.Tests
{
    public class DataTests
    {
        [Fact]
        public void RechercheIdRelitUneCleByte()
        {
            Ecran.Initialiser();
            // Only the key is set; RechercheId fills the other properties from the row, here
            // Libelle_profil.
            Profil p = new Profil { Id_profil = 1 };
            Data.RechercheId(p);
            Assert.Equal("Administrateur", p.Libelle_profil);
            Assert.Empty(Ecran.Messages);
        }

        [Fact]
        public void EnregistrerEtModifierEcriventUnMontantDecimalSousLaCultureFrancaise()
        {
            Ecran.Initialiser();
            // fr-MA writes 150.5 as '150,5', yet the stored values must stay 150.5 and 99.25. The
            // culture is not set back, so later code on this thread also runs under fr-MA.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-MA");
            Acte a = new Acte { Id_act = 1, Libelle_act = "Consultation", Tarif_act = 150.5f, Id_gr_ac = 1 };
            Assert.True(Data.Enregistrer(a));
            Assert.Equal(150.5f, Ecran.Valeur("select tarif_act from acte where id_act=1"));
            a.Tarif_act = 99.25f;
            Assert.True(Data.Modifier(a));
            Assert.Equal(99.25f, Ecran.Valeur("select tarif_act from acte where id_act=1"));
        }

        [Fact]
        public void ListeParCritereEtRequetePrennentLaValeurSaisieTelleQuelle()
        {
            Ecran.Initialiser();
            Data.Enregistrer(new Contact { Id_cnt = 1, Nom_prenom = "AÏT O'NEIL", Email = "", Type_cnt = "Confrère" });
            Data.Enregistrer(new Contact { Id_cnt = 2, Nom_prenom = "ALAMI", Email = "", Type_cnt = "Confrère" });
            DataGridView grille = new DataGridView();
            Data.ListeParCritere("Contact", new string[,] { { "type_cnt", "Confrère" } }, 1, grille);
            Assert.Equal(2, ((DataTable)grille.DataSource).Rows.Count);
            DataSet ds = Data.ListeParCritereDataSet("Contact", new string[,] { { "nom_prenom", "AÏT O'NEIL" }, { "id_cnt", "1" } }, 2);
            Assert.Equal(1, ds.Tables[0].Rows.Count);
            // Parameter values follow the SQL in order, @0 then @1, each prefixed with '<txt>' or
            // '<nbr>'; the integer id comes back as long.
            ds = Data.Requete(new string[] { "select id_cnt from contact where nom_prenom=@0 and id_cnt=@1", "<txt>AÏT O'NEIL", "<nbr>1" });
            Assert.Equal(1L, ds.Tables[0].Rows[0][0]);
            Assert.Empty(Ecran.Messages);
        }
    }
}
