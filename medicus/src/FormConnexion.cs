/*
 * Loads the database type and connection string from parametre.xml into Data, opens the
 * connection, then runs a parameterised lookup in utilisateur. A match fills the public return
 * fields and closes the form. Any other outcome, including Annuler, leaves connexion_ret empty,
 * which the caller reads as a failed login.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// The login screen. Each Valider opens the connection named in parametre.xml, then checks the
    /// login and the password against utilisateur. MainForm reads connexion_ret, Id_user_ret and
    /// Nom_user_ret after ShowDialog.
    /// </summary>
    public partial class FormConnexion : Form
    {
        /// <summary>
        /// Stays empty until a matching row is found; "ok" is the only value ever set.
        /// </summary>
        public string connexion_ret = "";
        public long Id_user_ret;
        public string Nom_user_ret;

        public FormConnexion()
        {
            InitializeComponent();
        }

        void Btn_validerClick(object sender, EventArgs e)
        {
            try
            {
                // The login is trimmed both here and in the query, while the password is used
                // exactly as typed.
                if (txt_login.Text.Trim() == "" || txt_mot_passe.Text == "")
                {
                    Data.AfficherMessage("Veuillez renseigner le login et le mot de passe!!!", "inf");
                    return;
                }
                XmlTextReader lecteur = new XmlTextReader("parametre.xml");
                // With no resolver, external DTD or entity references in the file are not fetched.
                lecteur.XmlResolver = null;
                while (lecteur.Read())
                {
                    // If an element appears more than once, the last value read wins; if it is
                    // absent, Data keeps the value it already had.
                    if (lecteur.NodeType == XmlNodeType.Element && lecteur.Name == "TYPEDB")
                        Data.typedb = lecteur.GetAttribute("valeur");
                    if (lecteur.NodeType == XmlNodeType.Element && lecteur.Name == "CHAINECONNEXION")
                        Data.chaineconnexion = lecteur.GetAttribute("valeur");
                }
                lecteur.Close();
                Data.Connexion();

                DataSet ds = Data.OrdreSqlParametreDataSet("Select id_user, nom_user From utilisateur where login=@login and mot_passe=@mot_passe",
                    new Dictionary<string, object> { { "@login", txt_login.Text.Trim() }, { "@mot_passe", txt_mot_passe.Text } });
                if (ds == null) return;
                if (ds.Tables[0].Rows.Count == 0)
                {
                    Data.AfficherMessage("Login ou mot de passe incorrect !!!", "exc");
                    return;
                }
                // When several rows match, the first row gives the user.
                Id_user_ret = Convert.ToInt64(ds.Tables[0].Rows[0][0]);
                Nom_user_ret = ds.Tables[0].Rows[0][1].ToString();
                connexion_ret = "ok";
                Close();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_annulerClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
