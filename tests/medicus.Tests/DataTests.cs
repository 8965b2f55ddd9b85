using System.Globalization;
using System.Threading;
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
            Profil p = new Profil { Id_profil = 1 };
            Data.RechercheId(p);
            Assert.Equal("Administrateur", p.Libelle_profil);
            Assert.Empty(Ecran.Messages);
        }

        [Fact]
        public void EnregistrerEtModifierEcriventUnMontantDecimalSousLaCultureFrancaise()
        {
            Ecran.Initialiser();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-MA");
            Acte a = new Acte { Id_act = 1, Libelle_act = "Consultation", Tarif_act = 150.5f, Id_gr_ac = 1 };
            Assert.True(Data.Enregistrer(a));
            Assert.Equal(150.5f, Ecran.Valeur("select tarif_act from acte where id_act=1"));
            a.Tarif_act = 99.25f;
            Assert.True(Data.Modifier(a));
            Assert.Equal(99.25f, Ecran.Valeur("select tarif_act from acte where id_act=1"));
        }
    }
}
