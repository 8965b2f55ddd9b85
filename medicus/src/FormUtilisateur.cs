/*
 * Maintains the user table from one form. Load fills the profile list and the grid, a grid click
 * copies a row into the boxes, and the toolbar buttons save, update or delete the user those boxes
 * describe. New users take their id from counter 2, which is read before the save and advanced
 * only after it succeeds. Update and delete work on the id shown in txt_id_user, so a row must be
 * clicked first.
 */
using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Users of the program: name, login, password and the profile that sets their rights.
    /// </summary>
    public partial class FormUtilisateur : Form
    {
        public FormUtilisateur()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the users with their profile; the password column is not shown.
        /// </summary>
        void Lister()
        {
            Data.ListeAvecJointure("Utilisateur", lst_utilisateur);
            // The column is hidden rather than left out, so its cell stays at index 3 for the grid
            // click to read.
            lst_utilisateur.Columns["mot_passe"].Visible = false;
        }

        void FormUtilisateurLoad(object sender, EventArgs e)
        {
            try
            {
                // The profile list is bound before Lister runs; id_profil is the value Saisie
                // reads and libelle_profil is the text shown.
                cmb_profil.DataSource = Data.ListeDataSet("Profil").Tables[0];
                cmb_profil.DisplayMember = "libelle_profil";
                cmb_profil.ValueMember = "id_profil";
                Lister();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// The user as the boxes give it, under the given id.
        /// </summary>
        Utilisateur Saisie(long id_user)
        {
            Utilisateur u = new Utilisateur();
            u.Id_user = id_user;
            u.Nom_user = txt_nom_user.Text.Trim();
            u.Login = txt_login.Text.Trim();
            // The password is kept as typed, spaces included, while the name and login are
            // trimmed.
            u.Mot_passe = txt_mot_passe.Text;
            // With no profile selected, SelectedValue is null and Convert.ToByte gives 0; a value
            // above 255 throws an OverflowException, which the calling handler reports.
            u.Id_profil = Convert.ToByte(cmb_profil.SelectedValue);
            return u;
        }

        void Btn_enregistrerClick(object sender, EventArgs e)
        {
            try
            {
                Compteur compteur1 = new Compteur(2);
                Data.RechercheId(compteur1);
                // The counter's current value becomes the new id: a counter at 7 gives user 7 and
                // is saved back as 8.
                Utilisateur u = Saisie(compteur1.Compteur_table);
                txt_id_user.Text = u.Id_user.ToString();
                if (Data.Enregistrer(u))
                {
                    Data.AfficherMessage("Données ajoutées avec succès", "inf");
                    Lister();
                    // Runs Btn_nouveauClick, which empties every box, including the id just shown.
                    btn_nouveau.PerformClick();
                    // The counter is advanced only after a successful save, so a failed save
                    // leaves the same id for the next try.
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
                // An empty or non-numeric id makes long.Parse throw, and the error message shows
                // instead of any update.
                if (Data.Modifier(Saisie(long.Parse(txt_id_user.Text))))
                {
                    Data.AfficherMessage("Données modifiées avec succès", "inf");
                    Lister();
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
                Utilisateur u = new Utilisateur();
                // The id is parsed before the question, so with no row chosen the error appears
                // and no confirmation is asked.
                u.Id_user = long.Parse(txt_id_user.Text);
                if (MessageBox.Show("Voulez vous supprimer cet utilisateur ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    if (Data.Supprimer(u))
                    {
                        Data.AfficherMessage("Données supprimées avec succès", "inf");
                        Lister();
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
            // The profile combo keeps its selection.
            txt_id_user.Text = txt_nom_user.Text = txt_login.Text = txt_mot_passe.Text = "";
            txt_nom_user.Focus();
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            Close();
        }

        void Lst_utilisateurCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Columns: id_user, nom_user, login, mot_passe, id_profil, libelle_profil.
                DataGridViewRow r = lst_utilisateur.CurrentRow;
                // CurrentRow is read rather than e.RowIndex; a null cell value throws here and is
                // reported by the catch.
                txt_id_user.Text = r.Cells[0].Value.ToString();
                txt_nom_user.Text = r.Cells[1].Value.ToString();
                txt_login.Text = r.Cells[2].Value.ToString();
                txt_mot_passe.Text = r.Cells[3].Value.ToString();
                // The profile is selected only when the cell holds the same type and value as an
                // id_profil in the bound list.
                cmb_profil.SelectedValue = r.Cells[4].Value;
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }
    }
}
