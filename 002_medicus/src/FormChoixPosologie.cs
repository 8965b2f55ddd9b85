// EMPTY SCREEN: placeholder until its issue writes the real screen.
using System.Windows.Forms;

namespace medicus
{
    public class FormChoixPosologie : Form
    {
        public FormChoixPosologie() { }
        public string Lib_pos_ret { get; set; }
    }
}
