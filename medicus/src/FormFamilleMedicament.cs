/*
 * Manages drug families through one form. On load, and after each successful insert, update or
 * delete, the grid is refilled through Data.Liste. A row click copies the first two cells into the
 * text boxes and into the two return properties. Save takes its id from counter 10 and ignores the
 * id box, while Modifier and Supprimer parse the id box, so they act on the row last clicked.
 * Every handler except Nouveau and Fermer routes exceptions to Data.AfficherMessage.
 */
using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Drug families (famille_med), from the menu and as FormMedicament's picker: a row click sets
    /// Id_type_med_ret and Libelle_type_med_ret (0 and null until then).
    /// </summary>
    public partial class FormFamilleMedicament : Form
    {
        public int Id_type_med_ret { get; set; }
        public string Libelle_type_med_ret { get; set; }

        public FormFamilleMedicament()
        {
            InitializeComponent();
        }

        void FormFamilleMedicamentLoad(object sender, EventArgs e)
        {
            try
            {
                Data.Liste("Famille_med", lst_famille);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_enregistrerClick(object sender, EventArgs e)
        {
            try
            {
                Famille_med f = new Famille_med();
                // Counter 10 gives the new family's id; it moves on only after a successful insert.
                Compteur compteur1 = new Compteur(10);
                Data.RechercheId(compteur1);
                // Example: if RechercheId leaves Compteur_table at 15, the new family gets id 15
                // whatever the id box shows.
                f.Id_type_med = (int)compteur1.Compteur_table;
                f.Libelle_type_med = txt_libelle_type_med.Text.Trim();
                if (Data.Enregistrer(f))
                {
                    Data.AfficherMessage("Données ajoutées avec succès", "inf");
                    Data.Liste("Famille_med", lst_famille);
                    // Clears both boxes and focuses the label box, so the next save starts from an
                    // empty label.
                    btn_nouveau.PerformClick();
                    compteur1.Compteur_table += 1;
                    // Continuing the example, 16 is written back, so the next save draws 16.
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
                Famille_med f = new Famille_med();
                // An empty id box, as after Nouveau or before any row click, makes int.Parse
                // throw, and the catch shows its message.
                f.Id_type_med = int.Parse(txt_id_type_med.Text);
                f.Libelle_type_med = txt_libelle_type_med.Text.Trim();
                if (Data.Modifier(f))
                {
                    Data.AfficherMessage("Données modifiées avec succès", "inf");
                    Data.Liste("Famille_med", lst_famille);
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
                Famille_med f = new Famille_med();
                // The id is parsed before the prompt, so an empty id box fails without asking for
                // confirmation.
                f.Id_type_med = int.Parse(txt_id_type_med.Text);
                // The DialogResult is compared through its name, so only Yes goes on to delete.
                if (MessageBox.Show("Voulez vous supprimer cette famille ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    if (Data.Supprimer(f))
                    {
                        Data.AfficherMessage("Données supprimées avec succès", "inf");
                        Data.Liste("Famille_med", lst_famille);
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

        void Lst_familleCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reads cell 0 as the id and cell 1 as the label, in the column order Data.Liste
                // produced; a null cell throws and lands in the catch.
                int i = lst_famille.CurrentRow.Index;
                txt_id_type_med.Text = lst_famille.Rows[i].Cells[0].Value.ToString();
                txt_libelle_type_med.Text = lst_famille.Rows[i].Cells[1].Value.ToString();
                // The return values change on every row click and keep the clicked row even if the
                // boxes are edited afterwards.
                Id_type_med_ret = int.Parse(txt_id_type_med.Text);
                Libelle_type_med_ret = txt_libelle_type_med.Text;
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_nouveauClick(object sender, EventArgs e)
        {
            txt_id_type_med.Text = txt_libelle_type_med.Text = "";
            txt_libelle_type_med.Focus();
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so a caller sees only the return properties.
            Close();
        }
    }
}
