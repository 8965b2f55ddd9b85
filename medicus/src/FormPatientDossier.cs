/*
 * Builds the documents of the patient whose id is in txt_id_pat. Each handler parses that id first
 * and takes the header's id from its counter. It saves the header and advances that counter, then
 * saves one line per template row or picked exam, each line with an id from its own counter,
 * before opening FormEditeurMedical on the patient and the new document. A line whose insert fails
 * is skipped without a message and its counter is left as is. For certificates, FormCertificat
 * does the saving, and the counter moves on only if a row with the offered id then exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// The dossier buttons of FormPatient: documents made for the selected patient
    /// (txt_id_pat holds its id). Ids come from the counters as in FormRadio: 17 ordonnance,
    /// 19 prescription, 22 examen_bio, 23 ligne_examen_bio, 24 examen_rad, 25 ligne_examen_rad,
    /// 26 certificat.
    /// </summary>
    public partial class FormPatient
    {
        // An ordonnance from a prescription template, one Prescription per line of the template,
        // then the editor on it ("Médicaments Prescrits").
        void Btn_ordonnanceClick(object sender, EventArgs e)
        {
            try
            {
                // With no patient selected this throws first, so nothing is created and only the
                // error message appears.
                long id_pat = long.Parse(txt_id_pat.Text);
                FormChoixModel f = new FormChoixModel("Ordonnance");
                // Modal: execution resumes only after the dialog closes, and then its Id_mod_ret
                // and Lib_mod_ret are read.
                f.ShowDialog();
                // Template ids start at 1: 0 means that none was chosen.
                if (f.Id_mod_ret == 0) return;
                Compteur c = new Compteur(17);
                Data.RechercheId(c);
                // The ordonnance takes the chosen template's label as its mention and today's
                // date.
                Ordonnance o = new Ordonnance { Id_ord = c.Compteur_table, Date_ord = DateTime.Today, Mention_ord = f.Lib_mod_ret, Id_pat = id_pat };
                if (!Data.Enregistrer(o))
                {
                    Data.AfficherMessage("Erreur détectée", "inf");
                    return;
                }
                // The header counter advances only once the header is saved; on failure the
                // handler has already returned.
                c.Compteur_table++;
                Data.Modifier(c);
                DataSet ds = Data.OrdreSqlParametreDataSet("Select id_med, lib_posologie From ligne_mod_ord Where id_mod_ord=@id",
                    new Dictionary<string, object> { { "@id", (int)f.Id_mod_ret } });
                foreach (DataRow l in ds.Tables[0].Rows)
                {
                    // A fresh Compteur is read on each pass, so each line gets the value that the
                    // previous pass wrote. For example, with counter 19 at 50 and a three-line
                    // template, the lines get 50, 51, 52 and the counter ends at 53.
                    Compteur cl = new Compteur(19);
                    Data.RechercheId(cl);
                    // If this insert fails, the counter is not advanced, so the next line retries
                    // the same id.
                    if (Data.Enregistrer(new Prescription { Id_presc = cl.Compteur_table, Id_med = l[0].ToString(), Lib_posologie = l[1].ToString(), Id_ord = o.Id_ord }))
                    {
                        cl.Compteur_table++;
                        Data.Modifier(cl);
                    }
                }
                new FormEditeurMedical(id_pat, o.Id_ord).ShowDialog();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        // A lab exam from a lab template (one line per analysis of the template) with its result,
        // then the editor on it ("Compte Rendu : Analyse").
        void Btn_examen_bioClick(object sender, EventArgs e)
        {
            try
            {
                long id_pat = long.Parse(txt_id_pat.Text);
                FormChoixModel f = new FormChoixModel("Biologie");
                f.ShowDialog();
                if (f.Id_mod_ret == 0) return;
                // The result is taken from r.Resultat_ret however the dialog was closed, before
                // anything is saved.
                FormResultatExamen r = new FormResultatExamen("Examen Biologique : " + f.Lib_mod_ret);
                r.ShowDialog();
                Compteur c = new Compteur(22);
                Data.RechercheId(c);
                Examen_bio x = new Examen_bio { Id_ex_bio = c.Compteur_table, Date_ex_bio = DateTime.Today, Resultat_ex_bio = r.Resultat_ret, Id_pat = id_pat };
                if (!Data.Enregistrer(x))
                {
                    Data.AfficherMessage("Erreur détectée", "inf");
                    return;
                }
                c.Compteur_table++;
                Data.Modifier(c);
                DataSet ds = Data.OrdreSqlParametreDataSet("Select id_analyse From ligne_mod_bio Where id_mod_bio=@id",
                    new Dictionary<string, object> { { "@id", (int)f.Id_mod_ret } });
                foreach (DataRow l in ds.Tables[0].Rows)
                {
                    Compteur cl = new Compteur(23);
                    Data.RechercheId(cl);
                    // Unboxing to long requires the id_analyse column to come back as a 64-bit
                    // integer. Any other type throws here, after the header has already been
                    // saved, leaving it with the lines saved so far.
                    if (Data.Enregistrer(new Ligne_examen_bio { Id_ligne_ex_bio = cl.Compteur_table, Id_analyse = (long)l[0], Id_ex_bio = x.Id_ex_bio }))
                    {
                        cl.Compteur_table++;
                        Data.Modifier(cl);
                    }
                }
                new FormEditeurMedical(id_pat, x.Id_ex_bio).ShowDialog();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        // A radiology exam: the exams picked one by one in FormRadio (a row click picks one),
        // its result, then the editor on it ("Compte Rendu : Examen Radiologique").
        void Btn_examen_radClick(object sender, EventArgs e)
        {
            try
            {
                long id_pat = long.Parse(txt_id_pat.Text);
                List<long> radios = new List<long>();
                FormRadio f;
                // Each pass opens a new FormRadio. The loop ends when nothing is picked (0) or
                // when the user answers No.
                do
                {
                    f = new FormRadio();
                    f.ShowDialog();
                    // Duplicates are not filtered: picking the same exam twice gives two lines.
                    if (f.Id_radio_ret != 0) radios.Add(f.Id_radio_ret);
                }
                while (f.Id_radio_ret != 0 && MessageBox.Show("Voulez vous ajouter un autre examen radiologique ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes");
                // With no exam picked, neither the result dialog nor any record is made.
                if (radios.Count == 0) return;
                FormResultatExamen r = new FormResultatExamen("Examen Radiologique");
                r.ShowDialog();
                Compteur c = new Compteur(24);
                Data.RechercheId(c);
                Examen_rad x = new Examen_rad { Id_ex_rad = c.Compteur_table, Date_ex_rad = DateTime.Today, Resultat_ex_rad = r.Resultat_ret, Id_pat = id_pat };
                if (!Data.Enregistrer(x))
                {
                    Data.AfficherMessage("Erreur détectée", "inf");
                    return;
                }
                c.Compteur_table++;
                Data.Modifier(c);
                foreach (long id_radio in radios)
                {
                    Compteur cl = new Compteur(25);
                    Data.RechercheId(cl);
                    if (Data.Enregistrer(new Ligne_examen_rad { Id_ligne_ex_rad = cl.Compteur_table, Id_radio = id_radio, Id_ex_rad = x.Id_ex_rad }))
                    {
                        cl.Compteur_table++;
                        Data.Modifier(cl);
                    }
                }
                new FormEditeurMedical(id_pat, x.Id_ex_rad).ShowDialog();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        // FormCertificat with the next number of counter 26, the patient and today; the counter
        // advances only when that certificate was saved.
        void Btn_certificatClick(object sender, EventArgs e)
        {
            try
            {
                long id_pat = long.Parse(txt_id_pat.Text);
                Compteur c = new Compteur(26);
                Data.RechercheId(c);
                // The certificate is offered the counter's current value as its number; the
                // counter has not moved yet.
                new FormCertificat(c.Compteur_table.ToString(), id_pat.ToString(), txt_nom_prenom.Text, DateTime.Today.ToString("dd/MM/yyyy")).ShowDialog();
                // Checks whether FormCertificat saved a certificate with that number. For example,
                // with counter 26 at 8: if certificate 8 exists the counter becomes 9, and if the
                // form was closed without saving it stays 8.
                if (Data.OrdreSqlParametreDataSet("Select id_cert From certificat Where id_cert=@id",
                    new Dictionary<string, object> { { "@id", (int)c.Compteur_table } }).Tables[0].Rows.Count > 0)
                {
                    c.Compteur_table++;
                    Data.Modifier(c);
                }
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_compte_renduClick(object sender, EventArgs e)
        {
            try
            {
                // Opened on the patient alone, with no document id.
                new FormEditeurMedical(long.Parse(txt_id_pat.Text)).ShowDialog();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }
    }
}
