using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace medicus
{
    partial class FormPatient
    {
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_enregistrer;
        private ToolStripButton btn_modifier;
        private ToolStripButton btn_supprimer;
        private ToolStripButton btn_nouveau;
        private ToolStripButton btn_ordonnance;
        private ToolStripButton btn_examen_bio;
        private ToolStripButton btn_examen_rad;
        private ToolStripButton btn_certificat;
        private ToolStripButton btn_compte_rendu;
        private ToolStripButton btn_fermer;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txt_id_pat;
        private Label label2;
        private TextBox txt_identifiant;
        private Label label3;
        private TextBox txt_nom_prenom;
        private Label label4;
        private TextBox txt_date_nais;
        private Label label5;
        private ComboBox txt_statut;
        private Label label6;
        private TextBox txt_adresse;
        private Label label7;
        private TextBox txt_ville;
        private Label label8;
        private TextBox txt_telephone;
        private Label label9;
        private ComboBox txt_code_ent;
        private Label label10;
        private TextBox txt_observation;
        private GroupBox groupBox2;
        private DataGridView lst_patient;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPatient));
            toolStrip1 = new ToolStrip();
            btn_enregistrer = new ToolStripButton();
            btn_modifier = new ToolStripButton();
            btn_supprimer = new ToolStripButton();
            btn_nouveau = new ToolStripButton();
            btn_ordonnance = new ToolStripButton();
            btn_examen_bio = new ToolStripButton();
            btn_examen_rad = new ToolStripButton();
            btn_certificat = new ToolStripButton();
            btn_compte_rendu = new ToolStripButton();
            btn_fermer = new ToolStripButton();
            groupBox1 = new GroupBox();
            label1 = new Label();
            txt_id_pat = new TextBox();
            label2 = new Label();
            txt_identifiant = new TextBox();
            label3 = new Label();
            txt_nom_prenom = new TextBox();
            label4 = new Label();
            txt_date_nais = new TextBox();
            label5 = new Label();
            txt_statut = new ComboBox();
            label6 = new Label();
            txt_adresse = new TextBox();
            label7 = new Label();
            txt_ville = new TextBox();
            label8 = new Label();
            txt_telephone = new TextBox();
            label9 = new Label();
            txt_code_ent = new ComboBox();
            label10 = new Label();
            txt_observation = new TextBox();
            groupBox2 = new GroupBox();
            lst_patient = new DataGridView();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)(lst_patient)).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = Color.Gray;
            toolStrip1.Items.AddRange(new ToolStripItem[] {
            btn_enregistrer,
            btn_modifier,
            btn_supprimer,
            btn_nouveau,
            btn_ordonnance,
            btn_examen_bio,
            btn_examen_rad,
            btn_certificat,
            btn_compte_rendu,
            btn_fermer});
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(830, 55);
            // 
            // btn_enregistrer
            // 
            btn_enregistrer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_enregistrer.Image = ((Image)(resources.GetObject("btn_enregistrer.Image")));
            btn_enregistrer.ImageScaling = ToolStripItemImageScaling.None;
            btn_enregistrer.Name = "btn_enregistrer";
            btn_enregistrer.Size = new Size(52, 52);
            btn_enregistrer.ToolTipText = "Enregistrer";
            btn_enregistrer.Click += new EventHandler(Btn_enregistrerClick);
            // 
            // btn_modifier
            // 
            btn_modifier.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_modifier.Image = ((Image)(resources.GetObject("btn_modifier.Image")));
            btn_modifier.ImageScaling = ToolStripItemImageScaling.None;
            btn_modifier.Name = "btn_modifier";
            btn_modifier.Size = new Size(52, 52);
            btn_modifier.ToolTipText = "Modifier";
            btn_modifier.Click += new EventHandler(Btn_modifierClick);
            // 
            // btn_supprimer
            // 
            btn_supprimer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_supprimer.Image = ((Image)(resources.GetObject("btn_supprimer.Image")));
            btn_supprimer.ImageScaling = ToolStripItemImageScaling.None;
            btn_supprimer.Name = "btn_supprimer";
            btn_supprimer.Size = new Size(52, 52);
            btn_supprimer.ToolTipText = "Supprimer";
            btn_supprimer.Click += new EventHandler(Btn_supprimerClick);
            // 
            // btn_nouveau
            // 
            btn_nouveau.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_nouveau.Image = ((Image)(resources.GetObject("btn_nouveau.Image")));
            btn_nouveau.ImageScaling = ToolStripItemImageScaling.None;
            btn_nouveau.Name = "btn_nouveau";
            btn_nouveau.Size = new Size(52, 52);
            btn_nouveau.ToolTipText = "Nouveau";
            btn_nouveau.Click += new EventHandler(Btn_nouveauClick);
            // 
            // btn_ordonnance
            // 
            btn_ordonnance.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btn_ordonnance.Name = "btn_ordonnance";
            btn_ordonnance.Text = "Ordonnance";
            btn_ordonnance.Click += new EventHandler(Btn_ordonnanceClick);
            // 
            // btn_examen_bio
            // 
            btn_examen_bio.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btn_examen_bio.Name = "btn_examen_bio";
            btn_examen_bio.Text = "Examen biologique";
            btn_examen_bio.Click += new EventHandler(Btn_examen_bioClick);
            // 
            // btn_examen_rad
            // 
            btn_examen_rad.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btn_examen_rad.Name = "btn_examen_rad";
            btn_examen_rad.Text = "Examen radiologique";
            btn_examen_rad.Click += new EventHandler(Btn_examen_radClick);
            // 
            // btn_certificat
            // 
            btn_certificat.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btn_certificat.Name = "btn_certificat";
            btn_certificat.Text = "Certificat";
            btn_certificat.Click += new EventHandler(Btn_certificatClick);
            // 
            // btn_compte_rendu
            // 
            btn_compte_rendu.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btn_compte_rendu.Name = "btn_compte_rendu";
            btn_compte_rendu.Text = "Compte rendu";
            btn_compte_rendu.Click += new EventHandler(Btn_compte_renduClick);
            // 
            // btn_fermer
            // 
            btn_fermer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_fermer.Image = ((Image)(resources.GetObject("btn_fermer.Image")));
            btn_fermer.ImageScaling = ToolStripItemImageScaling.None;
            btn_fermer.Name = "btn_fermer";
            btn_fermer.Size = new Size(52, 52);
            btn_fermer.ToolTipText = "Fermer";
            btn_fermer.Click += new EventHandler(Btn_fermerClick);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txt_id_pat);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txt_identifiant);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(txt_nom_prenom);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(txt_date_nais);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(txt_statut);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(txt_adresse);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(txt_ville);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(txt_telephone);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(txt_code_ent);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(txt_observation);
            groupBox1.ForeColor = Color.Maroon;
            groupBox1.Location = new Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(812, 165);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Patient";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(15, 25);
            label1.Name = "label1";
            label1.Text = "ID-Patient";
            // 
            // txt_id_pat
            // 
            txt_id_pat.Enabled = false;
            txt_id_pat.Location = new Point(130, 22);
            txt_id_pat.Name = "txt_id_pat";
            txt_id_pat.Size = new Size(100, 20);
            txt_id_pat.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(15, 52);
            label2.Name = "label2";
            label2.Text = "Identifiant";
            // 
            // txt_identifiant
            // 
            txt_identifiant.Location = new Point(130, 49);
            txt_identifiant.Name = "txt_identifiant";
            txt_identifiant.Size = new Size(200, 20);
            txt_identifiant.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(15, 79);
            label3.Name = "label3";
            label3.Text = "Nom et Prénom";
            // 
            // txt_nom_prenom
            // 
            txt_nom_prenom.Location = new Point(130, 76);
            txt_nom_prenom.Name = "txt_nom_prenom";
            txt_nom_prenom.Size = new Size(250, 20);
            txt_nom_prenom.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(15, 106);
            label4.Name = "label4";
            label4.Text = "Date Naissance";
            // 
            // txt_date_nais
            // 
            txt_date_nais.Location = new Point(130, 103);
            txt_date_nais.Name = "txt_date_nais";
            txt_date_nais.Size = new Size(100, 20);
            txt_date_nais.TabIndex = 3;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(15, 133);
            label5.Name = "label5";
            label5.Text = "Statut";
            // 
            // txt_statut
            // 
            txt_statut.Items.AddRange(new object[] {
            "Assuré",
            "Conjoint",
            "Enfant",
            "Ascendant"});
            txt_statut.Location = new Point(130, 130);
            txt_statut.Name = "txt_statut";
            txt_statut.Size = new Size(200, 21);
            txt_statut.TabIndex = 4;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(410, 25);
            label6.Name = "label6";
            label6.Text = "Adresse";
            // 
            // txt_adresse
            // 
            txt_adresse.Location = new Point(500, 22);
            txt_adresse.Name = "txt_adresse";
            txt_adresse.Size = new Size(300, 20);
            txt_adresse.TabIndex = 5;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(410, 52);
            label7.Name = "label7";
            label7.Text = "Ville";
            // 
            // txt_ville
            // 
            txt_ville.Location = new Point(500, 49);
            txt_ville.Name = "txt_ville";
            txt_ville.Size = new Size(200, 20);
            txt_ville.TabIndex = 6;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(410, 79);
            label8.Name = "label8";
            label8.Text = "Téléphone";
            // 
            // txt_telephone
            // 
            txt_telephone.Location = new Point(500, 76);
            txt_telephone.Name = "txt_telephone";
            txt_telephone.Size = new Size(200, 20);
            txt_telephone.TabIndex = 7;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(410, 106);
            label9.Name = "label9";
            label9.Text = "Entité";
            // 
            // txt_code_ent
            // 
            txt_code_ent.DisplayMember = "libelle_ent";
            txt_code_ent.DropDownStyle = ComboBoxStyle.DropDownList;
            txt_code_ent.ValueMember = "code_ent";
            txt_code_ent.Location = new Point(500, 103);
            txt_code_ent.Name = "txt_code_ent";
            txt_code_ent.Size = new Size(300, 21);
            txt_code_ent.TabIndex = 8;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(410, 133);
            label10.Name = "label10";
            label10.Text = "Observation";
            // 
            // txt_observation
            // 
            txt_observation.Multiline = true;
            txt_observation.Location = new Point(500, 130);
            txt_observation.Name = "txt_observation";
            txt_observation.Size = new Size(300, 40);
            txt_observation.TabIndex = 9;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lst_patient);
            groupBox2.ForeColor = Color.Maroon;
            groupBox2.Location = new Point(9, 232);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(812, 320);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Liste";
            // 
            // lst_patient
            // 
            lst_patient.AllowUserToAddRows = false;
            lst_patient.AllowUserToDeleteRows = false;
            lst_patient.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lst_patient.Dock = DockStyle.Fill;
            lst_patient.MultiSelect = false;
            lst_patient.Name = "lst_patient";
            lst_patient.ReadOnly = true;
            lst_patient.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lst_patient.TabIndex = 0;
            lst_patient.CellClick += new DataGridViewCellEventHandler(Lst_patientCellClick);
            // 
            // FormPatient
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(830, 560);
            ControlBox = false;
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Name = "FormPatient";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Gestion des Patients";
            Load += new EventHandler(FormPatientLoad);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(lst_patient)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
