/*
 * Checks a login and its current password against the utilisateur table, then stores a new
 * password typed identically twice. The lookup yields the user id, the user record is loaded by
 * that id, only Mot_passe is changed, and the record goes back through Data.Modifier.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Changes a user's password. MainForm keeps no current user, so the login and the current
    /// password are asked for, and the new password twice.
    /// </summary>
    public partial class FormMotPasse : Form
    {
        public FormMotPasse()
        {
            InitializeComponent();
        }

        void Btn_enregistrerClick(object sender, EventArgs e)
        {
            try
            {
                // The login is trimmed but the current password is matched exactly as typed; both
                // are passed as query parameters.
                DataRowCollection lignes = Data.OrdreSqlParametreDataSet("Select id_user From utilisateur Where login=@login And mot_passe=@mot_passe",
                    new Dictionary<string, object> { { "@login", txt_login.Text.Trim() }, { "@mot_passe", txt_mot_passe.Text } }).Tables[0].Rows;
                // Credentials are checked before the new password and its confirmation are
                // compared, so a wrong login is reported first.
                if (lignes.Count == 0)
                {
                    Data.AfficherMessage("Login ou mot de passe actuel incorrect !!!", "exc");
                }
                else if (txt_nouveau.Text != txt_confirmation.Text)
                {
                    Data.AfficherMessage("Le nouveau mot de passe et sa confirmation sont différents !!!", "exc");
                }
                else
                {
                    Utilisateur u = new Utilisateur();
                    // The unboxing cast needs id_user to come back as a 64-bit integer, or it
                    // throws into the catch below.
                    u.Id_user = (long)lignes[0][0];
                    Data.RechercheId(u);
                    u.Mot_passe = txt_nouveau.Text;
                    if (Data.Modifier(u))
                    {
                        Data.AfficherMessage("Mot de passe modifié avec succès", "inf");
                        // Only the password boxes are emptied, and only on success; the login
                        // stays filled.
                        txt_mot_passe.Text = txt_nouveau.Text = txt_confirmation.Text = "";
                    }
                    else
                    {
                        Data.AfficherMessage("Erreur détectée", "inf");
                    }
                }
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
