using System.Drawing;
using System.Windows.Forms;

namespace medicus
{
    partial class FormVirement
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_enregistrer;
        private ToolStripButton btn_modifier;
        private ToolStripButton btn_supprimer;
        private ToolStripButton btn_nouveau;
        private ToolStripButton btn_fermer;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txt_id_op;
        private Label label2;
        private DateTimePicker txt_date_op;
        private Label label3;
        private TextBox txt_ref_op;
        private Label label4;
        private TextBox txt_montant_op;
        private Label label5;
        private ComboBox txt_code_org;
        private GroupBox groupBox2;
        private DataGridView lst_virement;
        private GroupBox groupBox3;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVirement));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            toolStrip1 = new ToolStrip();
            btn_enregistrer = new ToolStripButton();
            btn_modifier = new ToolStripButton();
            btn_supprimer = new ToolStripButton();
            btn_nouveau = new ToolStripButton();
            btn_fermer = new ToolStripButton();
            groupBox1 = new GroupBox();
            label1 = new Label();
            txt_id_op = new TextBox();
            label2 = new Label();
            txt_date_op = new DateTimePicker();
            label3 = new Label();
            txt_ref_op = new TextBox();
            label4 = new Label();
            txt_montant_op = new TextBox();
            label5 = new Label();
            txt_code_org = new ComboBox();
            groupBox2 = new GroupBox();
            lst_virement = new DataGridView();
            groupBox3 = new GroupBox();
            lst_ligne = new DataGridView();
            lbl_total = new Label();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lst_virement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lst_ligne)).BeginInit();
            SuspendLayout();
            // toolStrip1
            toolStrip1.BackColor = Color.Gray;
            toolStrip1.Items.AddRange(new ToolStripItem[] {
            btn_enregistrer,
            btn_modifier,
            btn_supprimer,
            btn_nouveau,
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
            // btn_modifier
            btn_modifier.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_modifier.Image = ((Image)(resources.GetObject("btn_modifier.Image")));
            btn_modifier.ImageScaling = ToolStripItemImageScaling.None;
            btn_modifier.Name = "btn_modifier";
            btn_modifier.Size = new Size(52, 52);
            btn_modifier.ToolTipText = "Modifier";
            btn_modifier.Click += new System.EventHandler(Btn_modifierClick);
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
            groupBox1.Controls.Add(txt_id_op);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txt_date_op);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(txt_ref_op);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(txt_montant_op);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(txt_code_org);
            groupBox1.ForeColor = Color.Maroon;
            groupBox1.Location = new Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(860, 80);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Virement";
            // label1
            label1.AutoSize = true;
            label1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.FromArgb(0, 0, 192);
            label1.Location = new Point(10, 22);
            label1.Name = "label1";
            label1.Text = "ID-Virement";
            // txt_id_op
            txt_id_op.Enabled = false;
            txt_id_op.Location = new Point(110, 19);
            txt_id_op.Name = "txt_id_op";
            txt_id_op.Size = new Size(80, 21);
            txt_id_op.TabIndex = 2;
            // label2
            label2.AutoSize = true;
            label2.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.FromArgb(0, 0, 192);
            label2.Location = new Point(210, 22);
            label2.Name = "label2";
            label2.Text = "Date";
            // txt_date_op
            txt_date_op.Format = DateTimePickerFormat.Short;
            txt_date_op.Location = new Point(260, 19);
            txt_date_op.Name = "txt_date_op";
            txt_date_op.Size = new Size(100, 21);
            txt_date_op.TabIndex = 3;
            // label3
            label3.AutoSize = true;
            label3.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.FromArgb(0, 0, 192);
            label3.Location = new Point(380, 22);
            label3.Name = "label3";
            label3.Text = "Référence";
            // txt_ref_op
            txt_ref_op.Location = new Point(470, 19);
            txt_ref_op.Name = "txt_ref_op";
            txt_ref_op.Size = new Size(200, 21);
            txt_ref_op.TabIndex = 4;
            // label4
            label4.AutoSize = true;
            label4.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.FromArgb(0, 0, 192);
            label4.Location = new Point(10, 50);
            label4.Name = "label4";
            label4.Text = "Montant";
            // txt_montant_op
            txt_montant_op.Location = new Point(110, 47);
            txt_montant_op.Name = "txt_montant_op";
            txt_montant_op.Size = new Size(100, 21);
            txt_montant_op.TabIndex = 5;
            // label5
            label5.AutoSize = true;
            label5.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.FromArgb(0, 0, 192);
            label5.Location = new Point(380, 50);
            label5.Name = "label5";
            label5.Text = "Organisme";
            // txt_code_org
            txt_code_org.DropDownStyle = ComboBoxStyle.DropDownList;
            txt_code_org.Location = new Point(470, 47);
            txt_code_org.Name = "txt_code_org";
            txt_code_org.Size = new Size(200, 21);
            txt_code_org.TabIndex = 6;
            // groupBox2
            groupBox2.Controls.Add(lst_virement);
            groupBox2.ForeColor = Color.Maroon;
            groupBox2.Location = new Point(9, 147);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(860, 170);
            groupBox2.TabIndex = 7;
            groupBox2.TabStop = false;
            groupBox2.Text = "Liste des Virements";
            dataGridViewCellStyle1.BackColor = Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = Color.Maroon;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            // lst_virement
            lst_virement.AllowUserToAddRows = false;
            lst_virement.AllowUserToDeleteRows = false;
            lst_virement.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lst_virement.DefaultCellStyle = dataGridViewCellStyle1;
            lst_virement.Dock = DockStyle.Fill;
            lst_virement.MultiSelect = false;
            lst_virement.Name = "lst_virement";
            lst_virement.ReadOnly = true;
            lst_virement.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lst_virement.TabIndex = 8;
            lst_virement.CellClick += new DataGridViewCellEventHandler(Lst_virementCellClick);
            // groupBox3
            groupBox3.Controls.Add(lst_ligne);
            groupBox3.ForeColor = Color.Maroon;
            groupBox3.Location = new Point(9, 323);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(860, 255);
            groupBox3.TabIndex = 9;
            groupBox3.TabStop = false;
            groupBox3.Text = "Lignes réglées par le virement (double-clic : attacher / détacher)";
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
            lst_ligne.TabIndex = 10;
            lst_ligne.CellDoubleClick += new DataGridViewCellEventHandler(Lst_ligneCellDoubleClick);
            // lbl_total
            lbl_total.AutoSize = true;
            lbl_total.ForeColor = Color.Green;
            lbl_total.Location = new Point(12, 585);
            lbl_total.Name = "lbl_total";
            lbl_total.Text = "";
            // FormVirement
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(878, 610);
            ControlBox = false;
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Controls.Add(groupBox3);
            Controls.Add(lbl_total);
            Name = "FormVirement";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Saisie des Virements Reçus";
            Load += new System.EventHandler(FormVirementLoad);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(lst_virement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lst_ligne)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
