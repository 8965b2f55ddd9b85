using System;
using System.Windows.Forms;

namespace medicus
{
    /// <summary>
    /// Entry of an exam's result text: Enregistrer returns it in Resultat_ret ("" until then).
    /// </summary>
    public partial class FormResultatExamen : Form
    {
        public string Resultat_ret { get; set; }

        public FormResultatExamen(string titre)
        {
            InitializeComponent();
            Text = titre;
            Resultat_ret = "";
        }

        void Btn_enregistrerClick(object sender, EventArgs e)
        {
            Resultat_ret = txt_resultat.Text.Trim();
            Close();
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
