using System.Drawing;
using System.Windows.Forms;

namespace medicus
{
    partial class FormFacturePublique
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_enregistrer;
        private ToolStripButton btn_supprimer;
        private ToolStripButton btn_nouveau;
        private ToolStripButton btn_imprimer;
        private ToolStripButton btn_fermer;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txt_num_fact;
        private Label label2;
        private DateTimePicker txt_date_fact;
        private Label label3;
        private TextBox txt_id_pat;
        private TextBox txt_nom_pat;
        private Button btn_patient;
        private GroupBox groupBox2;
        private DataGridView lst_facture;
        private GroupBox groupBox3;
        private DataGridView lst_prest;
        private GroupBox groupBox4;
        private DataGridView lst_ligne;
        private Label lbl_total;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFacturePublique));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            toolStrip1 = new ToolStrip();
            btn_enregistrer = new ToolStripButton();
            btn_supprimer = new ToolStripButton();
            btn_nouveau = new ToolStripButton();
            btn_imprimer = new ToolStripButton();
            btn_fermer = new ToolStripButton();
            groupBox1 = new GroupBox();
            label1 = new Label();
            txt_num_fact = new TextBox();
            label2 = new Label();
            txt_date_fact = new DateTimePicker();
            label3 = new Label();
            txt_id_pat = new TextBox();
            txt_nom_pat = new TextBox();
            btn_patient = new Button();
            groupBox2 = new GroupBox();
            lst_facture = new DataGridView();
            groupBox3 = new GroupBox();
            lst_prest = new DataGridView();
            groupBox4 = new GroupBox();
            lst_ligne = new DataGridView();
            lbl_total = new Label();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lst_facture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lst_prest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lst_ligne)).BeginInit();
            SuspendLayout();
            // toolStrip1
            toolStrip1.BackColor = Color.Gray;
            toolStrip1.Items.AddRange(new ToolStripItem[] {
            btn_enregistrer,
            btn_supprimer,
            btn_nouveau,
            btn_imprimer,
            btn_fermer});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(878, 55);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // btn_enregistrer
            btn_enregistrer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_enregistrer.Image = ((Image)(resources.GetObject("btn_enregistrer.Image")));
            btn_enregistrer.ImageScaling = ToolStripItemImageScaling.None;
            btn_enregistrer.Name = "btn_enregistrer";
            btn_enregistrer.Size = new Size(52, 52);
            btn_enregistrer.ToolTipText = "Enregistrer";
            btn_enregistrer.Click += new System.EventHandler(Btn_enregistrerClick);
            // btn_supprimer
            btn_supprimer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_supprimer.Image = ((Image)(resources.GetObject("btn_supprimer.Image")));
            btn_supprimer.ImageScaling = ToolStripItemImageScaling.None;
            btn_supprimer.Name = "btn_supprimer";
            btn_supprimer.Size = new Size(52, 52);
            btn_supprimer.ToolTipText = "Supprimer";
            btn_supprimer.Click += new System.EventHandler(Btn_supprimerClick);
            // btn_nouveau
            btn_nouveau.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_nouveau.Image = ((Image)(resources.GetObject("btn_nouveau.Image")));
            btn_nouveau.ImageScaling = ToolStripItemImageScaling.None;
            btn_nouveau.Name = "btn_nouveau";
            btn_nouveau.Size = new Size(52, 52);
            btn_nouveau.ToolTipText = "Nouveau";
            btn_nouveau.Click += new System.EventHandler(Btn_nouveauClick);
            // btn_imprimer
            btn_imprimer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_imprimer.Image = ((Image)(resources.GetObject("btn_imprimer.Image")));
            btn_imprimer.ImageScaling = ToolStripItemImageScaling.None;
            btn_imprimer.Name = "btn_imprimer";
            btn_imprimer.Size = new Size(52, 52);
            btn_imprimer.ToolTipText = "Imprimer la facture";
            btn_imprimer.Click += new System.EventHandler(Btn_imprimerClick);
            // btn_fermer
            btn_fermer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_fermer.Image = ((Image)(resources.GetObject("btn_fermer.Image")));
            btn_fermer.ImageScaling = ToolStripItemImageScaling.None;
            btn_fermer.Name = "btn_fermer";
            btn_fermer.Size = new Size(52, 52);
            btn_fermer.ToolTipText = "Fermer";
            btn_fermer.Click += new System.EventHandler(Btn_fermerClick);
            // groupBox1
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txt_num_fact);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txt_date_fact);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(txt_id_pat);
            groupBox1.Controls.Add(txt_nom_pat);
            groupBox1.Controls.Add(btn_patient);
            groupBox1.ForeColor = Color.Maroon;
            groupBox1.Location = new Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(860, 55);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Facture";
            // label1
            label1.AutoSize = true;
            label1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.FromArgb(0, 0, 192);
            label1.Location = new Point(10, 22);
            label1.Name = "label1";
            label1.Text = "N° Facture";
            // txt_num_fact
            txt_num_fact.Enabled = false;
            txt_num_fact.Location = new Point(95, 19);
            txt_num_fact.Name = "txt_num_fact";
            txt_num_fact.Size = new Size(70, 21);
            txt_num_fact.TabIndex = 2;
            // label2
            label2.AutoSize = true;
            label2.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.FromArgb(0, 0, 192);
            label2.Location = new Point(180, 22);
            label2.Name = "label2";
            label2.Text = "Date";
            // txt_date_fact
            txt_date_fact.Format = DateTimePickerFormat.Short;
            txt_date_fact.Location = new Point(225, 19);
            txt_date_fact.Name = "txt_date_fact";
            txt_date_fact.Size = new Size(100, 21);
            txt_date_fact.TabIndex = 3;
            // label3
            label3.AutoSize = true;
            label3.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.FromArgb(0, 0, 192);
            label3.Location = new Point(345, 22);
            label3.Name = "label3";
            label3.Text = "Patient";
            // txt_id_pat
            txt_id_pat.Enabled = false;
            txt_id_pat.Location = new Point(410, 19);
            txt_id_pat.Name = "txt_id_pat";
            txt_id_pat.Size = new Size(60, 21);
            txt_id_pat.TabIndex = 4;
            // txt_nom_pat
            txt_nom_pat.Enabled = false;
            txt_nom_pat.Location = new Point(476, 19);
            txt_nom_pat.Name = "txt_nom_pat";
            txt_nom_pat.Size = new Size(300, 21);
            txt_nom_pat.TabIndex = 5;
            // btn_patient
            btn_patient.Location = new Point(782, 18);
            btn_patient.Name = "btn_patient";
            btn_patient.Size = new Size(30, 23);
            btn_patient.TabIndex = 6;
            btn_patient.Text = "...";
            btn_patient.UseVisualStyleBackColor = true;
            btn_patient.Click += new System.EventHandler(Btn_patientClick);
            // groupBox2
            groupBox2.Controls.Add(lst_facture);
            groupBox2.ForeColor = Color.Maroon;
            groupBox2.Location = new Point(9, 122);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(860, 150);
            groupBox2.TabIndex = 7;
            groupBox2.TabStop = false;
            groupBox2.Text = "Liste des Factures";
            dataGridViewCellStyle1.BackColor = Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = Color.Maroon;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            // lst_facture
            lst_facture.AllowUserToAddRows = false;
            lst_facture.AllowUserToDeleteRows = false;
            lst_facture.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lst_facture.DefaultCellStyle = dataGridViewCellStyle1;
            lst_facture.Dock = DockStyle.Fill;
            lst_facture.MultiSelect = false;
            lst_facture.Name = "lst_facture";
            lst_facture.ReadOnly = true;
            lst_facture.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lst_facture.TabIndex = 8;
            lst_facture.CellClick += new DataGridViewCellEventHandler(Lst_factureCellClick);
            // groupBox3
            groupBox3.Controls.Add(lst_prest);
            groupBox3.ForeColor = Color.Maroon;
            groupBox3.Location = new Point(9, 278);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(860, 160);
            groupBox3.TabIndex = 9;
            groupBox3.TabStop = false;
            groupBox3.Text = "Prestations non facturées du patient (double-clic : ajouter à la facture)";
            // lst_prest
            lst_prest.AllowUserToAddRows = false;
            lst_prest.AllowUserToDeleteRows = false;
            lst_prest.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lst_prest.DefaultCellStyle = dataGridViewCellStyle1;
            lst_prest.Dock = DockStyle.Fill;
            lst_prest.MultiSelect = false;
            lst_prest.Name = "lst_prest";
            lst_prest.ReadOnly = true;
            lst_prest.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lst_prest.TabIndex = 10;
            lst_prest.CellDoubleClick += new DataGridViewCellEventHandler(Lst_prestCellDoubleClick);
            // groupBox4
            groupBox4.Controls.Add(lst_ligne);
            groupBox4.ForeColor = Color.Maroon;
            groupBox4.Location = new Point(9, 444);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(860, 165);
            groupBox4.TabIndex = 11;
            groupBox4.TabStop = false;
            groupBox4.Text = "Lignes de la facture (double-clic : retirer)";
            // lst_ligne
            lst_ligne.AllowUserToAddRows = false;
            lst_ligne.AllowUserToDeleteRows = false;
            lst_ligne.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lst_ligne.DefaultCellStyle = dataGridViewCellStyle1;
            lst_ligne.Dock = DockStyle.Fill;
            lst_ligne.MultiSelect = false;
            lst_ligne.Name = "lst_ligne";
            lst_ligne.ReadOnly = true;
            lst_ligne.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lst_ligne.TabIndex = 12;
            lst_ligne.CellDoubleClick += new DataGridViewCellEventHandler(Lst_ligneCellDoubleClick);
            // lbl_total
            lbl_total.AutoSize = true;
            lbl_total.ForeColor = Color.Green;
            lbl_total.Location = new Point(12, 615);
            lbl_total.Name = "lbl_total";
            lbl_total.Text = "";
            // FormFacturePublique
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(878, 640);
            ControlBox = false;
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Controls.Add(groupBox3);
            Controls.Add(groupBox4);
            Controls.Add(lbl_total);
            Name = "FormFacturePublique";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Création Facture Publique";
            Load += new System.EventHandler(FormFacturePubliqueLoad);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(lst_facture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lst_prest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lst_ligne)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
