using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace medicus
{
    partial class FormMotPasse
    {
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_enregistrer;
        private ToolStripButton btn_fermer;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txt_login;
        private Label label2;
        private TextBox txt_mot_passe;
        private Label label3;
        private TextBox txt_nouveau;
        private Label label4;
        private TextBox txt_confirmation;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMotPasse));
            toolStrip1 = new ToolStrip();
            btn_enregistrer = new ToolStripButton();
            btn_fermer = new ToolStripButton();
            groupBox1 = new GroupBox();
            label1 = new Label();
            txt_login = new TextBox();
            label2 = new Label();
            txt_mot_passe = new TextBox();
            label3 = new Label();
            txt_nouveau = new TextBox();
            label4 = new Label();
            txt_confirmation = new TextBox();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = Color.Gray;
            toolStrip1.Items.AddRange(new ToolStripItem[] { btn_enregistrer, btn_fermer });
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
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(txt_confirmation);
            groupBox1.Controls.Add(txt_login);
            groupBox1.Controls.Add(txt_mot_passe);
            groupBox1.Controls.Add(txt_nouveau);
            groupBox1.ForeColor = Color.Maroon;
            groupBox1.Location = new Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(539, 140);
            groupBox1.TabIndex = 1;
            groupBox1.Text = "Mot de passe";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(20, 27);
            label1.Name = "label1";
            label1.Text = "Login";
            // 
            // txt_login
            // 
            txt_login.Location = new Point(170, 24);
            txt_login.Name = "txt_login";
            txt_login.Size = new Size(330, 20);
            txt_login.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(20, 54);
            label2.Name = "label2";
            label2.Text = "Mot de passe actuel";
            // 
            // txt_mot_passe
            // 
            txt_mot_passe.Location = new Point(170, 51);
            txt_mot_passe.Name = "txt_mot_passe";
            txt_mot_passe.PasswordChar = '*';
            txt_mot_passe.Size = new Size(330, 20);
            txt_mot_passe.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(20, 81);
            label3.Name = "label3";
            label3.Text = "Nouveau mot de passe";
            // 
            // txt_nouveau
            // 
            txt_nouveau.Location = new Point(170, 78);
            txt_nouveau.Name = "txt_nouveau";
            txt_nouveau.PasswordChar = '*';
            txt_nouveau.Size = new Size(330, 20);
            txt_nouveau.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(20, 108);
            label4.Name = "label4";
            label4.Text = "Confirmation";
            // 
            // txt_confirmation
            // 
            txt_confirmation.Location = new Point(170, 105);
            txt_confirmation.Name = "txt_confirmation";
            txt_confirmation.PasswordChar = '*';
            txt_confirmation.Size = new Size(330, 20);
            txt_confirmation.TabIndex = 3;
            // 
            // FormMotPasse
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(558, 209);
            ControlBox = false;
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            Name = "FormMotPasse";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Changement de Mot de Passe";
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
