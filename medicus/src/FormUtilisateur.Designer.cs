using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace medicus
{
    partial class FormUtilisateur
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
        private TextBox txt_id_user;
        private Label label2;
        private TextBox txt_nom_user;
        private Label label3;
        private TextBox txt_login;
        private Label label4;
        private TextBox txt_mot_passe;
        private Label label5;
        private ComboBox cmb_profil;
        private GroupBox groupBox2;
        private DataGridView lst_utilisateur;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormUtilisateur));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            toolStrip1 = new ToolStrip();
            btn_enregistrer = new ToolStripButton();
            btn_modifier = new ToolStripButton();
            btn_supprimer = new ToolStripButton();
            btn_nouveau = new ToolStripButton();
            btn_fermer = new ToolStripButton();
            groupBox1 = new GroupBox();
            label1 = new Label();
            txt_id_user = new TextBox();
            label2 = new Label();
            txt_nom_user = new TextBox();
            label3 = new Label();
            txt_login = new TextBox();
            label4 = new Label();
            txt_mot_passe = new TextBox();
            label5 = new Label();
            cmb_profil = new ComboBox();
            groupBox2 = new GroupBox();
            lst_utilisateur = new DataGridView();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)lst_utilisateur).BeginInit();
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
            groupBox1.Controls.Add(cmb_profil);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(txt_id_user);
            groupBox1.Controls.Add(txt_login);
            groupBox1.Controls.Add(txt_mot_passe);
            groupBox1.Controls.Add(txt_nom_user);
            groupBox1.ForeColor = Color.Maroon;
            groupBox1.Location = new Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(539, 168);
            groupBox1.TabIndex = 1;
            groupBox1.Text = "Utilisateur";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(20, 27);
            label1.Name = "label1";
            label1.Text = "ID-Utilisateur";
            // 
            // txt_id_user
            // 
            txt_id_user.Enabled = false;
            txt_id_user.Location = new Point(170, 24);
            txt_id_user.Name = "txt_id_user";
            txt_id_user.Size = new Size(100, 20);
            txt_id_user.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(20, 54);
            label2.Name = "label2";
            label2.Text = "Nom";
            // 
            // txt_nom_user
            // 
            txt_nom_user.Location = new Point(170, 51);
            txt_nom_user.Name = "txt_nom_user";
            txt_nom_user.Size = new Size(330, 20);
            txt_nom_user.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(20, 81);
            label3.Name = "label3";
            label3.Text = "Login";
            // 
            // txt_login
            // 
            txt_login.Location = new Point(170, 78);
            txt_login.Name = "txt_login";
            txt_login.Size = new Size(330, 20);
            txt_login.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(20, 108);
            label4.Name = "label4";
            label4.Text = "Mot de passe";
            // 
            // txt_mot_passe
            // 
            txt_mot_passe.Location = new Point(170, 105);
            txt_mot_passe.Name = "txt_mot_passe";
            txt_mot_passe.PasswordChar = '*';
            txt_mot_passe.Size = new Size(330, 20);
            txt_mot_passe.TabIndex = 3;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(20, 135);
            label5.Name = "label5";
            label5.Text = "Profil";
            // 
            // cmb_profil
            // 
            cmb_profil.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_profil.Location = new Point(170, 132);
            cmb_profil.Name = "cmb_profil";
            cmb_profil.Size = new Size(330, 21);
            cmb_profil.TabIndex = 4;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lst_utilisateur);
            groupBox2.ForeColor = Color.Maroon;
            groupBox2.Location = new Point(9, 235);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(539, 220);
            groupBox2.TabIndex = 2;
            groupBox2.Text = "Liste";
            // 
            // lst_utilisateur
            // 
            lst_utilisateur.AllowUserToAddRows = false;
            lst_utilisateur.AllowUserToDeleteRows = false;
            lst_utilisateur.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lst_utilisateur.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.BackColor = Color.LightYellow;
            dataGridViewCellStyle1.Font = new Font("Verdana", 8.25F);
            dataGridViewCellStyle1.ForeColor = Color.Maroon;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            lst_utilisateur.DefaultCellStyle = dataGridViewCellStyle1;
            lst_utilisateur.Dock = DockStyle.Fill;
            lst_utilisateur.MultiSelect = false;
            lst_utilisateur.Name = "lst_utilisateur";
            lst_utilisateur.ReadOnly = true;
            lst_utilisateur.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lst_utilisateur.TabIndex = 0;
            lst_utilisateur.CellClick += new DataGridViewCellEventHandler(Lst_utilisateurCellClick);
            // 
            // FormUtilisateur
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(558, 463);
            ControlBox = false;
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Name = "FormUtilisateur";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Gestion des Utilisateurs";
            Load += new EventHandler(FormUtilisateurLoad);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((ISupportInitialize)lst_utilisateur).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
