using System.Windows.Forms;
using Xunit;

namespace medicus.Tests
{
    public class RadioTests
    {
        [Fact]
        public void EnregistrerAjouteUnExamenAvecLeCompteur18()
        {
            Ecran.Initialiser();
            FormRadio f = Ecran.Ouvrir(new FormRadio());
            Ecran.Saisir(f, "txt_lib_radio", "Radio du thorax");
            Ecran.Cliquer(f, "btn_enregistrer");
            Assert.Equal("Radio du thorax", Ecran.Valeur("select lib_radio from radio where id_radio=1"));
            Assert.Equal(2L, Ecran.Valeur("select compteur_table from compteur where id_compteur=18"));
            f.Close();
        }
    }
}
