// EMPTY SCREEN: placeholder until its issue writes the real screen.
using System.Windows.Forms;

namespace medicus
{
    public class FormFamilleMedicament : Form
    {
        public FormFamilleMedicament() { }
        public int Id_type_med_ret { get; set; }
        public string Libelle_type_med_ret { get; set; }
    }
}
