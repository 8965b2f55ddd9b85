/*
 * Maintains the list of usual dosage labels. Load fills the grid, and a row click copies the row's
 * id and label into the two boxes. Modify and delete then act on that id. Save takes a new id from
 * counter 11, inserts the entry, refreshes the grid, clears the boxes and then advances the
 * counter. Every handler except clear and close catches its errors and shows their message.
 */
using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Usual dosages (posologie), ids from counter 11.
    /// </summary>
    public partial class FormPosologie : Form
    {
        public FormPosologie()
        {
            InitializeComponent();
        }

        void FormPosologieLoad(object sender, EventArgs e)
        {
            try
            {
                // Lst_posologieCellClick reads this grid's columns 0 and 1 as the id and the
                // label.
                Data.Liste("Posologie", lst_posologie);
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
                Posologie f = new Posologie();
                // Counter 11 gives the new entry's id; it moves on only after a successful insert.
                Compteur compteur1 = new Compteur(11);
                Data.RechercheId(compteur1);
                // The id shown by the counter is used as is; txt_id_pos is not read on save.
                f.Id_pos = compteur1.Compteur_table;
                f.Libelle_pos = txt_libelle_pos.Text.Trim();
                if (Data.Enregistrer(f))
                {
                    Data.AfficherMessage("Données ajoutées avec succès", "inf");
                    Data.Liste("Posologie", lst_posologie);
                    // Clearing the boxes comes before the counter update, so a later failure there
                    // still leaves the form cleared.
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
                Posologie f = new Posologie();
                // txt_id_pos is disabled and filled only by a grid click, so with no row chosen
                // the parse throws and the catch shows the error.
                f.Id_pos = long.Parse(txt_id_pos.Text);
                f.Libelle_pos = txt_libelle_pos.Text.Trim();
                if (Data.Modifier(f))
                {
                    Data.AfficherMessage("Données modifiées avec succès", "inf");
                    Data.Liste("Posologie", lst_posologie);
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
                Posologie f = new Posologie();
                f.Id_pos = long.Parse(txt_id_pos.Text);
                // The id is parsed before asking, so with no row chosen the question is never
                // shown.
                if (MessageBox.Show("Voulez vous supprimer cette posologie ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    if (Data.Supprimer(f))
                    {
                        Data.AfficherMessage("Données supprimées avec succès", "inf");
                        // Unlike save, delete does not clear the boxes, so they keep the deleted
                        // entry's values.
                        Data.Liste("Posologie", lst_posologie);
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

        void Lst_posologieCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // With no current row this dereference throws, and the catch shows the message.
                int i = lst_posologie.CurrentRow.Index;
                txt_id_pos.Text = lst_posologie.Rows[i].Cells[0].Value.ToString();
                txt_libelle_pos.Text = lst_posologie.Rows[i].Cells[1].Value.ToString();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_nouveauClick(object sender, EventArgs e)
        {
            txt_id_pos.Text = txt_libelle_pos.Text = "";
            // Focus goes to the label, since the id box cannot be edited.
            txt_libelle_pos.Focus();
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
