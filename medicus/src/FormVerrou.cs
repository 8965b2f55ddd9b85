using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Screen lock: covers the program until the login and password of a user are given.
    /// </summary>
    public partial class FormVerrou : Form
    {
        bool deverrouille;

        public FormVerrou()
        {
            InitializeComponent();
            // Covers the whole screen (WindowState Maximized does nothing without a window manager).
            Bounds = Screen.PrimaryScreen.Bounds;
        }

        void Btn_deverrouillerClick(object sender, EventArgs e)
        {
            try
            {
                if (Data.OrdreSqlParametreDataSet("Select id_user From utilisateur Where login=@login And mot_passe=@mot_passe",
                    new Dictionary<string, object> { { "@login", txt_login.Text.Trim() }, { "@mot_passe", txt_mot_passe.Text } }).Tables[0].Rows.Count > 0)
                {
                    deverrouille = true;
                    Close();
                }
                else
                {
                    Data.AfficherMessage("Login ou mot de passe incorrect !!!", "exc");
                    txt_mot_passe.Text = "";
                }
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void FormVerrouFormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the unlock button closes the screen (Alt+F4 does not).
            e.Cancel = !deverrouille && e.CloseReason == CloseReason.UserClosing;
        }
    }
}
