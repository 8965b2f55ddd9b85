/*
 * Shows and updates the single practice record with id 1. The load fills that record by id through
 * Data.RechercheId and copies its fields into the text boxes. Modifier reads the id back from the
 * disabled id box, trims every other field and writes the record with Data.Modifier. No handler
 * inserts or deletes a record.
 */
using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// The practice record: Ps 1, which the certificates and the medical editor read.
    /// </summary>
    public partial class FormPs : Form
    {
        public FormPs()
        {
            InitializeComponent();
        }

        void FormPsLoad(object sender, EventArgs e)
        {
            try
            {
                Ps ps = new Ps();
                ps.Id_ps = 1;
                Data.RechercheId(ps);
                txt_id_ps.Text = ps.Id_ps.ToString();
                txt_nom_rs_ps.Text = ps.Nom_rs_ps;
                txt_nature_ps.Text = ps.Nature_ps;
                txt_adresse_ps.Text = ps.Adresse_ps;
                txt_ville_ps.Text = ps.Ville_ps;
                txt_tel_ps.Text = ps.Tel_ps;
                txt_email_ps.Text = ps.Email_ps;
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_modifierClick(object sender, EventArgs e)
        {
            try
            {
                Ps ps = new Ps();
                // The id comes from the disabled box filled at load. If the load failed, the box
                // is empty, long.Parse throws and the catch reports it.
                ps.Id_ps = long.Parse(txt_id_ps.Text);
                ps.Nom_rs_ps = txt_nom_rs_ps.Text.Trim();
                ps.Nature_ps = txt_nature_ps.Text.Trim();
                ps.Adresse_ps = txt_adresse_ps.Text.Trim();
                ps.Ville_ps = txt_ville_ps.Text.Trim();
                ps.Tel_ps = txt_tel_ps.Text.Trim();
                ps.Email_ps = txt_email_ps.Text.Trim();
                // A false result is reported as an information message, not as an error.
                if (Data.Modifier(ps))
                {
                    Data.AfficherMessage("Données modifiées avec succès", "inf");
                }
                else
                {
                    Data.AfficherMessage("Erreur détectée", "inf");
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
