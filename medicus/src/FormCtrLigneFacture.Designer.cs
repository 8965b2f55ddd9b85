using System.Drawing;
using System.Windows.Forms;

namespace medicus
{
    partial class FormCtrLigneFacture
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_enregistrer;
        private ToolStripButton btn_fermer;
        private GroupBox groupBox1;
        private DataGridView lst_facture;
        private GroupBox groupBox2;
        private Label label1;
        private TextBox txt_id_fact;
        private TextBox txt_num_facture;
        private TextBox txt_lib_ent;
        private Label label2;
        private TextBox txt_num_fact;
        private Label label3;
        private TextBox txt_montant;
        private Label label4;
        private ComboBox txt_paye;
        private Label label5;
        private TextBox txt_montant_reg;
        private GroupBox groupBox3;
        private DataGridView lst_lig_fact;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCtrLigneFacture));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            toolStrip1 = new ToolStrip();
            btn_enregistrer = new ToolStripButton();
            btn_fermer = new ToolStripButton();
            groupBox1 = new GroupBox();
            lst_facture = new DataGridView();
            groupBox2 = new GroupBox();
            label1 = new Label();
            txt_id_fact = new TextBox();
            txt_num_facture = new TextBox();
            txt_lib_ent = new TextBox();
            label2 = new Label();
            txt_num_fact = new TextBox();
            label3 = new Label();
            txt_montant = new TextBox();
            label4 = new Label();
            txt_paye = new ComboBox();
            label5 = new Label();
            txt_montant_reg = new TextBox();
            groupBox3 = new GroupBox();
            lst_lig_fact = new DataGridView();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lst_facture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lst_lig_fact)).BeginInit();
            SuspendLayout();
            // toolStrip1
            toolStrip1.BackColor = Color.Gray;
            toolStrip1.Items.AddRange(new ToolStripItem[] {
            btn_enregistrer,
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
            // btn_fermer
            btn_fermer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_fermer.Image = ((Image)(resources.GetObject("btn_fermer.Image")));
            btn_fermer.ImageScaling = ToolStripItemImageScaling.None;
            btn_fermer.Name = "btn_fermer";
            btn_fermer.Size = new Size(52, 52);
            btn_fermer.ToolTipText = "Fermer";
            btn_fermer.Click += new System.EventHandler(Btn_fermerClick);
            // groupBox1
            groupBox1.Controls.Add(lst_facture);
            groupBox1.ForeColor = Color.Maroon;
            groupBox1.Location = new Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(860, 170);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Liste des Factures";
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
            lst_facture.TabIndex = 2;
            lst_facture.CellClick += new DataGridViewCellEventHandler(Lst_factureCellClick);
            // groupBox2
            groupBox2.Controls.Add(label1);
            groupBox2.Controls.Add(txt_id_fact);
            groupBox2.Controls.Add(txt_num_facture);
            groupBox2.Controls.Add(txt_lib_ent);
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(txt_num_fact);
            groupBox2.Controls.Add(label3);
            groupBox2.Controls.Add(txt_montant);
            groupBox2.Controls.Add(label4);
            groupBox2.Controls.Add(txt_paye);
            groupBox2.Controls.Add(label5);
            groupBox2.Controls.Add(txt_montant_reg);
            groupBox2.ForeColor = Color.Maroon;
            groupBox2.Location = new Point(9, 237);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(860, 80);
            groupBox2.TabIndex = 3;
            groupBox2.TabStop = false;
            groupBox2.Text = "Contrôle";
            // label1
            label1.AutoSize = true;
            label1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.FromArgb(0, 0, 192);
            label1.Location = new Point(10, 22);
            label1.Name = "label1";
            label1.Text = "Facture";
            // txt_id_fact
            txt_id_fact.Enabled = false;
            txt_id_fact.Location = new Point(120, 19);
            txt_id_fact.Name = "txt_id_fact";
            txt_id_fact.Size = new Size(60, 21);
            txt_id_fact.TabIndex = 4;
            // txt_num_facture
            txt_num_facture.Enabled = false;
            txt_num_facture.Location = new Point(186, 19);
            txt_num_facture.Name = "txt_num_facture";
            txt_num_facture.Size = new Size(150, 21);
            txt_num_facture.TabIndex = 5;
            // txt_lib_ent
            txt_lib_ent.Enabled = false;
            txt_lib_ent.Location = new Point(342, 19);
            txt_lib_ent.Name = "txt_lib_ent";
            txt_lib_ent.Size = new Size(300, 21);
            txt_lib_ent.TabIndex = 6;
            // label2
            label2.AutoSize = true;
            label2.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.FromArgb(0, 0, 192);
            label2.Location = new Point(10, 50);
            label2.Name = "label2";
            label2.Text = "Réf Consultation";
            // txt_num_fact
            txt_num_fact.Enabled = false;
            txt_num_fact.Location = new Point(120, 47);
            txt_num_fact.Name = "txt_num_fact";
            txt_num_fact.Size = new Size(150, 21);
            txt_num_fact.TabIndex = 7;
            // label3
            label3.AutoSize = true;
            label3.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.FromArgb(0, 0, 192);
            label3.Location = new Point(280, 50);
            label3.Name = "label3";
            label3.Text = "Montant";
            // txt_montant
            txt_montant.Enabled = false;
            txt_montant.Location = new Point(342, 47);
            txt_montant.Name = "txt_montant";
            txt_montant.Size = new Size(90, 21);
            txt_montant.TabIndex = 8;
            // label4
            label4.AutoSize = true;
            label4.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.FromArgb(0, 0, 192);
            label4.Location = new Point(445, 50);
            label4.Name = "label4";
            label4.Text = "Payé (O/N)";
            // txt_paye
            txt_paye.DropDownStyle = ComboBoxStyle.DropDownList;
            txt_paye.Items.AddRange(new object[] {
            "O",
            "N"});
            txt_paye.Location = new Point(530, 47);
            txt_paye.Name = "txt_paye";
            txt_paye.Size = new Size(45, 21);
            txt_paye.TabIndex = 9;
            // label5
            label5.AutoSize = true;
            label5.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.FromArgb(0, 0, 192);
            label5.Location = new Point(590, 50);
            label5.Name = "label5";
            label5.Text = "Montant réglé";
            // txt_montant_reg
            txt_montant_reg.Location = new Point(700, 47);
            txt_montant_reg.Name = "txt_montant_reg";
            txt_montant_reg.Size = new Size(90, 21);
            txt_montant_reg.TabIndex = 10;
            // groupBox3
            groupBox3.Controls.Add(lst_lig_fact);
            groupBox3.ForeColor = Color.Maroon;
            groupBox3.Location = new Point(9, 323);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(860, 270);
            groupBox3.TabIndex = 11;
            groupBox3.TabStop = false;
            groupBox3.Text = "Consultations de la Facture";
            // lst_lig_fact
            lst_lig_fact.AllowUserToAddRows = false;
            lst_lig_fact.AllowUserToDeleteRows = false;
            lst_lig_fact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lst_lig_fact.DefaultCellStyle = dataGridViewCellStyle1;
            lst_lig_fact.Dock = DockStyle.Fill;
            lst_lig_fact.MultiSelect = false;
            lst_lig_fact.Name = "lst_lig_fact";
            lst_lig_fact.ReadOnly = true;
            lst_lig_fact.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lst_lig_fact.TabIndex = 12;
            lst_lig_fact.CellClick += new DataGridViewCellEventHandler(Lst_lig_factCellClick);
            // FormCtrLigneFacture
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(878, 600);
            ControlBox = false;
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Controls.Add(groupBox3);
            Name = "FormCtrLigneFacture";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Contrôle des Factures Consultation";
            Load += new System.EventHandler(FormCtrLigneFactureLoad);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(lst_facture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lst_lig_fact)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
