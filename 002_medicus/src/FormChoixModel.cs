// EMPTY SCREEN: placeholder until its issue writes the real screen.
using System.Windows.Forms;

namespace medicus
{
    public class FormChoixModel : Form
    {
        public byte Id_mod_ret { get; set; }
        public string Lib_mod_ret { get; set; }
        public FormChoixModel(string type_modele) { }
    }
}
