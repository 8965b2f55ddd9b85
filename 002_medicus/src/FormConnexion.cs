// EMPTY SCREEN: placeholder until its issue writes the real screen.
using System.Windows.Forms;

namespace medicus
{
    public class FormConnexion : Form
    {
        public FormConnexion() { }
        public string connexion_ret;
        public long Id_user_ret;
        public string Nom_user_ret;
    }
}
