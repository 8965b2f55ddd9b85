// EMPTY SCREEN: placeholder until its issue writes the real screen.
using System.Windows.Forms;

namespace medicus
{
    public class FormEnregistrementAudio : Form
    {
        public string FicAudioRet { get; set; }
        public FormEnregistrementAudio(long id_pat) { }
    }
}
