// EMPTY SCREEN: placeholder until its issue writes the real screen.
using System.Windows.Forms;

namespace medicus
{
    public class FormUtilisateur : Form
    {
        public FormUtilisateur() { }
    }
}
