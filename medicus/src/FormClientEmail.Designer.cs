namespace medicus
{
    partial class FormClientEmail
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_envoyer;
        private System.Windows.Forms.ToolStripButton btn_destinataire;
        private System.Windows.Forms.ToolStripButton btn_fermer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_destinataire;
        private System.Windows.Forms.TextBox txt_objet;
        private System.Windows.Forms.TextBox txt_fichier;
        private System.Windows.Forms.TextBox txt_message;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormClientEmail));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_envoyer = new System.Windows.Forms.ToolStripButton();
            this.btn_destinataire = new System.Windows.Forms.ToolStripButton();
            this.btn_fermer = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_destinataire = new System.Windows.Forms.TextBox();
            this.txt_objet = new System.Windows.Forms.TextBox();
            this.txt_fichier = new System.Windows.Forms.TextBox();
            this.txt_message = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Gray;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_envoyer,
            this.btn_destinataire,
            this.btn_fermer});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(562, 55);
            this.toolStrip1.TabIndex = 0;
            // 
            // btn_envoyer
            // 
            this.btn_envoyer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_envoyer.Image = ((System.Drawing.Image)(resources.GetObject("btn_envoyer.Image")));
            this.btn_envoyer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_envoyer.Name = "btn_envoyer";
            this.btn_envoyer.Size = new System.Drawing.Size(52, 52);
            this.btn_envoyer.ToolTipText = "Envoyer";
            this.btn_envoyer.Click += new System.EventHandler(this.Btn_envoyerClick);
            // 
            // btn_destinataire
            // 
            this.btn_destinataire.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_destinataire.Image = ((System.Drawing.Image)(resources.GetObject("btn_destinataire.Image")));
            this.btn_destinataire.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_destinataire.Name = "btn_destinataire";
            this.btn_destinataire.Size = new System.Drawing.Size(52, 52);
            this.btn_destinataire.ToolTipText = "Choisir le destinataire dans les contacts";
            this.btn_destinataire.Click += new System.EventHandler(this.Btn_destinataireClick);
            // 
            // btn_fermer
            // 
            this.btn_fermer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_fermer.Image = ((System.Drawing.Image)(resources.GetObject("btn_fermer.Image")));
            this.btn_fermer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_fermer.Name = "btn_fermer";
            this.btn_fermer.Size = new System.Drawing.Size(52, 52);
            this.btn_fermer.ToolTipText = "Fermer";
            this.btn_fermer.Click += new System.EventHandler(this.Btn_fermerClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_destinataire);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_objet);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_fichier);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txt_message);
            this.groupBox1.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox1.Location = new System.Drawing.Point(12, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(539, 330);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Message";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label1.Location = new System.Drawing.Point(20, 32);
            this.label1.Name = "label1";
            this.label1.Text = "Destinataire";
            // 
            // txt_destinataire
            // 
            this.txt_destinataire.Location = new System.Drawing.Point(122, 29);
            this.txt_destinataire.Name = "txt_destinataire";
            this.txt_destinataire.Size = new System.Drawing.Size(404, 21);
            this.txt_destinataire.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label2.Location = new System.Drawing.Point(20, 59);
            this.label2.Name = "label2";
            this.label2.Text = "Objet";
            // 
            // txt_objet
            // 
            this.txt_objet.Location = new System.Drawing.Point(122, 56);
            this.txt_objet.Name = "txt_objet";
            this.txt_objet.Size = new System.Drawing.Size(404, 21);
            this.txt_objet.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label3.Location = new System.Drawing.Point(20, 86);
            this.label3.Name = "label3";
            this.label3.Text = "Pièce jointe";
            // 
            // txt_fichier
            // 
            this.txt_fichier.Enabled = false;
            this.txt_fichier.Location = new System.Drawing.Point(122, 83);
            this.txt_fichier.Name = "txt_fichier";
            this.txt_fichier.Size = new System.Drawing.Size(404, 21);
            this.txt_fichier.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label4.Location = new System.Drawing.Point(20, 113);
            this.label4.Name = "label4";
            this.label4.Text = "Message";
            // 
            // txt_message
            // 
            this.txt_message.Location = new System.Drawing.Point(122, 110);
            this.txt_message.Multiline = true;
            this.txt_message.Name = "txt_message";
            this.txt_message.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_message.Size = new System.Drawing.Size(404, 205);
            this.txt_message.TabIndex = 3;
            // 
            // FormClientEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 400);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormClientEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Envoi par Email";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
