using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace medicus
{
    partial class FormVerrou
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txt_login;
        private Label label2;
        private TextBox txt_mot_passe;
        private Button btn_deverrouiller;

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
            groupBox1 = new GroupBox();
            label1 = new Label();
            txt_login = new TextBox();
            label2 = new Label();
            txt_mot_passe = new TextBox();
            btn_deverrouiller = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(btn_deverrouiller);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txt_login);
            groupBox1.Controls.Add(txt_mot_passe);
            groupBox1.Anchor = AnchorStyles.None;
            groupBox1.BackColor = Color.White;
            groupBox1.ForeColor = Color.Maroon;
            groupBox1.Location = new Point(210, 230);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(390, 118);
            groupBox1.TabIndex = 1;
            groupBox1.Text = "Ecran verrouillé : saisissez un login et son mot de passe";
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
            txt_login.Size = new Size(200, 20);
            txt_login.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(20, 54);
            label2.Name = "label2";
            label2.Text = "Mot de passe";
            // 
            // txt_mot_passe
            // 
            txt_mot_passe.Location = new Point(170, 51);
            txt_mot_passe.Name = "txt_mot_passe";
            txt_mot_passe.PasswordChar = '*';
            txt_mot_passe.Size = new Size(200, 20);
            txt_mot_passe.TabIndex = 1;
            // 
            // btn_deverrouiller
            // 
            btn_deverrouiller.Location = new Point(270, 82);
            btn_deverrouiller.Name = "btn_deverrouiller";
            btn_deverrouiller.Size = new Size(100, 25);
            btn_deverrouiller.TabIndex = 2;
            btn_deverrouiller.Text = "Déverrouiller";
            btn_deverrouiller.Click += new EventHandler(Btn_deverrouillerClick);
            // 
            // FormVerrou
            // 
            AcceptButton = btn_deverrouiller;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Gray;
            ClientSize = new Size(800, 600);
            ControlBox = false;
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormVerrou";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ecran de Veille";
            TopMost = true;
            FormClosing += new FormClosingEventHandler(FormVerrouFormClosing);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
