using System.Windows.Forms;
using Xunit;

namespace medicus.Tests
{
    public class MedicamentTests
    {
        static void ClicLigne(DataGridView g, int ligne)
        {
            g.CurrentCell = g.Rows[ligne].Cells[0];
            g.GetType().GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(g, new object[] { new DataGridViewCellEventArgs(0, ligne) });
            Application.DoEvents();
        }

        [Fact]
        public void ChoixModeleRendLeModeleClique()
        {
            Ecran.Initialiser();
            Ecran.Lignes("insert into modele_ord values (3, 'Angine'); insert into modele_bio values (4, 'Bilan lipidique'); select 1");
            FormChoixModel f = new FormChoixModel("Biologie");
            Ecran.Ouvrir(f);
            DataGridView g = (DataGridView)Ecran.Champ(f, "lst_modele");
            Assert.Equal(1, g.RowCount);
            ClicLigne(g, 0);
            Assert.Equal((byte)4, f.Id_mod_ret);
            Assert.Equal("Bilan lipidique", f.Lib_mod_ret);
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }
    }
}
