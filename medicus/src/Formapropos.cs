using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// "A propos de ...": the program's name and its data layer.
    /// </summary>
    public partial class Formapropos : Form
    {
        public Formapropos()
        {
            InitializeComponent();
            lbl_donnees.Text = "Couche d'accès aux données : " + typeof(Data).FullName;
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
