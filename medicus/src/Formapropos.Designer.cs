using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace medicus
{
    partial class Formapropos
    {
        private IContainer components = null;
        private Label lbl_titre;
        private Label lbl_donnees;
        private Button btn_fermer;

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
            lbl_titre = new Label();
            lbl_donnees = new Label();
            btn_fermer = new Button();
            SuspendLayout();
            // 
            // lbl_titre
            // 
            lbl_titre.AutoSize = true;
            lbl_titre.Font = new Font("Verdana", 12F, FontStyle.Bold);
            lbl_titre.ForeColor = Color.Maroon;
            lbl_titre.Location = new Point(20, 25);
            lbl_titre.Name = "lbl_titre";
            lbl_titre.Text = "MEDICUS : Logiciel de Gestion de Cabinet Médical";
            // 
            // lbl_donnees
            // 
            lbl_donnees.AutoSize = true;
            lbl_donnees.Location = new Point(22, 65);
            lbl_donnees.Name = "lbl_donnees";
            // 
            // btn_fermer
            // 
            btn_fermer.Location = new Point(420, 100);
            btn_fermer.Name = "btn_fermer";
            btn_fermer.Size = new Size(100, 25);
            btn_fermer.TabIndex = 0;
            btn_fermer.Text = "Fermer";
            btn_fermer.Click += new EventHandler(Btn_fermerClick);
            // 
            // Formapropos
            // 
            AcceptButton = btn_fermer;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(540, 140);
            Controls.Add(lbl_titre);
            Controls.Add(lbl_donnees);
            Controls.Add(btn_fermer);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Formapropos";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "A propos de ...";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
