using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace medicus
{
    partial class FormProfil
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
        private TextBox txt_id_profil;
        private Label label2;
        private TextBox txt_libelle_profil;
        private Label label3;
        private CheckedListBox chk_taches;
        private GroupBox groupBox2;
        private DataGridView lst_profil;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormProfil));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            toolStrip1 = new ToolStrip();
            btn_enregistrer = new ToolStripButton();
            btn_modifier = new ToolStripButton();
            btn_supprimer = new ToolStripButton();
            btn_nouveau = new ToolStripButton();
            btn_fermer = new ToolStripButton();
            groupBox1 = new GroupBox();
            label1 = new Label();
            txt_id_profil = new TextBox();
            label2 = new Label();
            txt_libelle_profil = new TextBox();
            label3 = new Label();
            chk_taches = new CheckedListBox();
            groupBox2 = new GroupBox();
            lst_profil = new DataGridView();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)lst_profil).BeginInit();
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
            groupBox1.Controls.Add(chk_taches);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(txt_id_profil);
            groupBox1.Controls.Add(txt_libelle_profil);
            groupBox1.ForeColor = Color.Maroon;
            groupBox1.Location = new Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(539, 307);
            groupBox1.TabIndex = 1;
            groupBox1.Text = "Profil";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(20, 27);
            label1.Name = "label1";
            label1.Text = "ID-Profil";
            // 
            // txt_id_profil
            // 
            txt_id_profil.Enabled = false;
            txt_id_profil.Location = new Point(170, 24);
            txt_id_profil.Name = "txt_id_profil";
            txt_id_profil.Size = new Size(100, 20);
            txt_id_profil.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(20, 54);
            label2.Name = "label2";
            label2.Text = "Libelle";
            // 
            // txt_libelle_profil
            // 
            txt_libelle_profil.Location = new Point(170, 51);
            txt_libelle_profil.Name = "txt_libelle_profil";
            txt_libelle_profil.Size = new Size(330, 20);
            txt_libelle_profil.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(20, 81);
            label3.Name = "label3";
            label3.Text = "Tâches accordées";
            // 
            // chk_taches
            // 
            chk_taches.CheckOnClick = true;
            chk_taches.Location = new Point(170, 78);
            chk_taches.Name = "chk_taches";
            chk_taches.Size = new Size(330, 214);
            chk_taches.TabIndex = 2;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lst_profil);
            groupBox2.ForeColor = Color.Maroon;
            groupBox2.Location = new Point(9, 374);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(539, 180);
            groupBox2.TabIndex = 2;
            groupBox2.Text = "Liste";
            // 
            // lst_profil
            // 
            lst_profil.AllowUserToAddRows = false;
            lst_profil.AllowUserToDeleteRows = false;
            lst_profil.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lst_profil.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.BackColor = Color.LightYellow;
            dataGridViewCellStyle1.Font = new Font("Verdana", 8.25F);
            dataGridViewCellStyle1.ForeColor = Color.Maroon;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            lst_profil.DefaultCellStyle = dataGridViewCellStyle1;
            lst_profil.Dock = DockStyle.Fill;
            lst_profil.MultiSelect = false;
            lst_profil.Name = "lst_profil";
            lst_profil.ReadOnly = true;
            lst_profil.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lst_profil.TabIndex = 0;
            lst_profil.CellClick += new DataGridViewCellEventHandler(Lst_profilCellClick);
            // 
            // FormProfil
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(558, 562);
            ControlBox = false;
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Name = "FormProfil";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Gestion des Profils";
            Load += new EventHandler(FormProfilLoad);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((ISupportInitialize)lst_profil).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
