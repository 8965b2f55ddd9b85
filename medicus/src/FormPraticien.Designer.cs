using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace medicus
{
    partial class FormPraticien
    {
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_enregistrer;
        private ToolStripButton btn_modifier;
        private ToolStripButton btn_supprimer;
        private ToolStripButton btn_nouveau;
        private ToolStripButton btn_fermer;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txt_id_pra;
        private Label label2;
        private TextBox txt_nom_pra;
        private Label label3;
        private TextBox txt_specialite_pra;
        private Label label4;
        private TextBox txt_desc_specialite;
        private Label label5;
        private TextBox txt_tel_pra;
        private Label label6;
        private TextBox txt_email_pra;
        private Label label7;
        private ComboBox cmb_ps;
        private GroupBox groupBox2;
        private DataGridView lst_praticien;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPraticien));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            toolStrip1 = new ToolStrip();
            btn_enregistrer = new ToolStripButton();
            btn_modifier = new ToolStripButton();
            btn_supprimer = new ToolStripButton();
            btn_nouveau = new ToolStripButton();
            btn_fermer = new ToolStripButton();
            groupBox1 = new GroupBox();
            label1 = new Label();
            txt_id_pra = new TextBox();
            label2 = new Label();
            txt_nom_pra = new TextBox();
            label3 = new Label();
            txt_specialite_pra = new TextBox();
            label4 = new Label();
            txt_desc_specialite = new TextBox();
            label5 = new Label();
            txt_tel_pra = new TextBox();
            label6 = new Label();
            txt_email_pra = new TextBox();
            label7 = new Label();
            cmb_ps = new ComboBox();
            groupBox2 = new GroupBox();
            lst_praticien = new DataGridView();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)lst_praticien).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = Color.Gray;
            toolStrip1.Items.AddRange(new ToolStripItem[] { btn_enregistrer, btn_modifier, btn_supprimer, btn_nouveau, btn_fermer });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(558, 55);
            // 
            // btn_enregistrer
            // 
            btn_enregistrer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_enregistrer.Image = (Image)resources.GetObject("btn_enregistrer.Image");
            btn_enregistrer.ImageScaling = ToolStripItemImageScaling.None;
            btn_enregistrer.Name = "btn_enregistrer";
            btn_enregistrer.Size = new Size(52, 52);
            btn_enregistrer.ToolTipText = "Enregistrer";
            btn_enregistrer.Click += new EventHandler(Btn_enregistrerClick);
            // 
            // btn_modifier
            // 
            btn_modifier.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_modifier.Image = (Image)resources.GetObject("btn_modifier.Image");
            btn_modifier.ImageScaling = ToolStripItemImageScaling.None;
            btn_modifier.Name = "btn_modifier";
            btn_modifier.Size = new Size(52, 52);
            btn_modifier.ToolTipText = "Modifier";
            btn_modifier.Click += new EventHandler(Btn_modifierClick);
            // 
            // btn_supprimer
            // 
            btn_supprimer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_supprimer.Image = (Image)resources.GetObject("btn_supprimer.Image");
            btn_supprimer.ImageScaling = ToolStripItemImageScaling.None;
            btn_supprimer.Name = "btn_supprimer";
            btn_supprimer.Size = new Size(52, 52);
            btn_supprimer.ToolTipText = "Supprimer";
            btn_supprimer.Click += new EventHandler(Btn_supprimerClick);
            // 
            // btn_nouveau
            // 
            btn_nouveau.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_nouveau.Image = (Image)resources.GetObject("btn_nouveau.Image");
            btn_nouveau.ImageScaling = ToolStripItemImageScaling.None;
            btn_nouveau.Name = "btn_nouveau";
            btn_nouveau.Size = new Size(52, 52);
            btn_nouveau.ToolTipText = "Nouveau";
            btn_nouveau.Click += new EventHandler(Btn_nouveauClick);
            // 
            // btn_fermer
            // 
            btn_fermer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_fermer.Image = (Image)resources.GetObject("btn_fermer.Image");
            btn_fermer.ImageScaling = ToolStripItemImageScaling.None;
            btn_fermer.Name = "btn_fermer";
            btn_fermer.Size = new Size(52, 52);
            btn_fermer.ToolTipText = "Fermer";
            btn_fermer.Click += new EventHandler(Btn_fermerClick);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cmb_ps);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(txt_desc_specialite);
            groupBox1.Controls.Add(txt_email_pra);
            groupBox1.Controls.Add(txt_id_pra);
            groupBox1.Controls.Add(txt_nom_pra);
            groupBox1.Controls.Add(txt_specialite_pra);
            groupBox1.Controls.Add(txt_tel_pra);
            groupBox1.ForeColor = Color.Maroon;
            groupBox1.Location = new Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(539, 222);
            groupBox1.TabIndex = 1;
            groupBox1.Text = "Praticien";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(20, 27);
            label1.Name = "label1";
            label1.Text = "ID-Praticien";
            // 
            // txt_id_pra
            // 
            txt_id_pra.Enabled = false;
            txt_id_pra.Location = new Point(170, 24);
            txt_id_pra.Name = "txt_id_pra";
            txt_id_pra.Size = new Size(100, 20);
            txt_id_pra.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(20, 54);
            label2.Name = "label2";
            label2.Text = "Nom";
            // 
            // txt_nom_pra
            // 
            txt_nom_pra.Location = new Point(170, 51);
            txt_nom_pra.Name = "txt_nom_pra";
            txt_nom_pra.Size = new Size(330, 20);
            txt_nom_pra.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(20, 81);
            label3.Name = "label3";
            label3.Text = "Spécialité";
            // 
            // txt_specialite_pra
            // 
            txt_specialite_pra.Location = new Point(170, 78);
            txt_specialite_pra.Name = "txt_specialite_pra";
            txt_specialite_pra.Size = new Size(330, 20);
            txt_specialite_pra.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(20, 108);
            label4.Name = "label4";
            label4.Text = "Description spécialité";
            // 
            // txt_desc_specialite
            // 
            txt_desc_specialite.Location = new Point(170, 105);
            txt_desc_specialite.Name = "txt_desc_specialite";
            txt_desc_specialite.Size = new Size(330, 20);
            txt_desc_specialite.TabIndex = 3;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(20, 135);
            label5.Name = "label5";
            label5.Text = "Téléphone";
            // 
            // txt_tel_pra
            // 
            txt_tel_pra.Location = new Point(170, 132);
            txt_tel_pra.Name = "txt_tel_pra";
            txt_tel_pra.Size = new Size(330, 20);
            txt_tel_pra.TabIndex = 4;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(20, 162);
            label6.Name = "label6";
            label6.Text = "Email";
            // 
            // txt_email_pra
            // 
            txt_email_pra.Location = new Point(170, 159);
            txt_email_pra.Name = "txt_email_pra";
            txt_email_pra.Size = new Size(330, 20);
            txt_email_pra.TabIndex = 5;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(20, 189);
            label7.Name = "label7";
            label7.Text = "Etablissement";
            // 
            // cmb_ps
            // 
            cmb_ps.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_ps.Location = new Point(170, 186);
            cmb_ps.Name = "cmb_ps";
            cmb_ps.Size = new Size(330, 21);
            cmb_ps.TabIndex = 6;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lst_praticien);
            groupBox2.ForeColor = Color.Maroon;
            groupBox2.Location = new Point(9, 289);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(539, 220);
            groupBox2.TabIndex = 2;
            groupBox2.Text = "Liste";
            // 
            // lst_praticien
            // 
            lst_praticien.AllowUserToAddRows = false;
            lst_praticien.AllowUserToDeleteRows = false;
            lst_praticien.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lst_praticien.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.BackColor = Color.LightYellow;
            dataGridViewCellStyle1.Font = new Font("Verdana", 8.25F);
            dataGridViewCellStyle1.ForeColor = Color.Maroon;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            lst_praticien.DefaultCellStyle = dataGridViewCellStyle1;
            lst_praticien.Dock = DockStyle.Fill;
            lst_praticien.MultiSelect = false;
            lst_praticien.Name = "lst_praticien";
            lst_praticien.ReadOnly = true;
            lst_praticien.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lst_praticien.TabIndex = 0;
            lst_praticien.CellClick += new DataGridViewCellEventHandler(Lst_praticienCellClick);
            // 
            // FormPraticien
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(558, 517);
            ControlBox = false;
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Name = "FormPraticien";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Praticien";
            Load += new EventHandler(FormPraticienLoad);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((ISupportInitialize)lst_praticien).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
