// EMPTY SCREEN: placeholder until its issue writes the real screen.
using System.Windows.Forms;

namespace medicus
{
    public class FormClientEmail : Form
    {
        public FormClientEmail(string sujet, string fichier) { }
    }
}
