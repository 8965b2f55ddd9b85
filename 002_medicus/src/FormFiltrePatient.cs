// EMPTY SCREEN: placeholder until its issue writes the real screen.
using System.Windows.Forms;

namespace medicus
{
    public class FormFiltrePatient : Form
    {
        public FormFiltrePatient() { }
        public long Id_pat_ret { get; set; }
        public FormFiltrePatient(string identifiant) { }
    }
}
