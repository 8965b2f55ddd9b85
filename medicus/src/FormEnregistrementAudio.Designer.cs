namespace medicus
{
    partial class FormEnregistrementAudio
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_demarrer;
        private System.Windows.Forms.ToolStripButton btn_arreter;
        private System.Windows.Forms.ToolStripButton btn_fermer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl_etat;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEnregistrementAudio));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_demarrer = new System.Windows.Forms.ToolStripButton();
            this.btn_arreter = new System.Windows.Forms.ToolStripButton();
            this.btn_fermer = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_etat = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Gray;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_demarrer,
            this.btn_arreter,
            this.btn_fermer});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(434, 55);
            this.toolStrip1.TabIndex = 0;
            // 
            // btn_demarrer
            // 
            this.btn_demarrer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_demarrer.Image = ((System.Drawing.Image)(resources.GetObject("btn_demarrer.Image")));
            this.btn_demarrer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_demarrer.Name = "btn_demarrer";
            this.btn_demarrer.Size = new System.Drawing.Size(52, 52);
            this.btn_demarrer.ToolTipText = "Démarrer l'enregistrement";
            this.btn_demarrer.Click += new System.EventHandler(this.Btn_demarrerClick);
            // 
            // btn_arreter
            // 
            this.btn_arreter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_arreter.Image = ((System.Drawing.Image)(resources.GetObject("btn_arreter.Image")));
            this.btn_arreter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_arreter.Name = "btn_arreter";
            this.btn_arreter.Size = new System.Drawing.Size(52, 52);
            this.btn_arreter.ToolTipText = "Arrêter l'enregistrement";
            this.btn_arreter.Click += new System.EventHandler(this.Btn_arreterClick);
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
            this.groupBox1.Controls.Add(this.lbl_etat);
            this.groupBox1.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox1.Location = new System.Drawing.Point(12, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(410, 80);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Enregistrement audio";
            // 
            // lbl_etat
            // 
            this.lbl_etat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_etat.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lbl_etat.Location = new System.Drawing.Point(15, 25);
            this.lbl_etat.Name = "lbl_etat";
            this.lbl_etat.Size = new System.Drawing.Size(380, 45);
            this.lbl_etat.Text = "Prêt";
            // 
            // FormEnregistrementAudio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 150);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormEnregistrementAudio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enregistrement Audio";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
