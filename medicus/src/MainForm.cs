/*
 * Runs the application's main window. A one-second timer keeps the date and time in the status
 * strip, and the Load handler hides the five working menus until someone logs in.
 * Sm_connexionClick reveals them after a successful login, then enables each sub-item only when
 * the user's profile rows name it; Sm_deconnexionClick hides them again and restores the
 * connection items, so the two handlers are meant to alternate. Almost every other handler opens
 * one form, mostly modally, and sends any exception to Data.AfficherMessage with the "err" flag.
 * The toolbar buttons reuse the menu handlers, and Sm_gen_tacheClick writes one task record per
 * sub-item.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelreNo;

namespace medicus {
    public partial class MainForm : System.Windows.Forms.Form {
        #region Initialisation formulaire
        /// <summary>
        /// InitializeComponent builds every control and wires every handler in this class,
        /// including the timer, which starts enabled. It must run before any code touches a control
        /// field.
        /// </summary>
        public MainForm() {
            InitializeComponent();
        }
        /// <summary>
        /// Fires about once a second, because the designer sets the interval to 1000 ms and enables
        /// the timer. zone1 gets the long date and zone2 the long time, both formatted with the
        /// current culture.
        /// </summary>
        private void Timer1Tick(object sender, EventArgs e) {
            this.zone1.Text = System.DateTime.Now.ToLongDateString();
            this.zone2.Text = System.DateTime.Now.ToLongTimeString();
        }
        /// <summary>
        /// Before login only the Programme menu and the "?" menu stay visible. The other five top
        /// menus stay hidden until Sm_connexionClick reveals them.
        /// </summary>
        private void MainFormLoad(object sender, EventArgs e) {
            try {
                this.m_configuration.Visible = false;
                this.m_referentiel.Visible = false;
                this.m_prestation.Visible = false;
                this.m_outils.Visible = false;
                this.m_reporting.Visible = false;
                // The lock checks a user in the database: offered only while connected (the profile enables it at login).
                this.sm_ecran_veille.Enabled = false;
            }
            catch (Exception err) {

                // The error is shown and not rethrown, so the window still opens even if one of
                // these steps fails.
                Data.AfficherMessage(err.Message, "err");
            }

        }
        #endregion Initialisation formulaire

        #region Menu Programme
        /// <summary>
        /// Opens FormConnexion modally and reads its result fields only after the dialog closes.
        /// Nothing changes unless connexion_ret is exactly "ok", so cancelling or failing the login
        /// leaves the menus in their logged-out state.
        /// </summary>
        private void Sm_connexionClick(object sender, EventArgs e) {
            try {
                FormConnexion frc = new FormConnexion();
                frc.ShowDialog();
                if (frc.connexion_ret == "ok") {
                    // The loop below overwrites these two flags, which is why they are set again
                    // after it.
                    this.sm_connexion.Enabled = false;
                    this.sm_deconnexion.Enabled = true;
                    this.m_configuration.Visible = true;
                    this.m_referentiel.Visible = true;
                    this.m_prestation.Visible = true;
                    this.m_outils.Visible = true;
                    this.m_reporting.Visible = true;

                    // Fetches every profile task row for the user id returned by the login form,
                    // appended to the query as text.
                    string req_sql_menu = "Select * From Req_user_profil_tache where id_user=" + frc.Id_user_ret.ToString();
                    DataSet ds_menu;
                    DataTable dt_menu;
                    DataRow[] ds_row;
                    ds_menu = new DataSet();
                    dt_menu = new DataTable();
                    // Only the first table of the result is read, so the query must return at
                    // least one table even when the user has no rows.
                    ds_menu = Data.OrdreSqlDataSet(req_sql_menu);
                    dt_menu = ds_menu.Tables[0];
                    // Select() with no filter returns every row of the table, in table order.
                    ds_row = dt_menu.Select();
                    // Every direct sub-item of every top menu is first disabled, then re-enabled
                    // if any profile row's fourth column (index 3) equals its control Name. For
                    // example, a row holding "sm_acte" there enables "Liste des Actes"; a
                    // duplicate row just sets true again; and a user with no rows ends with only
                    // Déconnexion enabled, after the reset below. Profils and Utilisateurs sit one
                    // level deeper, under Habilitations, so this loop never visits them and they
                    // keep their designer state.
                    foreach (ToolStripMenuItem item in mymenu.Items) {
                        foreach (ToolStripMenuItem subitem in item.DropDownItems) {
                            subitem.Enabled = false;
                            for (int m = 0; m < ds_row.Length; m++) {
                                if (subitem.Name == ds_row[m][3].ToString()) {
                                    subitem.Enabled = true;
                                }
                            }
                        }
                    }

                    // This is repeated after the loop because a profile row naming sm_connexion
                    // would have re-enabled it while a user is already logged in, and a profile
                    // without sm_deconnexion would have left no way to log out.
                    this.sm_connexion.Enabled = false;
                    this.sm_deconnexion.Enabled = true;
                    // The title shows the user name in upper case; logout restores the plain
                    // title.
                    this.Text = "MEDICUS : Logiciel de Gestion de Cabinet Médical -- Utilisateur : " + frc.Nom_user_ret.ToUpper();
                    // Releases the query result once the menu states have been applied.
                    ds_menu.Dispose();
                    dt_menu.Dispose();

                }

            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        /// <summary>
        /// Reverses the login. The top menus are hidden again and only the two connection items and
        /// the screen lock are reset. The Enabled flags the last profile left on every other sub-item stay as they
        /// were, so a disabled Programme item remains disabled after logout.
        /// </summary>
        private void Sm_deconnexionClick(object sender, System.EventArgs e) {
            try {
                // Data.Deconnexion runs first. If it throws, the catch skips every reset below,
                // and the window keeps its logged-in menus and title.
                Data.Deconnexion();
                Data.AfficherMessage("Déconnexion réusie", "inf");
                this.sm_connexion.Enabled = true;
                this.sm_deconnexion.Enabled = false;
                this.m_configuration.Visible = false;
                this.m_referentiel.Visible = false;
                this.m_prestation.Visible = false;
                this.m_outils.Visible = false;
                this.m_reporting.Visible = false;
                this.sm_ecran_veille.Enabled = false;
                this.Text = "MEDICUS : Logiciel de Gestion de Cabinet Médical";
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        /// <summary>
        /// Same body as Sm_information_psClick: FormPs is shown modally and any error goes to
        /// Data.AfficherMessage.
        /// </summary>
        private void Ssm_info_coordClick(object sender, EventArgs e) {
            try {
                FormPs frp = new FormPs();
                frp.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        /// <summary>
        /// Same body as Sm_praticienClick, opening FormPraticien modally.
        /// </summary>
        private void Ssm_praticienClick(object sender, EventArgs e) {
            try {
                FormPraticien frpr = new FormPraticien();
                frpr.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        /// <summary>
        /// Like most handlers here, this creates a new form on each click and shows it with
        /// ShowDialog, so the main window is blocked until it closes. An exception from building or
        /// running the form is shown as an "err" message instead of reaching the caller.
        /// </summary>
        private void Sm_groupe_acteClick(object sender, EventArgs e) {
            try {
                FormGroupeActe frga = new FormGroupeActe();
                frga.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_acteClick(object sender, EventArgs e) {
            try {
                FormActe fra = new FormActe();
                fra.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_organismeClick(object sender, EventArgs e) {
            try {
                FormOrganisme frorg = new FormOrganisme();
                frorg.ShowDialog();
            }
            catch (Exception err) {
                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_conventionClick(object sender, EventArgs e) {
            try {
                FormConvetion frC = new FormConvetion();
                frC.ShowDialog();
            }
            catch (Exception err) {
                Data.AfficherMessage(err.Message, "err");


            }
        }
        private void Sm_gestion_patientClick(object sender, EventArgs e) {
            try {
                FormPatient frpat = new FormPatient();
                frpat.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");

            }
        }
        private void Sm_gestion_prestationClick(object sender, EventArgs e) {
            try {
                FormPrestation frpre = new FormPrestation();
                frpre.ShowDialog();
            }
            catch (Exception err) {
                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_consultation_prestClick(object sender, EventArgs e) {
            try {
                FormConsultationPrestation frCp = new FormConsultationPrestation();
                frCp.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_famille_medClick(object sender, EventArgs e) {
            try {
                FormFamilleMedicament frFm = new FormFamilleMedicament();
                frFm.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_medicamentClick(object sender, EventArgs e) {
            try {
                FormMedicament frM = new FormMedicament();
                frM.ShowDialog();
            }
            catch (Exception err) {
                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_creation_bordClick(object sender, EventArgs e) {
            try {
                FormBordereau frb = new FormBordereau();
                frb.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }

        }
        private void Sm_facture_pecClick(object sender, EventArgs e) {
            try {
                FormLigneBordereau frlb = new FormLigneBordereau();
                frlb.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        /// <summary>
        /// Opens a new FormFacture modally; each click starts a fresh instance with no state
        /// carried over from earlier ones.
        /// </summary>
        private void Sm_facture_consultationClick(object sender, EventArgs e) {
            try {
                FormFacture frfact = new FormFacture();
                frfact.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_consultations_factureClick(object sender, EventArgs e) {
            try {
                FormLigneFacture frlfact = new FormLigneFacture();
                frlfact.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        /// <summary>
        /// Opens FormVirement modally; any exception it raises is reported and the menu stays
        /// usable.
        /// </summary>
        private void Sm_virementClick(object sender, EventArgs e) {
            try {
                FormVirement frvir = new FormVirement();
                frvir.ShowDialog();
            }
            catch (Exception err) {
                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_controle_bordClick(object sender, EventArgs e) {
            try {
                FormCtrLigneBordereau frCloB = new FormCtrLigneBordereau();
                frCloB.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_controle_factClick(object sender, EventArgs e) {
            try {
                FormCtrLigneFacture frCloF = new FormCtrLigneFacture();
                frCloF.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_editeurClick(object sender, EventArgs e) {
            try {
                FormEditeurMedical frEdit = new FormEditeurMedical();
                frEdit.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_posologieClick(object sender, EventArgs e) {
            try {
                FormPosologie frPos = new FormPosologie();
                frPos.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_contactClick(object sender, EventArgs e) {
            try {
                FormContact frCont = new FormContact();
                frCont.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_analyseClick(object sender, EventArgs e) {
            try {
                FormAnalyse frAna = new FormAnalyse();
                frAna.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_radiologieClick(object sender, EventArgs e) {
            try {
                FormRadio frRad = new FormRadio();
                frRad.ShowDialog();

            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_modele_ordClick(object sender, EventArgs e) {
            try {
                FormModeleOrd frModOrd = new FormModeleOrd();
                frModOrd.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_examen_bio_typeClick(object sender, EventArgs e) {
            try {
                FormModeleBio frModBio = new FormModeleBio();
                frModBio.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_groupe_analyseClick(object sender, EventArgs e) {
            try {
                FormGroupeAnalyse frgAnaly = new FormGroupeAnalyse();
                frgAnaly.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        /// <summary>
        /// Reached from the Configuration menu; shows FormPs modally.
        /// </summary>
        private void Sm_information_psClick(object sender, EventArgs e) {
            try {
                FormPs frp = new FormPs();
                frp.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_praticienClick(object sender, EventArgs e) {
            try {
                FormPraticien frpr = new FormPraticien();
                frpr.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        /// <summary>
        /// Opens FormFacturePublique modally, following the same error-reporting pattern as the
        /// other Prestation entries.
        /// </summary>
        private void Sm_facture_pubClick(object sender, EventArgs e) {
            try {
                FormFacturePublique frfp = new FormFacturePublique();
                frfp.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        /// <summary>
        /// Uses Show instead of ShowDialog, so the window is modeless and the handler returns at
        /// once. Each click creates another FormRdv, so several can be open side by side while the
        /// main window stays usable.
        /// </summary>
        private void Sm_rdvClick(object sender, EventArgs e) {
            try {
                FormRdv frrdv = new FormRdv();
                frrdv.Show();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        /// <summary>
        /// Modeless like the appointments window: each click opens a separate FormSalleAttente
        /// without blocking the main form.
        /// </summary>
        private void Sm_salle_attenteClick(object sender, EventArgs e) {
            try {
                FormSalleAttente frsat = new FormSalleAttente();
                frsat.Show();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_profilsClick(object sender, EventArgs e) {
            try {
                FormProfil frpro = new FormProfil();
                frpro.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_usersClick(object sender, EventArgs e) {
            try {
                FormUtilisateur frut = new FormUtilisateur();
                frut.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        /// <summary>
        /// Walks the same direct sub-items as the login loop, so the items under Habilitations are
        /// skipped. For each one it creates a Tache and takes the id from the Compteur built with
        /// 28, read through Data.RechercheId. It saves the task, then increments and saves the
        /// counter. For example, a counter at 40 gives task id 40 and stores 41, so the next
        /// sub-item gets 41. There is no check for existing tasks, so each run writes a fresh
        /// record for every sub-item. An exception stops the walk, and records already saved
        /// remain.
        /// </summary>
        private void Sm_gen_tacheClick(object sender, EventArgs e) {
            try {
                foreach (ToolStripMenuItem item in mymenu.Items) {
                    foreach (ToolStripMenuItem subitem in item.DropDownItems) {
                        //Création d'une tache à vide
                        Tache ob_tache = new Tache();
                        Compteur ob_compt = new Compteur(28);
                        Data.RechercheId(ob_compt);
                        ob_tache.Id_tache = ob_compt.Compteur_table;
                        // Single quotes in the menu text are replaced by the marker "[qt]", so
                        // "Groupe d'Actes" is stored as "Groupe d[qt]Actes"; the Name is stored
                        // unchanged.
                        ob_tache.Description = subitem.Text.Replace("'", "[qt]");
                        ob_tache.Libelle_tache = subitem.Name;
                        Data.Enregistrer(ob_tache);
                        ob_compt.Compteur_table++;
                        Data.Modifier(ob_compt);

                    }
                }
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_mot_passeClick(object sender, EventArgs e) {
            try {
                FormMotPasse frmot = new FormMotPasse();
                frmot.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_paramètreClick(object sender, EventArgs e) {
            try {
                FormParam fp = new FormParam();
                fp.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_quitterClick(object sender, System.EventArgs e) {
            try {
                // The DialogResult is converted to text and compared with "Yes". Only the Yes
                // button closes the window; No leaves everything as it was.
                if (MessageBox.Show("Voulez vous quitter le programme ?", "Fin Programme", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question).ToString() == "Yes") {
                    this.Close();
                }
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }

        }
        /// <summary>
        /// FormVerrou is shown modally, so the main window cannot be used until that dialog closes.
        /// </summary>
        private void Sm_ecran_veilleClick(object sender, EventArgs e) {
            try {
                FormVerrou frver = new FormVerrou();
                frver.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        /// <summary>
        /// PerformClick raises Click only while the menu item is enabled, so the toolbar buttons
        /// follow the login state. After login this button does nothing, because sm_connexion is
        /// disabled.
        /// </summary>
        private void Ic_connexionClick(object sender, EventArgs e) {

            this.sm_connexion.PerformClick();
        }
        /// <summary>
        /// Goes through Sm_deconnexionClick; before login it has no effect, because sm_deconnexion
        /// starts disabled.
        /// </summary>
        private void Ic_deconnexionClick(object sender, EventArgs e) {
            this.sm_deconnexion.PerformClick();
        }
        /// <summary>
        /// Reuses Sm_quitterClick, so the toolbar asks the same Yes/No question before closing.
        /// </summary>
        private void Ic_quitterClick(object sender, EventArgs e) {
            this.sm_quitter.PerformClick();
        }
        #endregion FinMenu Programme

        #region Menu Reporting
        /// <summary>
        /// Each reporting handler opens its own report form modally. Whether these items can be
        /// used is decided by the profile loop in Sm_connexionClick.
        /// </summary>
        private void Sm_etat_patientClick(object sender, EventArgs e) {
            try {
                ReportPatient frrep = new ReportPatient();
                frrep.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }

        }
        private void Sm_etat_conventionClick(object sender, EventArgs e) {
            try {
                ReportConvention frrepconv = new ReportConvention();
                frrepconv.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_etat_virementClick(object sender, EventArgs e) {
            try {
                ReportVirement frrepvir = new ReportVirement();
                frrepvir.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        private void Sm_etat_recetteClick(object sender, System.EventArgs e) {
            try {
                ReportProduction frrepRec = new ReportProduction();
                frrepRec.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }
        }
        #endregion Fin Menu Reporting

        #region Menu Interrogation
        /// <summary>
        /// Shows the about box modally; this menu stays visible before login.
        /// </summary>
        private void Sm_aproposClick(object sender, EventArgs e) {
            try {
                Formapropos frmap = new Formapropos();
                frmap.ShowDialog();
            }
            catch (Exception err) {

                Data.AfficherMessage(err.Message, "err");
            }

        }
        private void Sm_aideClick(object sender, System.EventArgs e) {
            try {
                // Ouvrir l'URL avec le navigateur par défaut du système
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo {
                    FileName = "https://docs.example/medicus/guide_medicus.pdf",
                    UseShellExecute = true
                };
                // Mono's shell execute does not pass a URL on to xdg-open ("Cannot find the specified file"): call it directly.
                if (Environment.OSVersion.Platform == PlatformID.Unix) { psi.Arguments = psi.FileName; psi.FileName = "xdg-open"; }
                // If no program can open the URL, or xdg-open is missing, the exception is caught
                // below and shown as an "err" message.
                System.Diagnostics.Process.Start(psi);
            }
            catch (Exception err) {
                Data.AfficherMessage(err.Message, "err");
            }
        }
        #endregion Menu Interrogation
    }
}
