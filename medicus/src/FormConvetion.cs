/*
 * Manages conventions and their detail lines through a form backed by the Data helper. Load fills
 * the organisme and acte combos and the convention grid. Clicking a grid row copies the convention
 * into the boxes and calls Details, which reloads the tariff and entité grids for the code in
 * txt_code_conv. Saving, updating or deleting a convention goes through Saisie and then refreshes
 * the grid. Adding a tariff or entité reads a counter for its id, and Ajouter saves the line and
 * then advances that counter, so the detail buttons act on whatever code is currently in
 * txt_code_conv.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Conventions (code typed by the user) with an organisme; for the chosen convention, its
    /// negotiated tariff per act (det_convention, counter 7) and the entités it covers (counter 8).
    /// </summary>
    public partial class FormConvetion : Form
    {
        public FormConvetion()
        {
            InitializeComponent();
        }

        void FormConvetionLoad(object sender, EventArgs e)
        {
            try
            {
                // Each combo is bound to the first table of its data set. Later code unboxes
                // SelectedValue as int for the organisme and as long for the acte, so the bound
                // value column must hold exactly those types.
                txt_code_org.DataSource = Data.ListeDataSet("Organisme").Tables[0];
                txt_id_act.DataSource = Data.ListeDataSet("Acte").Tables[0];
                Data.ListeAvecJointure("Convention", lst_convention);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// Lists the tariffs and the entités of the convention whose code is in the box.
        /// </summary>
        void Details()
        {
            // One parameter dictionary serves both queries. The code is trimmed the same way as in
            // Saisie, so the stored code and the queried code match; with an empty box both
            // queries run with an empty code.
            Dictionary<string, object> p = new Dictionary<string, object> { { "@code", txt_code_conv.Text.Trim() } };
            lst_det.DataSource = Data.OrdreSqlParametreDataSet("Select d.id_det, d.id_act, a.libelle_act, d.tarif_conv From det_convention d"
                + " Join acte a On a.id_act = d.id_act Where d.code_conv = @code", p).Tables[0];
            lst_entite.DataSource = Data.OrdreSqlParametreDataSet("Select code_ent, libelle_ent From entite Where code_conv = @code", p).Tables[0];
        }

        /// <summary>
        /// The convention typed in the boxes, or null, with a message, when the code, the label or
        /// the organisme is missing.
        /// </summary>
        Convention Saisie()
        {
            // All three checks must pass before the casts below, because unboxing a null
            // SelectedValue with (int) would throw.
            if (txt_code_conv.Text.Trim() == "" || txt_libelle_conv.Text.Trim() == "" || txt_code_org.SelectedValue == null)
            {
                Data.AfficherMessage("Veuillez renseigner le code, le libellé et l'organisme de la convention!!!", "inf");
                return null;
            }
            Convention c = new Convention();
            c.Code_conv = txt_code_conv.Text.Trim();
            c.Libelle_conv = txt_libelle_conv.Text.Trim();
            // An unboxing cast needs a boxed int exactly; any other type throws
            // InvalidCastException, which the caller's catch shows as an error.
            c.Code_org = (int)txt_code_org.SelectedValue;
            return c;
        }

        void Btn_enregistrerClick(object sender, EventArgs e)
        {
            try
            {
                Convention c = Saisie();
                if (c == null) return;
                if (Data.Enregistrer(c))
                {
                    Data.AfficherMessage("Données ajoutées avec succès", "inf");
                    // The grid is reloaded only after a successful save, so a failure leaves the
                    // list as it was.
                    Data.ListeAvecJointure("Convention", lst_convention);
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
                Convention c = Saisie();
                if (c == null) return;
                if (Data.Modifier(c))
                {
                    Data.AfficherMessage("Données modifiées avec succès", "inf");
                    Data.ListeAvecJointure("Convention", lst_convention);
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
                // Only the code is set, since Supprimer is given the key alone.
                Convention c = new Convention();
                c.Code_conv = txt_code_conv.Text.Trim();
                // The DialogResult is compared by its name, so only the Yes button continues.
                if (MessageBox.Show("Voulez vous supprimer cette convention ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    if (Data.Supprimer(c))
                    {
                        Data.AfficherMessage("Données supprimées avec succès", "inf");
                        Data.ListeAvecJointure("Convention", lst_convention);
                        // PerformClick runs Btn_nouveauClick, which clears the boxes and, through
                        // Details, reloads the detail grids with an empty code.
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
            try
            {
                // The chained assignment clears four boxes, while the organisme and acte combos
                // keep their selection.
                txt_code_conv.Text = txt_libelle_conv.Text = txt_tarif_conv.Text = txt_libelle_ent.Text = "";
                Details();
                txt_code_conv.Focus();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Lst_conventionCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Columns of ListeAvecJointure("Convention"): code_conv, libelle_conv, then the
                // organisme's columns from code_org.
                DataGridViewCellCollection l = lst_convention.CurrentRow.Cells;
                // If the grid is empty, CurrentRow is null and the NullReferenceException is
                // caught below. A null cell Value would throw here as well.
                txt_code_conv.Text = l[0].Value.ToString();
                txt_libelle_conv.Text = l[1].Value.ToString();
                // Assigning the raw cell value selects the organisme whose bound value equals it.
                txt_code_org.SelectedValue = l[2].Value;
                Details();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// Saves a line of the chosen convention (a tariff or an entité) whose id is the value of
        /// counter c, then advances the counter.
        /// </summary>
        void Ajouter(object ligne, Compteur c)
        {
            if (Data.Enregistrer(ligne))
            {
                Data.AfficherMessage("Données ajoutées avec succès", "inf");
                Details();
                // The counter is advanced only after the line has been saved. For example, with a
                // counter of 12 the line is saved with id 12 and the counter is then stored as 13.
                c.Compteur_table++;
                Data.Modifier(c);
            }
            else
                Data.AfficherMessage("Erreur détectée", "inf");
        }

        void Retirer(object ligne, string question)
        {
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show(question, "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
            {
                if (Data.Supprimer(ligne))
                {
                    Data.AfficherMessage("Données supprimées avec succès", "inf");
                    // Only the detail grids are reloaded; the convention list is unaffected by a
                    // line removal.
                    Details();
                }
                else
                    Data.AfficherMessage("Erreur détectée", "inf");
            }
        }

        void Btn_ajouter_tarifClick(object sender, EventArgs e)
        {
            try
            {
                // Counter 7 supplies tariff ids. RechercheId must run first so that
                // c.Compteur_table holds the value used as Id_det below.
                Compteur c = new Compteur(7);
                Data.RechercheId(c);
                Det_convention d = new Det_convention();
                d.Id_det = c.Compteur_table;
                d.Code_conv = txt_code_conv.Text.Trim();
                // A null selection or a non-long bound value makes this unboxing throw before
                // anything is saved.
                d.Id_act = (long)txt_id_act.SelectedValue;
                // float.Parse uses the current culture. Empty or non-numeric text throws
                // FormatException, which is caught below before Ajouter runs, so no line is saved
                // and the counter does not move.
                d.Tarif_conv = float.Parse(txt_tarif_conv.Text);
                Ajouter(d, c);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_supprimer_tarifClick(object sender, EventArgs e)
        {
            try
            {
                Det_convention d = new Det_convention();
                // The id_det cell is unboxed as long, so the column must hold longs.
                d.Id_det = (long)lst_det.CurrentRow.Cells[0].Value;
                Retirer(d, "Voulez vous supprimer ce tarif ?");
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_ajouter_entClick(object sender, EventArgs e)
        {
            try
            {
                // Counter 8 supplies entité codes and is read before the Entite is built, in the
                // same way as for tariffs.
                Compteur c = new Compteur(8);
                Data.RechercheId(c);
                Entite en = new Entite();
                en.Code_ent = (int)c.Compteur_table;
                en.Libelle_ent = txt_libelle_ent.Text.Trim();
                en.Code_conv = txt_code_conv.Text.Trim();
                Ajouter(en, c);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_supprimer_entClick(object sender, EventArgs e)
        {
            try
            {
                Entite en = new Entite();
                // The code_ent cell is unboxed as int to match Code_ent.
                en.Code_ent = (int)lst_entite.CurrentRow.Cells[0].Value;
                Retirer(en, "Voulez vous supprimer cette entité ?");
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            // Closes the form without saving the contents of the boxes.
            Close();
        }
    }
}
