/*
 * Edits profiles and the set of tasks each one grants. The load fills the profile grid and keeps
 * the task table in the field taches, with one checkbox per row in the same order, so a checkbox
 * index is also a row index into taches. Clicking a grid row copies its id and label into the text
 * boxes and ticks the tasks stored for that profile. Saving and modifying read those boxes and
 * rewrite the profile's task links through EnregistrerTaches. Every handler shows exceptions
 * through Data.AfficherMessage instead of letting them escape.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Profiles and the tasks (menu items) each one grants; MainForm enables them at the next login.
    /// </summary>
    public partial class FormProfil : Form
    {
        // The taches, in the order of the items of chk_taches.
        DataTable taches;

        public FormProfil()
        {
            InitializeComponent();
        }

        void FormProfilLoad(object sender, EventArgs e)
        {
            try
            {
                Data.Liste("Profil", lst_profil);
                // Ordering by id_tache fixes the order of the checkbox items. CellClick and
                // EnregistrerTaches both find rows by item index, so rows and items must stay in
                // the same order.
                taches = Data.OrdreSqlDataSet("Select * From tache Order By id_tache").Tables[0];
                // A stored "[qt]" is shown as an apostrophe in the item text.
                foreach (DataRow r in taches.Rows)
                    chk_taches.Items.Add(r["description"].ToString().Replace("[qt]", "'"));
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// Replaces the profile's profil_tache rows by the ticked tasks.
        /// </summary>
        void EnregistrerTaches(byte id_profil)
        {
            Data.Supprimer(new Profil_tache { Id_profil = id_profil });
            // CheckedIndices index both chk_taches and taches.Rows. The unboxing cast to long
            // throws unless the id_tache column holds Int64 values.
            foreach (int i in chk_taches.CheckedIndices)
                Data.Enregistrer(new Profil_tache { Id_profil = id_profil, Id_tache = (long)taches.Rows[i]["id_tache"] });
        }

        void Btn_enregistrerClick(object sender, EventArgs e)
        {
            try
            {
                Profil p = new Profil();
                // The counter built with 1 is read back to get the id for the new profile.
                Compteur compteur1 = new Compteur(1);
                Data.RechercheId(compteur1);
                // The id is the counter narrowed to a byte, so it must fit in 0 to 255.
                p.Id_profil = (byte)compteur1.Compteur_table;
                p.Libelle_profil = txt_libelle_profil.Text.Trim();
                txt_id_profil.Text = p.Id_profil.ToString();
                if (Data.Enregistrer(p))
                {
                    // Links are written before btn_nouveau is clicked, because that click unticks
                    // every checkbox.
                    EnregistrerTaches(p.Id_profil);
                    Data.AfficherMessage("Données ajoutées avec succès", "inf");
                    Data.Liste("Profil", lst_profil);
                    btn_nouveau.PerformClick();
                    // The counter advances only after a successful insert. For example, a counter
                    // of 4 gives profile 4 and is stored back as 5.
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
                Profil p = new Profil();
                // byte.Parse throws on the empty box left by Nouveau or by no grid selection, and
                // the catch shows that message.
                p.Id_profil = byte.Parse(txt_id_profil.Text);
                p.Libelle_profil = txt_libelle_profil.Text.Trim();
                if (Data.Modifier(p))
                {
                    EnregistrerTaches(p.Id_profil);
                    Data.AfficherMessage("Données modifiées avec succès", "inf");
                    Data.Liste("Profil", lst_profil);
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
                Profil p = new Profil();
                p.Id_profil = byte.Parse(txt_id_profil.Text);
                // The DialogResult is compared by its name, so only the Yes button deletes.
                if (MessageBox.Show("Voulez vous supprimer ce profil ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    if (Data.Supprimer(p))
                    {
                        // Task links are removed only once the profile itself was deleted.
                        Data.Supprimer(new Profil_tache { Id_profil = p.Id_profil });
                        Data.AfficherMessage("Données supprimées avec succès", "inf");
                        Data.Liste("Profil", lst_profil);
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
            // With the id cleared, Modifier and Supprimer fail to parse until a grid row is picked
            // again.
            txt_id_profil.Text = txt_libelle_profil.Text = "";
            for (int t = 0; t < chk_taches.Items.Count; t++)
                chk_taches.SetItemChecked(t, false);
            txt_libelle_profil.Focus();
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            Close();
        }

        void Lst_profilCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int i = lst_profil.CurrentRow.Index;
                txt_id_profil.Text = lst_profil.Rows[i].Cells[0].Value.ToString();
                txt_libelle_profil.Text = lst_profil.Rows[i].Cells[1].Value.ToString();
                DataTable accordees = Data.OrdreSqlParametreDataSet("Select id_tache From profil_tache Where id_profil=@id_profil",
                    new Dictionary<string, object> { { "@id_profil", byte.Parse(txt_id_profil.Text) } }).Tables[0];
                // Each checkbox t is ticked when the granted rows contain the id of taches row t.
                // For example, the filter "id_tache=3" matching one row ticks that box.
                for (int t = 0; t < taches.Rows.Count; t++)
                    chk_taches.SetItemChecked(t, accordees.Select("id_tache=" + taches.Rows[t]["id_tache"]).Length > 0);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }
    }
}
