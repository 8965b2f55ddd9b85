using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// The dossier buttons of FormPatient: documents made for the selected patient
    /// (txt_id_pat holds its id).
    /// </summary>
    public partial class FormPatient
    {
        void Btn_ordonnanceClick(object sender, EventArgs e) { }

        void Btn_examen_bioClick(object sender, EventArgs e) { }

        void Btn_examen_radClick(object sender, EventArgs e) { }

        void Btn_certificatClick(object sender, EventArgs e) { }

        void Btn_compte_renduClick(object sender, EventArgs e) { }
    }
}
