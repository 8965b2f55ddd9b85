#pragma warning disable 1591

namespace medicus
{
    partial class MainForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(medicus.MainForm));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pied = new System.Windows.Forms.StatusStrip();
            this.zone1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.zone2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.mymenu = new System.Windows.Forms.MenuStrip();
            this.m_programme = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_connexion = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_deconnexion = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_ecran_veille = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_quitter = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_gen_tache = new System.Windows.Forms.ToolStripMenuItem();
            this.m_configuration = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_information_ps = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_praticien = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_paramètre = new System.Windows.Forms.ToolStripMenuItem();
            this.m_referentiel = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_groupe_acte = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_acte = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_famille_med = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_medicament = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_posologie = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_groupe_analyse = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_analyse = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_radiologie = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_organisme = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_convention = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_gestion_patient = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_contact = new System.Windows.Forms.ToolStripMenuItem();
            this.m_prestation = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_gestion_prestation = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_consultation_prest = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_creation_bord = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_facture_pec = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_controle_bord = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_facture_consultation = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_consultations_facture = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_controle_fact = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_facture_pub = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_virement = new System.Windows.Forms.ToolStripMenuItem();
            this.m_outils = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_editeur = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_modele_ord = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_examen_bio_type = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_rdv = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_salle_attente = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_habilitation = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_profils = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_users = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_mot_passe = new System.Windows.Forms.ToolStripMenuItem();
            this.m_reporting = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_etat_patient = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_etat_convention = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_etat_virement = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_etat_recette = new System.Windows.Forms.ToolStripMenuItem();
            this.m_interrogation = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_aide = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_apropos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ic_connexion = new System.Windows.Forms.ToolStripButton();
            this.ic_deconnexion = new System.Windows.Forms.ToolStripButton();
            this.ic_quitter = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pied.SuspendLayout();
            this.mymenu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(963, 382);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pied
            // 
            this.pied.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pied.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zone1,
            this.zone2});
            this.pied.Location = new System.Drawing.Point(0, 360);
            this.pied.Name = "pied";
            this.pied.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.pied.Size = new System.Drawing.Size(963, 22);
            this.pied.TabIndex = 1;
            this.pied.Text = "statusStrip1";
            // 
            // zone1
            // 
            this.zone1.Name = "zone1";
            this.zone1.Size = new System.Drawing.Size(143, 17);
            this.zone1.Text = "toolStripStatusLabel1";
            // 
            // zone2
            // 
            this.zone2.Name = "zone2";
            this.zone2.Size = new System.Drawing.Size(143, 17);
            this.zone2.Text = "toolStripStatusLabel1";
            // 
            // mymenu
            // 
            this.mymenu.BackColor = System.Drawing.Color.White;
            this.mymenu.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mymenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_programme,
            this.m_configuration,
            this.m_referentiel,
            this.m_prestation,
            this.m_outils,
            this.m_reporting,
            this.m_interrogation});
            this.mymenu.Location = new System.Drawing.Point(0, 0);
            this.mymenu.Name = "mymenu";
            this.mymenu.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.mymenu.Size = new System.Drawing.Size(963, 24);
            this.mymenu.TabIndex = 2;
            this.mymenu.Text = "menuStrip1";
            // 
            // m_programme
            // 
            this.m_programme.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_connexion,
            this.sm_deconnexion,
            this.sm_ecran_veille,
            this.sm_quitter,
            this.sm_gen_tache});
            this.m_programme.Name = "m_programme";
            this.m_programme.Size = new System.Drawing.Size(91, 20);
            this.m_programme.Text = "Programme";
            // 
            // sm_connexion
            // 
            this.sm_connexion.Image = ((System.Drawing.Image)(resources.GetObject("sm_connexion.Image")));
            this.sm_connexion.Name = "sm_connexion";
            this.sm_connexion.Size = new System.Drawing.Size(212, 22);
            this.sm_connexion.Text = "Connexion";
            this.sm_connexion.Click += new System.EventHandler(this.Sm_connexionClick);
            // 
            // sm_deconnexion
            // 
            this.sm_deconnexion.Enabled = false;
            this.sm_deconnexion.Image = ((System.Drawing.Image)(resources.GetObject("sm_deconnexion.Image")));
            this.sm_deconnexion.Name = "sm_deconnexion";
            this.sm_deconnexion.Size = new System.Drawing.Size(212, 22);
            this.sm_deconnexion.Text = "Déconnexion";
            this.sm_deconnexion.Click += new System.EventHandler(this.Sm_deconnexionClick);
            // 
            // sm_ecran_veille
            // 
            this.sm_ecran_veille.Image = ((System.Drawing.Image)(resources.GetObject("sm_ecran_veille.Image")));
            this.sm_ecran_veille.Name = "sm_ecran_veille";
            this.sm_ecran_veille.Size = new System.Drawing.Size(212, 22);
            this.sm_ecran_veille.Text = "Ecran de Veille";
            this.sm_ecran_veille.Click += new System.EventHandler(this.Sm_ecran_veilleClick);
            // 
            // sm_quitter
            // 
            this.sm_quitter.Image = ((System.Drawing.Image)(resources.GetObject("sm_quitter.Image")));
            this.sm_quitter.Name = "sm_quitter";
            this.sm_quitter.Size = new System.Drawing.Size(212, 22);
            this.sm_quitter.Text = "Quitter le programme";
            this.sm_quitter.Click += new System.EventHandler(this.Sm_quitterClick);
            // 
            // sm_gen_tache
            // 
            this.sm_gen_tache.Image = ((System.Drawing.Image)(resources.GetObject("sm_gen_tache.Image")));
            this.sm_gen_tache.Name = "sm_gen_tache";
            this.sm_gen_tache.Size = new System.Drawing.Size(212, 22);
            this.sm_gen_tache.Text = "Génération de Tâches";
            this.sm_gen_tache.Click += new System.EventHandler(this.Sm_gen_tacheClick);
            // 
            // m_configuration
            // 
            this.m_configuration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_information_ps,
            this.sm_praticien,
            this.sm_paramètre});
            this.m_configuration.Name = "m_configuration";
            this.m_configuration.Size = new System.Drawing.Size(104, 20);
            this.m_configuration.Text = "Configuration";
            // 
            // sm_information_ps
            // 
            this.sm_information_ps.Image = ((System.Drawing.Image)(resources.GetObject("sm_information_ps.Image")));
            this.sm_information_ps.Name = "sm_information_ps";
            this.sm_information_ps.Size = new System.Drawing.Size(253, 22);
            this.sm_information_ps.Text = "Information et Coordonnées";
            this.sm_information_ps.Click += new System.EventHandler(this.Sm_information_psClick);
            // 
            // sm_praticien
            // 
            this.sm_praticien.Image = ((System.Drawing.Image)(resources.GetObject("sm_praticien.Image")));
            this.sm_praticien.Name = "sm_praticien";
            this.sm_praticien.Size = new System.Drawing.Size(253, 22);
            this.sm_praticien.Text = "Praticien";
            this.sm_praticien.Click += new System.EventHandler(this.Sm_praticienClick);
            // 
            // sm_paramètre
            // 
            this.sm_paramètre.Image = ((System.Drawing.Image)(resources.GetObject("sm_paramètre.Image")));
            this.sm_paramètre.Name = "sm_paramètre";
            this.sm_paramètre.Size = new System.Drawing.Size(253, 22);
            this.sm_paramètre.Text = "Paramètres Système";
            this.sm_paramètre.Click += new System.EventHandler(this.Sm_paramètreClick);
            // 
            // m_referentiel
            // 
            this.m_referentiel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_groupe_acte,
            this.sm_acte,
            this.sm_famille_med,
            this.sm_medicament,
            this.sm_posologie,
            this.sm_groupe_analyse,
            this.sm_analyse,
            this.sm_radiologie,
            this.sm_organisme,
            this.sm_convention,
            this.sm_gestion_patient,
            this.sm_contact});
            this.m_referentiel.Name = "m_referentiel";
            this.m_referentiel.Size = new System.Drawing.Size(87, 20);
            this.m_referentiel.Text = "Référentiel";
            // 
            // sm_groupe_acte
            // 
            this.sm_groupe_acte.Image = ((System.Drawing.Image)(resources.GetObject("sm_groupe_acte.Image")));
            this.sm_groupe_acte.Name = "sm_groupe_acte";
            this.sm_groupe_acte.Size = new System.Drawing.Size(232, 22);
            this.sm_groupe_acte.Text = "Groupe d\'Actes";
            this.sm_groupe_acte.Click += new System.EventHandler(this.Sm_groupe_acteClick);
            // 
            // sm_acte
            // 
            this.sm_acte.Image = ((System.Drawing.Image)(resources.GetObject("sm_acte.Image")));
            this.sm_acte.Name = "sm_acte";
            this.sm_acte.Size = new System.Drawing.Size(232, 22);
            this.sm_acte.Text = "Liste des Actes";
            this.sm_acte.Click += new System.EventHandler(this.Sm_acteClick);
            // 
            // sm_famille_med
            // 
            this.sm_famille_med.Image = ((System.Drawing.Image)(resources.GetObject("sm_famille_med.Image")));
            this.sm_famille_med.Name = "sm_famille_med";
            this.sm_famille_med.Size = new System.Drawing.Size(232, 22);
            this.sm_famille_med.Text = "Famille des médicaments";
            this.sm_famille_med.Click += new System.EventHandler(this.Sm_famille_medClick);
            // 
            // sm_medicament
            // 
            this.sm_medicament.Image = ((System.Drawing.Image)(resources.GetObject("sm_medicament.Image")));
            this.sm_medicament.Name = "sm_medicament";
            this.sm_medicament.Size = new System.Drawing.Size(232, 22);
            this.sm_medicament.Text = "Base Médicaments";
            this.sm_medicament.Click += new System.EventHandler(this.Sm_medicamentClick);
            // 
            // sm_posologie
            // 
            this.sm_posologie.Image = ((System.Drawing.Image)(resources.GetObject("sm_posologie.Image")));
            this.sm_posologie.Name = "sm_posologie";
            this.sm_posologie.Size = new System.Drawing.Size(232, 22);
            this.sm_posologie.Text = "Les Posologies Usuelles";
            this.sm_posologie.Click += new System.EventHandler(this.Sm_posologieClick);
            // 
            // sm_groupe_analyse
            // 
            this.sm_groupe_analyse.Image = ((System.Drawing.Image)(resources.GetObject("sm_groupe_analyse.Image")));
            this.sm_groupe_analyse.Name = "sm_groupe_analyse";
            this.sm_groupe_analyse.Size = new System.Drawing.Size(232, 22);
            this.sm_groupe_analyse.Text = "Groupe Analyses";
            this.sm_groupe_analyse.Click += new System.EventHandler(this.Sm_groupe_analyseClick);
            // 
            // sm_analyse
            // 
            this.sm_analyse.Image = ((System.Drawing.Image)(resources.GetObject("sm_analyse.Image")));
            this.sm_analyse.Name = "sm_analyse";
            this.sm_analyse.Size = new System.Drawing.Size(232, 22);
            this.sm_analyse.Text = "Analyses Médicales";
            this.sm_analyse.Click += new System.EventHandler(this.Sm_analyseClick);
            // 
            // sm_radiologie
            // 
            this.sm_radiologie.Image = ((System.Drawing.Image)(resources.GetObject("sm_radiologie.Image")));
            this.sm_radiologie.Name = "sm_radiologie";
            this.sm_radiologie.Size = new System.Drawing.Size(232, 22);
            this.sm_radiologie.Text = "Examens Radiologiques";
            this.sm_radiologie.Click += new System.EventHandler(this.Sm_radiologieClick);
            // 
            // sm_organisme
            // 
            this.sm_organisme.Image = ((System.Drawing.Image)(resources.GetObject("sm_organisme.Image")));
            this.sm_organisme.Name = "sm_organisme";
            this.sm_organisme.Size = new System.Drawing.Size(232, 22);
            this.sm_organisme.Text = "Organisme Partenaire";
            this.sm_organisme.Click += new System.EventHandler(this.Sm_organismeClick);
            // 
            // sm_convention
            // 
            this.sm_convention.Image = ((System.Drawing.Image)(resources.GetObject("sm_convention.Image")));
            this.sm_convention.Name = "sm_convention";
            this.sm_convention.Size = new System.Drawing.Size(232, 22);
            this.sm_convention.Text = "Gestion des Conventions";
            this.sm_convention.Click += new System.EventHandler(this.Sm_conventionClick);
            // 
            // sm_gestion_patient
            // 
            this.sm_gestion_patient.Image = ((System.Drawing.Image)(resources.GetObject("sm_gestion_patient.Image")));
            this.sm_gestion_patient.Name = "sm_gestion_patient";
            this.sm_gestion_patient.Size = new System.Drawing.Size(232, 22);
            this.sm_gestion_patient.Text = "Gestion des Patients";
            this.sm_gestion_patient.Click += new System.EventHandler(this.Sm_gestion_patientClick);
            // 
            // sm_contact
            // 
            this.sm_contact.Image = ((System.Drawing.Image)(resources.GetObject("sm_contact.Image")));
            this.sm_contact.Name = "sm_contact";
            this.sm_contact.Size = new System.Drawing.Size(232, 22);
            this.sm_contact.Text = "Gestion des Contacts";
            this.sm_contact.Click += new System.EventHandler(this.Sm_contactClick);
            // 
            // m_prestation
            // 
            this.m_prestation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_gestion_prestation,
            this.sm_consultation_prest,
            this.sm_creation_bord,
            this.sm_facture_pec,
            this.sm_controle_bord,
            this.sm_facture_consultation,
            this.sm_consultations_facture,
            this.sm_controle_fact,
            this.sm_facture_pub,
            this.sm_virement});
            this.m_prestation.Name = "m_prestation";
            this.m_prestation.Size = new System.Drawing.Size(84, 20);
            this.m_prestation.Text = "Prestation";
            // 
            // sm_gestion_prestation
            // 
            this.sm_gestion_prestation.Image = ((System.Drawing.Image)(resources.GetObject("sm_gestion_prestation.Image")));
            this.sm_gestion_prestation.Name = "sm_gestion_prestation";
            this.sm_gestion_prestation.Size = new System.Drawing.Size(335, 22);
            this.sm_gestion_prestation.Text = "Gestion des prestations";
            this.sm_gestion_prestation.Click += new System.EventHandler(this.Sm_gestion_prestationClick);
            // 
            // sm_consultation_prest
            // 
            this.sm_consultation_prest.Image = ((System.Drawing.Image)(resources.GetObject("sm_consultation_prest.Image")));
            this.sm_consultation_prest.Name = "sm_consultation_prest";
            this.sm_consultation_prest.Size = new System.Drawing.Size(335, 22);
            this.sm_consultation_prest.Text = "Consultation d\'une prestation";
            this.sm_consultation_prest.Click += new System.EventHandler(this.Sm_consultation_prestClick);
            // 
            // sm_creation_bord
            // 
            this.sm_creation_bord.Image = ((System.Drawing.Image)(resources.GetObject("sm_creation_bord.Image")));
            this.sm_creation_bord.Name = "sm_creation_bord";
            this.sm_creation_bord.Size = new System.Drawing.Size(335, 22);
            this.sm_creation_bord.Text = "Création de Bordereau";
            this.sm_creation_bord.Click += new System.EventHandler(this.Sm_creation_bordClick);
            // 
            // sm_facture_pec
            // 
            this.sm_facture_pec.Image = ((System.Drawing.Image)(resources.GetObject("sm_facture_pec.Image")));
            this.sm_facture_pec.Name = "sm_facture_pec";
            this.sm_facture_pec.Size = new System.Drawing.Size(335, 22);
            this.sm_facture_pec.Text = "Saisie des Factures d\'un Bordereau -PEC-";
            this.sm_facture_pec.Click += new System.EventHandler(this.Sm_facture_pecClick);
            // 
            // sm_controle_bord
            // 
            this.sm_controle_bord.Image = ((System.Drawing.Image)(resources.GetObject("sm_controle_bord.Image")));
            this.sm_controle_bord.Name = "sm_controle_bord";
            this.sm_controle_bord.Size = new System.Drawing.Size(335, 22);
            this.sm_controle_bord.Text = "Contrôle des Factures d\'un Bordereau";
            this.sm_controle_bord.Click += new System.EventHandler(this.Sm_controle_bordClick);
            // 
            // sm_facture_consultation
            // 
            this.sm_facture_consultation.Image = ((System.Drawing.Image)(resources.GetObject("sm_facture_consultation.Image")));
            this.sm_facture_consultation.Name = "sm_facture_consultation";
            this.sm_facture_consultation.Size = new System.Drawing.Size(335, 22);
            this.sm_facture_consultation.Text = "Création Facture Consultation";
            this.sm_facture_consultation.Click += new System.EventHandler(this.Sm_facture_consultationClick);
            // 
            // sm_consultations_facture
            // 
            this.sm_consultations_facture.Image = ((System.Drawing.Image)(resources.GetObject("sm_consultations_facture.Image")));
            this.sm_consultations_facture.Name = "sm_consultations_facture";
            this.sm_consultations_facture.Size = new System.Drawing.Size(335, 22);
            this.sm_consultations_facture.Text = "Saisie des Consultations d\'une Facture";
            this.sm_consultations_facture.Click += new System.EventHandler(this.Sm_consultations_factureClick);
            // 
            // sm_controle_fact
            // 
            this.sm_controle_fact.Image = ((System.Drawing.Image)(resources.GetObject("sm_controle_fact.Image")));
            this.sm_controle_fact.Name = "sm_controle_fact";
            this.sm_controle_fact.Size = new System.Drawing.Size(335, 22);
            this.sm_controle_fact.Text = "Contrôle des Factures Consultation";
            this.sm_controle_fact.Click += new System.EventHandler(this.Sm_controle_factClick);
            // 
            // sm_facture_pub
            // 
            this.sm_facture_pub.Image = ((System.Drawing.Image)(resources.GetObject("sm_facture_pub.Image")));
            this.sm_facture_pub.Name = "sm_facture_pub";
            this.sm_facture_pub.Size = new System.Drawing.Size(335, 22);
            this.sm_facture_pub.Text = "Création Facture Publique";
            this.sm_facture_pub.Click += new System.EventHandler(this.Sm_facture_pubClick);
            // 
            // sm_virement
            // 
            this.sm_virement.Image = ((System.Drawing.Image)(resources.GetObject("sm_virement.Image")));
            this.sm_virement.Name = "sm_virement";
            this.sm_virement.Size = new System.Drawing.Size(335, 22);
            this.sm_virement.Text = "Saisie des Virements Reçus";
            this.sm_virement.Click += new System.EventHandler(this.Sm_virementClick);
            // 
            // m_outils
            // 
            this.m_outils.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_editeur,
            this.sm_modele_ord,
            this.sm_examen_bio_type,
            this.sm_rdv,
            this.sm_salle_attente,
            this.sm_habilitation,
            this.sm_mot_passe});
            this.m_outils.Name = "m_outils";
            this.m_outils.Size = new System.Drawing.Size(55, 20);
            this.m_outils.Text = "Outils";
            // 
            // sm_editeur
            // 
            this.sm_editeur.Image = ((System.Drawing.Image)(resources.GetObject("sm_editeur.Image")));
            this.sm_editeur.Name = "sm_editeur";
            this.sm_editeur.Size = new System.Drawing.Size(275, 22);
            this.sm_editeur.Text = "Editeur de Texte Médical";
            this.sm_editeur.Click += new System.EventHandler(this.Sm_editeurClick);
            // 
            // sm_modele_ord
            // 
            this.sm_modele_ord.Image = ((System.Drawing.Image)(resources.GetObject("sm_modele_ord.Image")));
            this.sm_modele_ord.Name = "sm_modele_ord";
            this.sm_modele_ord.Size = new System.Drawing.Size(275, 22);
            this.sm_modele_ord.Text = "Modèle Ordonnance Type";
            this.sm_modele_ord.Click += new System.EventHandler(this.Sm_modele_ordClick);
            // 
            // sm_examen_bio_type
            // 
            this.sm_examen_bio_type.Image = ((System.Drawing.Image)(resources.GetObject("sm_examen_bio_type.Image")));
            this.sm_examen_bio_type.Name = "sm_examen_bio_type";
            this.sm_examen_bio_type.Size = new System.Drawing.Size(275, 22);
            this.sm_examen_bio_type.Text = "Modèle Examen Biologique Type";
            this.sm_examen_bio_type.Click += new System.EventHandler(this.Sm_examen_bio_typeClick);
            // 
            // sm_rdv
            // 
            this.sm_rdv.Image = ((System.Drawing.Image)(resources.GetObject("sm_rdv.Image")));
            this.sm_rdv.Name = "sm_rdv";
            this.sm_rdv.Size = new System.Drawing.Size(275, 22);
            this.sm_rdv.Text = "Gestion des Rendez vous";
            this.sm_rdv.Click += new System.EventHandler(this.Sm_rdvClick);
            // 
            // sm_salle_attente
            // 
            this.sm_salle_attente.Image = ((System.Drawing.Image)(resources.GetObject("sm_salle_attente.Image")));
            this.sm_salle_attente.Name = "sm_salle_attente";
            this.sm_salle_attente.Size = new System.Drawing.Size(275, 22);
            this.sm_salle_attente.Text = "Salle d\'attente virtuelle";
            this.sm_salle_attente.Click += new System.EventHandler(this.Sm_salle_attenteClick);
            // 
            // sm_habilitation
            // 
            this.sm_habilitation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_profils,
            this.sm_users});
            this.sm_habilitation.Image = ((System.Drawing.Image)(resources.GetObject("sm_habilitation.Image")));
            this.sm_habilitation.Name = "sm_habilitation";
            this.sm_habilitation.Size = new System.Drawing.Size(275, 22);
            this.sm_habilitation.Text = "Habilitations";
            // 
            // sm_profils
            // 
            this.sm_profils.Image = ((System.Drawing.Image)(resources.GetObject("sm_profils.Image")));
            this.sm_profils.Name = "sm_profils";
            this.sm_profils.Size = new System.Drawing.Size(224, 22);
            this.sm_profils.Text = "Gestion des Profils";
            this.sm_profils.Click += new System.EventHandler(this.Sm_profilsClick);
            // 
            // sm_users
            // 
            this.sm_users.Image = ((System.Drawing.Image)(resources.GetObject("sm_users.Image")));
            this.sm_users.Name = "sm_users";
            this.sm_users.Size = new System.Drawing.Size(224, 22);
            this.sm_users.Text = "Gestion des Utilisateurs";
            this.sm_users.Click += new System.EventHandler(this.Sm_usersClick);
            // 
            // sm_mot_passe
            // 
            this.sm_mot_passe.Image = ((System.Drawing.Image)(resources.GetObject("sm_mot_passe.Image")));
            this.sm_mot_passe.Name = "sm_mot_passe";
            this.sm_mot_passe.Size = new System.Drawing.Size(275, 22);
            this.sm_mot_passe.Text = "Changement de Mot de Passe";
            this.sm_mot_passe.Click += new System.EventHandler(this.Sm_mot_passeClick);
            // 
            // m_reporting
            // 
            this.m_reporting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_etat_patient,
            this.sm_etat_convention,
            this.sm_etat_virement,
            this.sm_etat_recette});
            this.m_reporting.Name = "m_reporting";
            this.m_reporting.Size = new System.Drawing.Size(80, 20);
            this.m_reporting.Text = "Reporting";
            // 
            // sm_etat_patient
            // 
            this.sm_etat_patient.Image = ((System.Drawing.Image)(resources.GetObject("sm_etat_patient.Image")));
            this.sm_etat_patient.Name = "sm_etat_patient";
            this.sm_etat_patient.Size = new System.Drawing.Size(210, 22);
            this.sm_etat_patient.Text = "Etat des patients";
            this.sm_etat_patient.Click += new System.EventHandler(this.Sm_etat_patientClick);
            // 
            // sm_etat_convention
            // 
            this.sm_etat_convention.Image = ((System.Drawing.Image)(resources.GetObject("sm_etat_convention.Image")));
            this.sm_etat_convention.Name = "sm_etat_convention";
            this.sm_etat_convention.Size = new System.Drawing.Size(210, 22);
            this.sm_etat_convention.Text = "Etat des Conventions";
            this.sm_etat_convention.Click += new System.EventHandler(this.Sm_etat_conventionClick);
            // 
            // sm_etat_virement
            // 
            this.sm_etat_virement.Image = ((System.Drawing.Image)(resources.GetObject("sm_etat_virement.Image")));
            this.sm_etat_virement.Name = "sm_etat_virement";
            this.sm_etat_virement.Size = new System.Drawing.Size(210, 22);
            this.sm_etat_virement.Text = "Etat des Virements";
            this.sm_etat_virement.Click += new System.EventHandler(this.Sm_etat_virementClick);
            // 
            // sm_etat_recette
            // 
            this.sm_etat_recette.Image = ((System.Drawing.Image)(resources.GetObject("sm_etat_recette.Image")));
            this.sm_etat_recette.Name = "sm_etat_recette";
            this.sm_etat_recette.Size = new System.Drawing.Size(210, 22);
            this.sm_etat_recette.Text = "Etat Production";
            this.sm_etat_recette.Click += new System.EventHandler(this.Sm_etat_recetteClick);
            // 
            // m_interrogation
            // 
            this.m_interrogation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_aide,
            this.sm_apropos});
            this.m_interrogation.Name = "m_interrogation";
            this.m_interrogation.Size = new System.Drawing.Size(26, 20);
            this.m_interrogation.Text = "?";
            // 
            // sm_aide
            // 
            this.sm_aide.Image = ((System.Drawing.Image)(resources.GetObject("sm_aide.Image")));
            this.sm_aide.Name = "sm_aide";
            this.sm_aide.Size = new System.Drawing.Size(186, 22);
            this.sm_aide.Text = "Guide d\'utilisation";
            this.sm_aide.Click += new System.EventHandler(this.Sm_aideClick);
            // 
            // sm_apropos
            // 
            this.sm_apropos.Image = ((System.Drawing.Image)(resources.GetObject("sm_apropos.Image")));
            this.sm_apropos.Name = "sm_apropos";
            this.sm_apropos.Size = new System.Drawing.Size(186, 22);
            this.sm_apropos.Text = "A propos de ...";
            this.sm_apropos.Click += new System.EventHandler(this.Sm_aproposClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Teal;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ic_connexion,
            this.ic_deconnexion,
            this.ic_quitter});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(963, 55);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ic_connexion
            // 
            this.ic_connexion.BackColor = System.Drawing.Color.Teal;
            this.ic_connexion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ic_connexion.Image = ((System.Drawing.Image)(resources.GetObject("ic_connexion.Image")));
            this.ic_connexion.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ic_connexion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ic_connexion.Name = "ic_connexion";
            this.ic_connexion.Size = new System.Drawing.Size(52, 52);
            this.ic_connexion.Text = "toolStripButton1";
            this.ic_connexion.ToolTipText = "Connexion";
            this.ic_connexion.Click += new System.EventHandler(this.Ic_connexionClick);
            // 
            // ic_deconnexion
            // 
            this.ic_deconnexion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ic_deconnexion.Image = ((System.Drawing.Image)(resources.GetObject("ic_deconnexion.Image")));
            this.ic_deconnexion.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ic_deconnexion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ic_deconnexion.Name = "ic_deconnexion";
            this.ic_deconnexion.Size = new System.Drawing.Size(52, 52);
            this.ic_deconnexion.Text = "toolStripButton1";
            this.ic_deconnexion.ToolTipText = "Déconnexion";
            this.ic_deconnexion.Click += new System.EventHandler(this.Ic_deconnexionClick);
            // 
            // ic_quitter
            // 
            this.ic_quitter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ic_quitter.Image = ((System.Drawing.Image)(resources.GetObject("ic_quitter.Image")));
            this.ic_quitter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ic_quitter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ic_quitter.Name = "ic_quitter";
            this.ic_quitter.Size = new System.Drawing.Size(52, 52);
            this.ic_quitter.Text = "toolStripButton1";
            this.ic_quitter.ToolTipText = "Quitter";
            this.ic_quitter.Click += new System.EventHandler(this.Ic_quitterClick);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 382);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pied);
            this.Controls.Add(this.mymenu);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mymenu;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "MainForm";
            this.Text = "MEDICUS : Logiciel de Gestion de Cabinet Médical";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pied.ResumeLayout(false);
            this.pied.PerformLayout();
            this.mymenu.ResumeLayout(false);
            this.mymenu.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.StatusStrip pied;
        private System.Windows.Forms.MenuStrip mymenu;
        private System.Windows.Forms.ToolStripMenuItem m_programme;
        private System.Windows.Forms.ToolStripMenuItem sm_connexion;
        private System.Windows.Forms.ToolStripMenuItem sm_deconnexion;
        private System.Windows.Forms.ToolStripMenuItem sm_ecran_veille;
        private System.Windows.Forms.ToolStripMenuItem sm_quitter;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ic_connexion;
        private System.Windows.Forms.ToolStripButton ic_deconnexion;
        private System.Windows.Forms.ToolStripButton ic_quitter;
        private System.Windows.Forms.ToolStripStatusLabel zone1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripStatusLabel zone2;
        private System.Windows.Forms.ToolStripMenuItem m_referentiel;
        private System.Windows.Forms.ToolStripMenuItem sm_groupe_acte;
        private System.Windows.Forms.ToolStripMenuItem sm_acte;
        private System.Windows.Forms.ToolStripMenuItem sm_organisme;
        private System.Windows.Forms.ToolStripMenuItem sm_convention;
        private System.Windows.Forms.ToolStripMenuItem sm_gestion_patient;
        private System.Windows.Forms.ToolStripMenuItem m_prestation;
        private System.Windows.Forms.ToolStripMenuItem sm_gestion_prestation;
        private System.Windows.Forms.ToolStripMenuItem sm_consultation_prest;
        private System.Windows.Forms.ToolStripMenuItem sm_famille_med;
        private System.Windows.Forms.ToolStripMenuItem sm_medicament;
        private System.Windows.Forms.ToolStripMenuItem sm_creation_bord;
        private System.Windows.Forms.ToolStripMenuItem sm_facture_pec;
        private System.Windows.Forms.ToolStripMenuItem sm_facture_consultation;
        private System.Windows.Forms.ToolStripMenuItem sm_facture_pub;
        private System.Windows.Forms.ToolStripMenuItem sm_consultations_facture;
        private System.Windows.Forms.ToolStripMenuItem sm_virement;
        private System.Windows.Forms.ToolStripMenuItem sm_controle_bord;
        private System.Windows.Forms.ToolStripMenuItem sm_controle_fact;
        private System.Windows.Forms.ToolStripMenuItem m_outils;
        private System.Windows.Forms.ToolStripMenuItem sm_editeur;
        private System.Windows.Forms.ToolStripMenuItem sm_posologie;
        private System.Windows.Forms.ToolStripMenuItem sm_contact;
        private System.Windows.Forms.ToolStripMenuItem sm_analyse;
        private System.Windows.Forms.ToolStripMenuItem sm_radiologie;
        private System.Windows.Forms.ToolStripMenuItem sm_modele_ord;
        private System.Windows.Forms.ToolStripMenuItem sm_examen_bio_type;
        private System.Windows.Forms.ToolStripMenuItem sm_groupe_analyse;
        private System.Windows.Forms.ToolStripMenuItem m_configuration;
        private System.Windows.Forms.ToolStripMenuItem sm_information_ps;
        private System.Windows.Forms.ToolStripMenuItem sm_praticien;
        private System.Windows.Forms.ToolStripMenuItem sm_rdv;
        private System.Windows.Forms.ToolStripMenuItem sm_salle_attente;
        private System.Windows.Forms.ToolStripMenuItem sm_habilitation;
        private System.Windows.Forms.ToolStripMenuItem sm_profils;
        private System.Windows.Forms.ToolStripMenuItem sm_users;
        private System.Windows.Forms.ToolStripMenuItem sm_mot_passe;
        private System.Windows.Forms.ToolStripMenuItem sm_gen_tache;
        private System.Windows.Forms.ToolStripMenuItem m_interrogation;
        private System.Windows.Forms.ToolStripMenuItem sm_aide;
        private System.Windows.Forms.ToolStripMenuItem sm_apropos;
        private System.Windows.Forms.ToolStripMenuItem sm_paramètre;
        private System.Windows.Forms.ToolStripMenuItem m_reporting;
        private System.Windows.Forms.ToolStripMenuItem sm_etat_patient;
        private System.Windows.Forms.ToolStripMenuItem sm_etat_convention;
        private System.Windows.Forms.ToolStripMenuItem sm_etat_virement;
        private System.Windows.Forms.ToolStripMenuItem sm_etat_recette;
    }
}
#pragma warning restore 1591
