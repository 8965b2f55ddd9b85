using System;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Sends a message (the given file attached when there is one) to a contact, through the SMTP
    /// server that parametre.xml names (SERVEUR_SMTP, PORT_SMTP, sender EMAIL_EXPEDITEUR).
    /// </summary>
    public partial class FormClientEmail : Form
    {
        private string fichier;

        public FormClientEmail(string sujet, string fichier)
        {
            InitializeComponent();
            this.fichier = fichier;
            txt_objet.Text = sujet;
            txt_fichier.Text = fichier;
        }

        void Btn_destinataireClick(object sender, EventArgs e)
        {
            try
            {
                // FormContact sets Email_ret when a row is clicked.
                FormContact f = new FormContact();
                f.ShowDialog();
                txt_destinataire.Text = f.Email_ret;
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_envoyerClick(object sender, EventArgs e)
        {
            try
            {
                XmlDocument param = new XmlDocument();
                param.Load("parametre.xml");
                MailMessage message = new MailMessage(param.SelectSingleNode("/document/EMAIL_EXPEDITEUR/@valeur").Value,
                    txt_destinataire.Text.Trim(), txt_objet.Text, txt_message.Text);
                // The path is written with backslashes; slashes name the same file and keep
                // the attachment's name to the file name alone.
                if (!string.IsNullOrEmpty(fichier)) message.Attachments.Add(new Attachment(fichier.Replace('\\', '/')));
                SmtpClient smtp = new SmtpClient(param.SelectSingleNode("/document/SERVEUR_SMTP/@valeur").Value,
                    int.Parse(param.SelectSingleNode("/document/PORT_SMTP/@valeur").Value));
                smtp.Send(message);
                message.Dispose();
                Data.AfficherMessage("OK, Message envoyé avec succès", "inf");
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
