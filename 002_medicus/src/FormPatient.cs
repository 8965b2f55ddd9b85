// EMPTY SCREEN: placeholder until its issue writes the real screen.
using System.Windows.Forms;

namespace medicus
{
    public partial class FormPatient : Form
    {
        public FormPatient() { }
    }
}
