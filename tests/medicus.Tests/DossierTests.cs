/*
 * Exercises the patient dossier screens and the medical editor through their controls. Preparer
 * resets the database and the rapport/ and model/ folders. The buttons under test open modal
 * dialogs, which block the click, so each dialog is handled in advance by Dialogue. Those dialogs
 * are kept in the static dialogues list until Fin disposes them. The file and print dialogs are
 * answered instead by a Forms timer that finds their inner form through reflection once it is
 * visible. Results are checked in the database, in the editor's text, on disk, and through a local
 * SMTP sink and a print job folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MelreNo;
using Xunit;

namespace medicus.Tests
{
    /// <summary>The patient's dossier: ordonnance, exams, certificates, the editor, mail and audio.</summary>
    public class DossierTests
    {
        /// <summary>Reloads the database with two patients, and empties rapport/ and model/.</summary>
        static void Preparer()
        {
            // Directory.GetFiles throws if a folder is missing, so both rapport and model must
            // exist in the working directory; everything in them except .gitkeep is deleted.
            Ecran.Initialiser();
            foreach (string dossier in new[] { "rapport", "model" })
                foreach (string fichier in Directory.GetFiles(dossier).Where(x => !x.EndsWith(".gitkeep")))
                    File.Delete(fichier);
            // Both patients belong to entity 1, and most tests open patient 1.
            Sql("insert into entite values (1, 'CNAM', ''); insert into patient (id_pat, identifiant, nom_prenom, ville, code_ent)"
                + " values (1, 'P001', 'BEN SALAH Ali', 'Tunis', 1), (2, 'P002', 'TRABELSI Sami', 'Sfax', 1)");
        }

        static void Sql(string sql)
        {
            Data.OrdreSqlDataSet(sql);
        }

        /// <summary>Clicks the grid row whose column col holds valeur.</summary>
        static void ClicLigne(Form f, string grille, int col, string valeur)
        {
            DataGridView g = (DataGridView)Ecran.Champ(f, grille);
            // First throws when no row holds valeur, so a missing row fails the test at once.
            // Cells are compared as text, which is why ids are passed as strings like "1".
            DataGridViewRow r = g.Rows.Cast<DataGridViewRow>().First(x => x.Cells[col].Value.ToString() == valeur);
            // The current cell and the event both point at the matched row, so a handler sees the
            // same row whichever one it reads.
            g.CurrentCell = r.Cells[col];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(g, new object[] { new DataGridViewCellEventArgs(col, r.Index) });
            Application.DoEvents();
        }

        /// <summary>FormPatient with patient id selected in its grid.</summary>
        static FormPatient Patient(string id)
        {
            // Column 0 of lst_patient holds the patient id.
            FormPatient f = Ecran.Ouvrir(new FormPatient());
            ClicLigne(f, "lst_patient", 0, id);
            return f;
        }

        /// <summary>
        /// This list is shared by every test in the class: Dialogue fills it and Fin empties it.
        /// </summary>
        static readonly List<Form> dialogues = new List<Form>();

        /// <summary>When a T opens, handler runs on it from the dialog's own loop (where message boxes
        /// get answered); the dialog is kept to be disposed by Fin.</summary>
        static void Dialogue<T>(Action<T> handler) where T : Form
        {
            // The form is recorded before anything else, so Fin disposes it even if the handler
            // fails. BeginInvoke posts the handler rather than running it inside the open hook, so
            // it runs once the dialog's own loop is pumping messages.
            Ecran.QuandOuvert<T>(f => { dialogues.Add(f); f.BeginInvoke((Action)(() => handler(f))); });
        }

        /// <summary>Closes the screen and disposes it after its dialogs (Mono's finalizer of an
        /// undisposed dialog would lay out its disposed owner).</summary>
        static void Fin(Form f)
        {
            // Close runs the screen's closing handlers, which may ask questions answered through
            // Ecran.Reponse, before any dialog or the screen itself is disposed.
            f.Close();
            foreach (Form d in dialogues) d.Dispose();
            dialogues.Clear();
            f.Dispose();
        }

        static string Texte(FormEditeurMedical ed)
        {
            // RichTextBox.Text gives the editor's plain text without RTF codes, which is what the
            // asserts search.
            return ((RichTextBox)Ecran.Champ(ed, "zone")).Text;
        }

        [Fact]
        public void OrdonnanceDuModeleAvecSesMedicamentsDansLEditeur()
        {
            Preparer();
            Sql("insert into medicament values ('M1', 'Doliprane', 0), ('M2', 'Aspirine', 0)");
            // Model 'Grippe' has two lines, M1 then M2, which the asserts expect as prescriptions
            // 1/ and 2/ in that order.
            Sql("insert into modele_ord values (1, 'Grippe'); insert into ligne_mod_ord values (1, 'M1', '3 fois par jour', 1), (2, 'M2', 'le soir', 1)");
            FormPatient f = Patient("1");
            string texte = null;
            // Column 1 of lst_modele holds the model name.
            Dialogue<FormChoixModel>(c => ClicLigne(c, "lst_modele", 1, "Grippe"));
            Dialogue<FormEditeurMedical>(ed =>
            {
                Ecran.Cliquer(ed, "médicamentsPrescritsToolStripMenuItem");
                texte = Texte(ed);
                ed.Close();
            });
            // The click returns only after the model picker and the editor have both been handled
            // and closed, so texte is filled by then.
            Ecran.Cliquer(f, "btn_ordonnance");
            Assert.Contains("Ordonnance N° :1", texte);
            Assert.Contains("1/ Doliprane : 3 fois par jour", texte);
            Assert.Contains("2/ Aspirine : le soir", texte);
            // date_ord=current_date ties the saved ordonnance to today.
            Assert.Equal("Grippe", Ecran.Valeur("select mention_ord from ordonnance where id_ord=1 and id_pat=1 and date_ord=current_date"));
            Assert.Equal(2L, Ecran.Valeur("select count(*) from prescription where id_ord=1"));
            // One ordonnance and two prescriptions were written, and counter 17 reads 2 while
            // counter 19 reads 3.
            Assert.Equal(2L, Ecran.Valeur("select compteur_table from compteur where id_compteur=17"));
            Assert.Equal(3L, Ecran.Valeur("select compteur_table from compteur where id_compteur=19"));
            Fin(f);
        }

        [Fact]
        public void SansModeleChoisiNiOrdonnanceNiEditeur()
        {
            Preparer();
            FormPatient f = Patient("1");
            bool editeur = false;
            // The picker is closed without a choice, so neither the editor nor an ordonnance row
            // may appear.
            Dialogue<FormChoixModel>(c => c.Close());
            Dialogue<FormEditeurMedical>(ed => { editeur = true; ed.Close(); });
            Ecran.Cliquer(f, "btn_ordonnance");
            Assert.False(editeur);
            Assert.Equal(0L, Ecran.Valeur("select count(*) from ordonnance"));
            Fin(f);
        }

        [Fact]
        public void ExamenBiologiqueDuModeleEtSonResultatDansLeCompteRendu()
        {
            Preparer();
            Sql("insert into analyse_med values (1, 'Glycémie', 0), (2, 'Cholestérol', 0)");
            Sql("insert into modele_bio values (1, 'Bilan'); insert into ligne_mod_bio values (1, 1, 1), (2, 2, 1)");
            FormPatient f = Patient("1");
            string texte = null;
            Dialogue<FormChoixModel>(c => ClicLigne(c, "lst_modele", 1, "Bilan"));
            // The result typed here is the one the compte rendu later shows after 'Résultat de
            // l'Examen :'.
            Dialogue<FormResultatExamen>(r => { Ecran.Saisir(r, "txt_resultat", "Glycémie normale"); Ecran.Cliquer(r, "btn_enregistrer"); });
            Dialogue<FormEditeurMedical>(ed =>
            {
                Ecran.Cliquer(ed, "compteRenduAnalyseToolStripMenuItem");
                texte = Texte(ed);
                ed.Close();
            });
            Ecran.Cliquer(f, "btn_examen_bio");
            Assert.Contains("Examen Biologique N° :1", texte);
            Assert.Contains("1/ Glycémie", texte);
            Assert.Contains("2/ Cholestérol", texte);
            Assert.Contains("Résultat de l'Examen :Glycémie normale", texte);
            Assert.Equal(2L, Ecran.Valeur("select count(*) from ligne_examen_bio where id_ex_bio=1"));
            // After one exam with two lines, counter 22 reads 2 and counter 23 reads 3.
            Assert.Equal(2L, Ecran.Valeur("select compteur_table from compteur where id_compteur=22"));
            Assert.Equal(3L, Ecran.Valeur("select compteur_table from compteur where id_compteur=23"));
            Fin(f);
        }

        [Fact]
        public void ExamenRadiologiqueDeDeuxRadiosEtSonResultatDansLeCompteRendu()
        {
            Preparer();
            Sql("insert into radio values (1, 'Radio du thorax'), (2, 'Radio du genou')");
            FormPatient f = Patient("2");
            string texte = null;
            int choix = 0;
            // Two radios picked, then the third FormRadio is closed without a choice.
            Dialogue<FormRadio>(r => { if (++choix <= 2) ClicLigne(r, "lst_radio", 0, choix.ToString()); r.Close(); });
            Dialogue<FormResultatExamen>(r => { Ecran.Saisir(r, "txt_resultat", "RAS"); Ecran.Cliquer(r, "btn_enregistrer"); });
            Dialogue<FormEditeurMedical>(ed =>
            {
                Ecran.Cliquer(ed, "compteRenduExamenRadiologiqueToolStripMenuItem");
                texte = Texte(ed);
                ed.Close();
            });
            Ecran.Cliquer(f, "btn_examen_rad");
            // The first recorded message is the question asked after a radio is chosen.
            Assert.Equal("Voulez vous ajouter un autre examen radiologique ?", Ecran.Messages[0]);
            Assert.Contains("Examen Radiologique N° :1", texte);
            Assert.Contains("1/ Radio du thorax", texte);
            Assert.Contains("2/ Radio du genou", texte);
            Assert.Contains("Résultat de l'Examen :RAS", texte);
            // Both radios belong to a single examen_rad row for patient 2; counter 25 reads 3
            // after two radios.
            Assert.Equal(1L, Ecran.Valeur("select count(*) from examen_rad where id_pat=2"));
            Assert.Equal(3L, Ecran.Valeur("select compteur_table from compteur where id_compteur=25"));
            Fin(f);
        }

        [Fact]
        public void CertificatDuPatientAvecLeNumeroDuCompteur()
        {
            Preparer();
            FormPatient f = Patient("1");
            string champs = null;
            Dialogue<FormCertificat>(c =>
            {
                // These fields are read before any typing: the form opens with certificate id 1,
                // the patient's name and today's date in dd/MM/yyyy.
                champs = string.Join(" ", new[] { "txt_id_cert", "txt_nom_pat", "txt_date_cert" }.Select(n => ((TextBox)Ecran.Champ(c, n)).Text));
                // Dates are typed as dd/MM/yyyy; the query on fin_cert='2026-12-17' shows they are
                // stored as yyyy-MM-dd.
                Ecran.Saisir(c, "txt_debut_cert", "14/12/2026");
                Ecran.Saisir(c, "txt_fin_cert", "17/12/2026");
                Ecran.Saisir(c, "txt_mention_cert", "Repos");
                Ecran.Cliquer(c, "btn_enregistrer");
                c.Close();
            });
            Ecran.Cliquer(f, "btn_certificat");
            Assert.Equal("1 BEN SALAH Ali " + DateTime.Today.ToString("dd/MM/yyyy"), champs);
            Assert.Equal("Données ajoutées avec succès", Ecran.Messages[0]);
            Assert.Equal("Repos", Ecran.Valeur("select mention_cert from certificat where id_cert=1 and id_pat=1 and fin_cert='2026-12-17'"));
            // Saving certificate 1 leaves counter 26 at 2.
            Assert.Equal(2L, Ecran.Valeur("select compteur_table from compteur where id_compteur=26"));
            // Closed without saving: the number stays free.
            Dialogue<FormCertificat>(c => c.Close());
            Ecran.Cliquer(f, "btn_certificat");
            Assert.Equal(2L, Ecran.Valeur("select compteur_table from compteur where id_compteur=26"));
            Fin(f);
        }

        [Fact]
        public void CertificatModifieImprimeEtSupprimeApresConfirmation()
        {
            Preparer();
            Sql("insert into certificat values (1, '2026-12-13', '2026-12-14', '2026-12-17', 'Repos', 1)");
            // The first two arguments come back as txt_id_cert "2" and txt_id_pat "1" after
            // btn_nouveau in the next test.
            FormCertificat c = Ecran.Ouvrir(new FormCertificat("2", "1", "BEN SALAH Ali", "13/12/2026"));
            ClicLigne(c, "lst_cert", 0, "1");
            // From 14/12 to 17/12 is 17 − 14 = 3 days, shown in txt_nb_jour and printed as 'de 3
            // jour(s)'.
            Assert.Equal("3", ((TextBox)Ecran.Champ(c, "txt_nb_jour")).Text);
            Ecran.Saisir(c, "txt_mention_cert", "Repos strict");
            Ecran.Cliquer(c, "btn_modifier");
            Assert.Equal("Données modifiées avec succès", Ecran.Messages[0]);
            Assert.Equal("Repos strict", Ecran.Valeur("select mention_cert from certificat where id_cert=1"));

            File.Delete("impression/certificat.pdf");
            Ecran.Cliquer(c, "btn_imprimer");
            // Only the last message is checked, because the save's message is still earlier in the
            // list.
            Assert.Equal("Fichier XML généré avec succès", Ecran.Messages.Last());
            Assert.True(File.Exists("impression/certificat.pdf"));
            // pdftotext's default output is enough here, since the checked phrases have no
            // accents.
            string pdf = Process.Start(new ProcessStartInfo("pdftotext", "impression/certificat.pdf -") { UseShellExecute = false, RedirectStandardOutput = true }).StandardOutput.ReadToEnd();
            Assert.Contains("CERTIFICAT MEDICAL", pdf);
            Assert.Contains("de 3 jour(s)", pdf);
            Assert.Contains("Observation :Repos strict", pdf);

            // No leaves the certificate in place; only the Yes answer deletes it.
            Ecran.Reponse = DialogResult.No;
            Ecran.Cliquer(c, "btn_supprimer");
            Assert.Equal(1L, Ecran.Valeur("select count(*) from certificat"));
            Ecran.Reponse = DialogResult.Yes;
            Ecran.Cliquer(c, "btn_supprimer");
            Assert.Equal("Données supprimées avec succès", Ecran.Messages.Last());
            Assert.Equal(0L, Ecran.Valeur("select count(*) from certificat"));
            Fin(c);
        }

        [Fact]
        public void NouveauCertificatApresUnAutreGardeLePatientEtLeNumero()
        {
            Preparer();
            Sql("insert into certificat values (1, '2026-12-13', '2026-12-14', '2026-12-17', 'Repos', 1)");
            FormCertificat c = Ecran.Ouvrir(new FormCertificat("2", "1", "BEN SALAH Ali", "13/12/2026"));
            ClicLigne(c, "lst_cert", 0, "1");
            // btn_nouveau drops the chosen certificate but keeps the patient and the next id, so
            // this save creates certificate 2 for patient 1.
            Ecran.Cliquer(c, "btn_nouveau");
            Assert.Equal("2 1 BEN SALAH Ali", string.Join(" ", new[] { "txt_id_cert", "txt_id_pat", "txt_nom_pat" }.Select(n => ((TextBox)Ecran.Champ(c, n)).Text)));
            Ecran.Saisir(c, "txt_date_cert", "20/12/2026");
            Ecran.Saisir(c, "txt_debut_cert", "21/12/2026");
            Ecran.Saisir(c, "txt_fin_cert", "23/12/2026");
            Ecran.Cliquer(c, "btn_enregistrer");
            Assert.Equal(new[] { "Données ajoutées avec succès" }, Ecran.Messages);
            Assert.Equal(1L, Ecran.Valeur("select count(*) from certificat where id_cert=2 and id_pat=1 and fin_cert='2026-12-23'"));
            Fin(c);
        }

        [Fact]
        public void CompteRenduEnregistrePuisRouvertParOuvrirDossier()
        {
            Preparer();
            FormPatient f = Patient("1");
            // Patient 1 has no report yet: the editor still knows the patient.
            Dialogue<FormEditeurMedical>(ed =>
            {
                Ecran.Cliquer(ed, "informationsDuPatientToolStripMenuItem");
                Ecran.Cliquer(ed, "informationsProfessionnelDeSantéToolStripMenuItem");
                // This save writes rapport/1.rtf, which the second half of the test reopens.
                Ecran.Cliquer(ed, "btn_enregistrer");
                ed.Close();
            });
            Ecran.Cliquer(f, "btn_compte_rendu");
            Fin(f);
            Assert.Equal(new[] { "Rapport enregistré avec succès" }, Ecran.Messages);

            // With no argument, the editor has no patient until one is picked through
            // btn_liste_valeur.
            FormEditeurMedical e = Ecran.Ouvrir(new FormEditeurMedical());
            Dialogue<FormFiltrePatient>(p => ClicLigne(p, "lst_patient", 0, "1"));
            Ecran.Cliquer(e, "btn_liste_valeur");
            // The reopened report holds the patient and practitioner blocks that were inserted
            // before the save.
            Assert.Contains("Nom et Prénom :BEN SALAH Ali", Texte(e));
            Assert.Contains("Dr Praticien", Texte(e));
            // The picker closed without a choice leaves patient 1's dossier open.
            Dialogue<FormFiltrePatient>(p => p.Close());
            Ecran.Cliquer(e, "btn_liste_valeur");
            Assert.Contains("Nom et Prénom :BEN SALAH Ali", Texte(e));
            // fichier_sortie is where the editor saves; it still ends in 1.rtf after the cancelled
            // pick.
            Assert.EndsWith("1.rtf", e.fichier_sortie);
            // Patient 2 has no report: its dossier opens empty, and saving it leaves patient 1's text alone.
            Dialogue<FormFiltrePatient>(p => ClicLigne(p, "lst_patient", 0, "2"));
            Ecran.Cliquer(e, "btn_liste_valeur");
            Assert.Equal("", Texte(e));
            Ecran.Cliquer(e, "btn_enregistrer");
            // rapport/2.rtf is written from the empty text, not from patient 1's report.
            Assert.DoesNotContain("BEN SALAH", File.ReadAllText("rapport/2.rtf"));
            // There is one message per save, one in each editor, so two in all.
            Assert.Equal(2, Ecran.Messages.Count);
            Fin(e);
        }

        [Fact]
        public void ModeleEnregistrePuisRouvert()
        {
            Preparer();
            // The tests expect an editor built with 1 to use patient 1's details and
            // rapport/1.rtf.
            FormEditeurMedical e = Ecran.Ouvrir(new FormEditeurMedical(1));
            Ecran.Cliquer(e, "informationsDuPatientToolStripMenuItem");
            // btn_enreg_model, then the name 'lettre' and btn_ok, save the text as
            // model/lettre.rtf, the file reopened below.
            Ecran.Cliquer(e, "btn_enreg_model");
            Ecran.Saisir(e, "txt_nom_model", "lettre");
            Ecran.Cliquer(e, "btn_ok");
            Assert.Equal("Modèle enregistré avec succès", Ecran.Messages.Last());
            // Closing the current file empties the editor, so the text seen after reopening must
            // come from the model file.
            Ecran.Cliquer(e, "fermerLeFichierEnCoursToolStripMenuItem");
            Assert.Equal("", Texte(e));
            OuvrirModele(e, Path.GetFullPath("model/lettre.rtf"));
            Assert.Contains("Nom et Prénom :BEN SALAH Ali", Texte(e));
            // Opening a model also puts its file name, without extension, in txt_nom_model.
            Assert.Equal("lettre", ((TextBox)Ecran.Champ(e, "txt_nom_model")).Text);
            Fin(e);
        }

        /// <summary>Clicks the model button with fichier typed in Mono's open dialog, then its Open button.</summary>
        static void OuvrirModele(FormEditeurMedical e, string fichier)
        {
            // Choixfile is the editor's file dialog. The click below shows it modally, so it can
            // only be answered from the timer.
            FileDialog d = (FileDialog)Ecran.Champ(e, "Choixfile");
            // A Forms timer ticks on the UI thread and keeps ticking inside the modal dialog's
            // loop, while the test thread is blocked in the click.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, a) =>
            {
                // 'form', 'fileNameComboBox' and 'openSaveButton' are private fields of Mono's
                // CommonDialog and FileDialog. If a name does not match, GetField returns null and
                // the tick throws.
                Form df = (Form)typeof(CommonDialog).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d);
                // Before the dialog is shown its form is null or hidden, so the tick simply waits
                // another 200 ms.
                if (df == null || !df.Visible) return;
                t.Stop();
                ((Control)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d)).Text = fichier;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d)).PerformClick();
            };
            // The timer must start before the click, because the click does not return while the
            // dialog is open.
            t.Start();
            Ecran.Cliquer(e, "btn_ouvrir_model");
        }

        [Fact]
        public void ModeleHorsDuDossierModelNeRemplacePasLeRapport()
        {
            Preparer();
            // This is an existing report for patient 1 that opening an outside model must not
            // overwrite.
            File.WriteAllText("rapport/1.rtf", @"{\rtf1 Compte rendu}");
            // The model is written to the temp folder, outside model/.
            string modele = Path.Combine(Path.GetTempPath(), "medicus_ed.rtf");
            File.WriteAllText(modele, @"{\rtf1 Lettre type}");
            FormEditeurMedical e = Ecran.Ouvrir(new FormEditeurMedical(1));
            OuvrirModele(e, modele);
            Assert.Equal("Lettre type", Texte(e));
            // After this save, rapport/1.rtf must still hold its 'Compte rendu' text.
            Ecran.Cliquer(e, "btn_enregistrer");
            Assert.Contains("Compte rendu", File.ReadAllText("rapport/1.rtf"));
            Assert.Equal("medicus_ed", ((TextBox)Ecran.Champ(e, "txt_nom_model")).Text);
            Fin(e);
            File.Delete(modele);
        }

        [Fact]
        public void FermerAvecDesModificationsProposeDeLesEnregistrer()
        {
            Preparer();
            FormEditeurMedical e = Ecran.Ouvrir(new FormEditeurMedical(1));
            // Typing into zone makes the text count as changed.
            Ecran.Saisir(e, "zone", "Compte rendu");
            // Another window was used meanwhile: the editor is activated again.
            typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(e, new object[] { EventArgs.Empty });
            e.Close();
            // The question text ends with a space, and Assert.Equal compares the texts exactly.
            Assert.Equal(new[] { "Voulez vous enregistrer les modifications apportées sur ce fichier ? ", "Rapport enregistré avec succès" }, Ecran.Messages);
            Assert.Contains("Compte rendu", File.ReadAllText("rapport/1.rtf"));
            e.Dispose();
            // Reopened and left unchanged: closed without a question.
            e = Ecran.Ouvrir(new FormEditeurMedical(1));
            e.Close();
            Assert.Equal(2, Ecran.Messages.Count);
            e.Dispose();
            // After Fermer le fichier en cours the save fails: the editor stays open with its text.
            e = Ecran.Ouvrir(new FormEditeurMedical(1));
            Ecran.Cliquer(e, "fermerLeFichierEnCoursToolStripMenuItem");
            Ecran.Saisir(e, "zone", "Nouveau texte");
            e.Close();
            // The failed save keeps the form shown, with the typed text intact.
            Assert.True(e.Visible);
            Assert.Equal("Nouveau texte", Texte(e));
            // No is the answer to the question Fin's Close raises again, so the editor closes
            // without another save attempt.
            Ecran.Reponse = DialogResult.No;
            Fin(e);
        }

        [Fact]
        public void EnregistrementAudioInsereUnLienDansLeRapport()
        {
            Preparer();
            FormEditeurMedical e = Ecran.Ouvrir(new FormEditeurMedical(1));
            // Starting and then stopping makes one recording before the recorder window closes.
            Dialogue<FormEnregistrementAudio>(a => { Ecran.Cliquer(a, "btn_demarrer"); Ecran.Cliquer(a, "btn_arreter"); a.Close(); });
            Ecran.Cliquer(e, "enregistrement_audio");
            // Single throws unless exactly one file matches 1_*.wav, the name pattern of patient
            // 1's recording.
            string wav = Directory.GetFiles("rapport", "1_*.wav").Single();
            Assert.Contains("Fichier Audio: file:", Texte(e));
            Assert.Contains(Path.GetFileName(wav), Texte(e));
            Fin(e);
        }

        [Fact]
        public void RapportEnvoyeParEmailAuContactChoisi()
        {
            Preparer();
            // Contact 1, at karray@localhost, is the one chosen in the contact picker below.
            Sql("insert into contact values (1, 'DR KARRAY', 'karray@localhost', 'Confrère')");
            File.WriteAllText("rapport/1.rtf", @"{\rtf1 Compte rendu}");
            // A new folder per run means the maildir holds only this test's message.
            string boite = Path.Combine(Path.GetTempPath(), "medicus_mail_" + Guid.NewGuid().ToString("N"));
            // The SMTP sink of the README, keeping the messages in a maildir.
            Process sink = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox " + boite) { UseShellExecute = false });
            try
            {
                // This pause gives the sink time to start listening before the form sends.
                Thread.Sleep(2000);
                // The second argument is the attached report's path; the received message must
                // name 1.rtf.
                FormClientEmail m = Ecran.Ouvrir(new FormClientEmail("Dossier Médical", Directory.GetCurrentDirectory() + "\\rapport\\1.rtf"));
                Dialogue<FormContact>(c => { ClicLigne(c, "lst_contact", 0, "1"); c.Close(); });
                Ecran.Cliquer(m, "btn_destinataire");
                Ecran.Saisir(m, "txt_message", "Bonjour, voici le compte rendu.");
                Ecran.Cliquer(m, "btn_envoyer");
                Assert.Equal(new[] { "OK, Message envoyé avec succès" }, Ecran.Messages);
                // Single requires exactly one message to have arrived.
                string recu = File.ReadAllText(Directory.GetFiles(Path.Combine(boite, "new")).Single());
                // These are the From and To headers as the sink received them.
                Assert.Contains("From: cabinet@localhost", recu);
                Assert.Contains("To: karray@localhost", recu);
                Assert.Contains("1.rtf", recu);
                Fin(m);
            }
            finally
            {
                // Killing the sink in finally stops it and frees port 2525 even when an assertion
                // fails.
                sink.Kill();
            }
        }

        /// <summary>Clicks Imprimer with the editor's print dialog answered reponse.</summary>
        static void Imprimer(FormEditeurMedical e, DialogResult reponse)
        {
            // choiximprimante is the print dialog that btn_imprimer shows modally.
            PrintDialog d = (PrintDialog)Ecran.Champ(e, "choiximprimante");
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, a) =>
            {
                Form df = (Form)typeof(CommonDialog).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d);
                if (df == null || !df.Visible) return;
                t.Stop();
                // Setting DialogResult on a modal form closes it with that result, as pressing OK
                // or Cancel would.
                df.DialogResult = reponse;
            };
            t.Start();
            Ecran.Cliquer(e, "btn_imprimer");
            // The timer is stopped again in case the dialog never appeared and it is still
            // polling.
            t.Stop();
        }

        [Fact]
        public void ImprimerAnnuleNeLancePasLImpression()
        {
            Preparer();
            File.WriteAllText("rapport/1.rtf", @"{\rtf1 Compte rendu}");
            FormEditeurMedical e = Ecran.Ouvrir(new FormEditeurMedical(1));
            // Cancelling the print dialog leaves no message box.
            Imprimer(e, DialogResult.Cancel);
            Assert.Empty(Ecran.Messages);
            Fin(e);
        }

        [Fact]
        public void ImprimerEnvoieLeRapportEnregistreALImprimante()
        {
            Preparer();
            FormEditeurMedical e = Ecran.Ouvrir(new FormEditeurMedical(1));
            // A Guid makes the text unique, so a job left by an earlier run cannot match.
            string texte = "Compte rendu " + Guid.NewGuid().ToString("N");
            Ecran.Saisir(e, "zone", texte);
            // The report is saved first; the job found later is expected to be that saved file,
            // starting with '{\rtf'.
            Ecran.Cliquer(e, "btn_enregistrer");
            // The printer stand-in (stubs/Imprimante) keeps each job as /tmp/impression/job-<n>.
            Imprimer(e, DialogResult.OK);
            Assert.Equal(new[] { "Rapport enregistré avec succès" }, Ecran.Messages);
            string job = null;
            // Polls up to 60 times at 500 ms, about 30 seconds, because the job is written outside
            // the test. The folder may not exist until the first job, and the sleep runs after
            // each check.
            for (int i = 0; i < 60 && job == null; i++, Thread.Sleep(500))
                if (Directory.Exists("/tmp/impression"))
                    job = Directory.GetFiles("/tmp/impression", "job-*").Select(File.ReadAllText).FirstOrDefault(x => x.Contains(texte));
            Assert.NotNull(job);
            Assert.StartsWith(@"{\rtf", job);
            Fin(e);
        }
    }
}
