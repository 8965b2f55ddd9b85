/*
 * Edits biology templates: a name stored as a Modele_bio row and a list of analyses stored as
 * ligne_mod_bio rows. The grid lst_ligne holds the working list. Rows come from the analysis
 * combo, or from the database once a template is picked in FormChoixModel, and reach the database
 * only through EnregistrerLignes when saving or modifying. The template id sits in txt_id_mod_bio,
 * which the modify and delete handlers parse, so a template must be saved or picked first.
 * Template and line ids come from two Data counters, raised and written back after each successful
 * insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Lab-test templates (modele_bio) and their analyses (ligne_mod_bio), shown in lst_ligne as
    /// line id, analysis id, analysis label. Saving a template also rewrites its lines.
    /// </summary>
    public partial class FormModeleBio : Form
    {
        public FormModeleBio()
        {
            InitializeComponent();
        }

        void FormModeleBioLoad(object sender, EventArgs e)
        {
            try
            {
                // The combo's ValueMember is the analysis id that Btn_ajouterClick copies into
                // grid column 1 and EnregistrerLignes later reads back.
                cbo_analyse.DataSource = Data.ListeDataSet("Analyse_med").Tables[0];
                cbo_analyse.DisplayMember = "libelle_analyse";
                cbo_analyse.ValueMember = "id_analyse";
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>Replaces the stored lines of template id with the grid rows (ids from counter 16).</summary>
        bool EnregistrerLignes(byte id)
        {
            // All stored lines of the template are deleted before one line per grid row is
            // inserted, so an empty grid leaves the template with no lines.
            Data.OrdreSqlParametreDataSet("Delete from ligne_mod_bio where id_mod_bio=@id", new Dictionary<string, object> { { "@id", (short)id } });
            Compteur compteur1 = new Compteur(16);
            // RechercheId loads the current value of counter 16, used as the next line id.
            Data.RechercheId(compteur1);
            bool etat_enr = true;
            foreach (DataGridViewRow r in lst_ligne.Rows)
            {
                Ligne_mod_bio l = new Ligne_mod_bio();
                // Example: with the counter at 40 and three rows, the lines get 40, 41 and 42; a
                // failed insert leaves the counter unchanged, so the next row tries the same id.
                l.Id_presc = compteur1.Compteur_table;
                l.Id_analyse = Convert.ToInt64(r.Cells[1].Value);
                l.Id_mod_bio = id;
                if (Data.Enregistrer(l))
                {
                    // The stored id is written back into column 0, and the counter is saved after
                    // each insert rather than once at the end.
                    r.Cells[0].Value = l.Id_presc;
                    compteur1.Compteur_table++;
                    Data.Modifier(compteur1);
                }
                else
                    etat_enr = false;
            }
            // False if any row failed to insert; rows inserted before or after it are not undone.
            return etat_enr;
        }

        void Btn_enregistrerClick(object sender, EventArgs e)
        {
            try
            {
                Modele_bio m = new Modele_bio();
                // Counter 15 gives the new template id; it moves on only after a successful insert.
                Compteur compteur1 = new Compteur(15);
                Data.RechercheId(compteur1);
                m.Id_mod_bio = (byte)compteur1.Compteur_table;
                m.Lib_mod_bio = txt_lib_mod_bio.Text.Trim();
                if (Data.Enregistrer(m))
                {
                    compteur1.Compteur_table++;
                    Data.Modifier(compteur1);
                    // The id is shown so the modify and delete handlers can parse it later; lines
                    // are saved only once the template row exists.
                    txt_id_mod_bio.Text = m.Id_mod_bio.ToString();
                    if (EnregistrerLignes(m.Id_mod_bio))
                        Data.AfficherMessage("Données ajoutées avec succès", "inf");
                    else
                        Data.AfficherMessage("Erreur détectée", "inf");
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
                Modele_bio m = new Modele_bio();
                // byte.Parse throws on an empty or non-numeric box, for example after
                // Btn_nouveauClick, and the catch below shows the message.
                m.Id_mod_bio = byte.Parse(txt_id_mod_bio.Text);
                m.Lib_mod_bio = txt_lib_mod_bio.Text.Trim();
                // The && short-circuits, so the lines are rewritten only when the template update
                // succeeded.
                if (Data.Modifier(m) && EnregistrerLignes(m.Id_mod_bio))
                    Data.AfficherMessage("Données modifiées avec succès", "inf");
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
                Modele_bio m = new Modele_bio();
                m.Id_mod_bio = byte.Parse(txt_id_mod_bio.Text);
                if (MessageBox.Show("Voulez vous supprimer ce modèle ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    if (Data.Supprimer(m))
                    {
                        // Lines are removed only after the template row was deleted; PerformClick
                        // then runs Btn_nouveauClick to clear the form.
                        Data.OrdreSqlParametreDataSet("Delete from ligne_mod_bio where id_mod_bio=@id", new Dictionary<string, object> { { "@id", (short)m.Id_mod_bio } });
                        Data.AfficherMessage("Données supprimées avec succès", "inf");
                        btn_nouveau.PerformClick();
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

        void Btn_liste_modelClick(object sender, EventArgs e)
        {
            try
            {
                FormChoixModel frmcm = new FormChoixModel("Biologie");
                frmcm.ShowDialog();
                // Id_mod_ret and Lib_mod_ret are read without checking the dialog result.
                txt_id_mod_bio.Text = frmcm.Id_mod_ret.ToString();
                txt_lib_mod_bio.Text = frmcm.Lib_mod_ret;
                lst_ligne.Rows.Clear();
                // Ordering by id_presc returns lines in the order they were saved, since
                // EnregistrerLignes hands out rising ids row by row; the three columns match grid
                // columns 0 to 2.
                DataSet ds = Data.OrdreSqlParametreDataSet("Select l.id_presc, l.id_analyse, a.libelle_analyse From ligne_mod_bio l Join analyse_med a On a.id_analyse=l.id_analyse Where l.id_mod_bio=@id Order By l.id_presc",
                    new Dictionary<string, object> { { "@id", (short)frmcm.Id_mod_ret } });
                foreach (DataRow r in ds.Tables[0].Rows)
                    lst_ligne.Rows.Add(r[0], r[1], r[2]);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_ajouterClick(object sender, EventArgs e)
        {
            try
            {
                // Column 0 stays empty until a save fills in the new line id; adding the same
                // analysis twice gives two rows, each stored as its own line.
                lst_ligne.Rows.Add("", cbo_analyse.SelectedValue, cbo_analyse.Text);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_retirerClick(object sender, EventArgs e)
        {
            try
            {
                // With no current row, CurrentRow is null and the resulting exception is shown by
                // the catch; the removal reaches the database only at the next save.
                lst_ligne.Rows.RemoveAt(lst_ligne.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_nouveauClick(object sender, EventArgs e)
        {
            // With the id cleared, modify and delete fail in byte.Parse until a template is saved
            // or picked again.
            txt_id_mod_bio.Text = txt_lib_mod_bio.Text = "";
            lst_ligne.Rows.Clear();
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
