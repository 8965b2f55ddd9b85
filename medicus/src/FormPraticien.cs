/*
 * Maintains practitioner records in one form. On load, the Ps combo and the joined practitioner
 * grid are filled. Saisie turns the boxes into a Praticien for the save and update handlers, and a
 * grid click copies a row back into the boxes. New ids come from a Compteur record that is read
 * before each insert and advanced only after the insert succeeds. The handlers that touch data
 * catch exceptions and show the message through Data.AfficherMessage.
 */
using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Practitioners of the practice, each linked to a Ps record.
    /// </summary>
    public partial class FormPraticien : Form
    {
        public FormPraticien()
        {
            InitializeComponent();
        }

        void FormPraticienLoad(object sender, EventArgs e)
        {
            try
            {
                // The combo shows nom_rs_ps but yields id_ps, so Saisie's SelectedValue is a Ps
                // id. A failure loading either list is shown as a message and the form still
                // opens.
                cmb_ps.DataSource = Data.ListeDataSet("Ps").Tables[0];
                cmb_ps.DisplayMember = "nom_rs_ps";
                cmb_ps.ValueMember = "id_ps";
                Data.ListeAvecJointure("Praticien", lst_praticien);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// The practitioner as the boxes give it, under the given id.
        /// </summary>
        Praticien Saisie(long id_pra)
        {
            Praticien p = new Praticien();
            p.Id_pra = id_pra;
            p.Nom_pra = txt_nom_pra.Text.Trim();
            p.Specialite_pra = txt_specialite_pra.Text.Trim();
            p.Desc_specialite = txt_desc_specialite.Text.Trim();
            p.Tel_pra = txt_tel_pra.Text.Trim();
            p.Email_pra = txt_email_pra.Text.Trim();
            // Convert.ToInt64 returns 0 for a null SelectedValue, so with no Ps selected the
            // practitioner is built with Id_ps 0.
            p.Id_ps = Convert.ToInt64(cmb_ps.SelectedValue);
            return p;
        }

        void Btn_enregistrerClick(object sender, EventArgs e)
        {
            try
            {
                // The counter's Compteur_table is the next id and is used as read. It is
                // incremented and written back only after Enregistrer succeeds, so a failed insert
                // leaves the same id to be tried again.
                Compteur compteur1 = new Compteur(3);
                Data.RechercheId(compteur1);
                Praticien p = Saisie(compteur1.Compteur_table);
                txt_id_pra.Text = p.Id_pra.ToString();
                if (Data.Enregistrer(p))
                {
                    Data.AfficherMessage("Données ajoutées avec succès", "inf");
                    Data.ListeAvecJointure("Praticien", lst_praticien);
                    btn_nouveau.PerformClick();
                    compteur1.Compteur_table += 1;
                    Data.Modifier(compteur1);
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

        void Btn_modifierClick(object sender, EventArgs e)
        {
            try
            {
                // The id comes from txt_id_pra, which a grid click or a save fills. When the box
                // is empty, long.Parse throws, the message is shown and nothing is updated.
                if (Data.Modifier(Saisie(long.Parse(txt_id_pra.Text))))
                {
                    Data.AfficherMessage("Données modifiées avec succès", "inf");
                    Data.ListeAvecJointure("Praticien", lst_praticien);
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

        void Btn_supprimerClick(object sender, EventArgs e)
        {
            try
            {
                Praticien p = new Praticien();
                // The id is parsed before the question, so an empty box fails without asking. Only
                // Id_pra is set on the object passed to Supprimer, and the dialog result is
                // compared by its name, Yes.
                p.Id_pra = long.Parse(txt_id_pra.Text);
                if (MessageBox.Show("Voulez vous supprimer ce praticien ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    if (Data.Supprimer(p))
                    {
                        Data.AfficherMessage("Données supprimées avec succès", "inf");
                        Data.ListeAvecJointure("Praticien", lst_praticien);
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

        void Btn_nouveauClick(object sender, EventArgs e)
        {
            // Every box is reset, but cmb_ps stays on its current Ps.
            txt_id_pra.Text = txt_nom_pra.Text = txt_specialite_pra.Text = txt_desc_specialite.Text = txt_tel_pra.Text = txt_email_pra.Text = "";
            txt_nom_pra.Focus();
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            Close();
        }

        void Lst_praticienCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Columns: the practitioner's (id_pra ... email_pra), then those of its Ps (id_ps first).
                DataGridViewRow r = lst_praticien.CurrentRow;
                // A null cell value makes ToString throw, and the catch reports it. Cell 6 holds
                // the Ps's id_ps, which selects the matching combo entry through ValueMember.
                txt_id_pra.Text = r.Cells[0].Value.ToString();
                txt_nom_pra.Text = r.Cells[1].Value.ToString();
                txt_specialite_pra.Text = r.Cells[2].Value.ToString();
                txt_desc_specialite.Text = r.Cells[3].Value.ToString();
                txt_tel_pra.Text = r.Cells[4].Value.ToString();
                txt_email_pra.Text = r.Cells[5].Value.ToString();
                cmb_ps.SelectedValue = r.Cells[6].Value;
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }
    }
}
