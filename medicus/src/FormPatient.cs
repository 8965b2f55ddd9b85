/*
 * Keeps the patient records behind this form and the entité each one belongs to. On load it fills
 * the entité combo and the joined patient grid. Saisie turns the input boxes into a Patient, or
 * null when the name or entité is missing. Save, modify and delete build on that Patient. Clicking
 * a grid row copies it back into the boxes, and the id placed in txt_id_pat is what modify, delete
 * and the dossier buttons act on.
 */
using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Patients: each is attached to an entité. The dossier buttons' handlers are in
    /// FormPatientDossier.cs.
    /// </summary>
    public partial class FormPatient : Form
    {
        public FormPatient()
        {
            InitializeComponent();
        }

        void FormPatientLoad(object sender, EventArgs e)
        {
            try
            {
                // Saisie casts the combo's SelectedValue to int, so the entité rows bound here
                // must supply an int value.
                txt_code_ent.DataSource = Data.ListeDataSet("Entite").Tables[0];
                Data.ListeAvecJointure("Patient", lst_patient);
            }
            catch (Exception ex)
            {
                // Either load step failing shows only the message and can leave the combo or the
                // grid empty.
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// The patient typed in the boxes (id excepted), or null, with a message, when the name
        /// or the entité is missing.
        /// </summary>
        Patient Saisie()
        {
            // The name is trimmed before the test, so a name of only spaces counts as missing. The
            // birth date is not checked here: a blank or unreadable date throws in DateTime.Parse,
            // and the caller's catch shows the error.
            if (txt_nom_prenom.Text.Trim() == "" || txt_code_ent.SelectedValue == null)
            {
                Data.AfficherMessage("Veuillez renseigner le nom et l'entité du patient!!!", "inf");
                return null;
            }
            Patient p = new Patient();
            p.Identifiant = txt_identifiant.Text.Trim();
            p.Nom_prenom = txt_nom_prenom.Text.Trim();
            // Parsed with the current culture. Lst_patientCellClick writes this box as dd/MM/yyyy.
            p.Date_nais = DateTime.Parse(txt_date_nais.Text);
            // Taken from the statut combo's text as is, without trimming.
            p.Statut = txt_statut.Text;
            p.Adresse = txt_adresse.Text.Trim();
            p.Ville = txt_ville.Text.Trim();
            p.Telephone = txt_telephone.Text.Trim();
            // Only a boxed int survives this cast. Another value type throws InvalidCastException,
            // which the calling handler catches.
            p.Code_ent = (int)txt_code_ent.SelectedValue;
            p.Observation = txt_observation.Text.Trim();
            return p;
        }

        void Btn_enregistrerClick(object sender, EventArgs e)
        {
            try
            {
                Patient p = Saisie();
                if (p == null) return;
                // Counter 9 holds the next patient id and is read before the insert.
                Compteur c = new Compteur(9);
                Data.RechercheId(c);
                p.Id_pat = c.Compteur_table;
                // The new id is shown before saving. After a successful save, btn_nouveau clears
                // it again.
                txt_id_pat.Text = p.Id_pat.ToString();
                if (Data.Enregistrer(p))
                {
                    Data.AfficherMessage("Données ajoutées avec succès", "inf");
                    Data.ListeAvecJointure("Patient", lst_patient);
                    btn_nouveau.PerformClick();
                    // The counter moves on only after a successful insert. For example, with the
                    // counter at 41, patient 41 is saved and 42 is written back. If the insert
                    // fails the counter stays 41 and the next try reuses it.
                    c.Compteur_table++;
                    Data.Modifier(c);
                }
                else
                    Data.AfficherMessage("Erreur détectée", "inf");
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
                // The id is parsed first, so with no row chosen (empty box) a FormatException is
                // shown before any validation runs.
                long id = long.Parse(txt_id_pat.Text);
                Patient p = Saisie();
                if (p == null) return;
                // Saisie leaves the id unset, so the id of the row last clicked is put back here.
                p.Id_pat = id;
                if (Data.Modifier(p))
                {
                    Data.AfficherMessage("Données modifiées avec succès", "inf");
                    Data.ListeAvecJointure("Patient", lst_patient);
                }
                else
                    Data.AfficherMessage("Erreur détectée", "inf");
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
                Patient p = new Patient();
                // Only the id is filled. Parsing comes before the confirmation, so with no row
                // chosen the question is never asked.
                p.Id_pat = long.Parse(txt_id_pat.Text);
                // The DialogResult is compared by its name.
                if (MessageBox.Show("Voulez vous supprimer ce patient ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    if (Data.Supprimer(p))
                    {
                        Data.AfficherMessage("Données supprimées avec succès", "inf");
                        Data.ListeAvecJointure("Patient", lst_patient);
                        btn_nouveau.PerformClick();
                    }
                    else
                        Data.AfficherMessage("Erreur détectée", "inf");
                }
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_nouveauClick(object sender, EventArgs e)
        {
            txt_id_pat.Text = txt_identifiant.Text = txt_nom_prenom.Text = txt_date_nais.Text = txt_statut.Text = "";
            txt_adresse.Text = txt_ville.Text = txt_telephone.Text = txt_observation.Text = "";
            // Clears the statut combo's selection. The entité combo is not reset and keeps the
            // last entité.
            txt_statut.SelectedIndex = -1;
            txt_identifiant.Focus();
        }

        void Lst_patientCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Columns of ListeAvecJointure("Patient"): the patient's own columns without
                // code_ent (0-8), then the entité's code_ent (9), libelle_ent, code_conv.
                DataGridViewCellCollection l = lst_patient.CurrentRow.Cells;
                txt_id_pat.Text = l[0].Value.ToString();
                txt_identifiant.Text = l[1].Value.ToString();
                txt_nom_prenom.Text = l[2].Value.ToString();
                // The cell must hold a DateTime, otherwise the cast throws and the catch shows the
                // error.
                txt_date_nais.Text = ((DateTime)l[3].Value).ToString("dd/MM/yyyy");
                txt_statut.Text = l[4].Value.ToString();
                // "[qt]" is turned back into an apostrophe only for adresse and observation.
                txt_adresse.Text = l[5].Value.ToString().Replace("[qt]", "'");
                txt_ville.Text = l[6].Value.ToString();
                txt_telephone.Text = l[7].Value.ToString();
                txt_observation.Text = l[8].Value.ToString().Replace("[qt]", "'");
                // Selects the patient's entité in the combo by its code from column 9.
                txt_code_ent.SelectedValue = l[9].Value;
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
