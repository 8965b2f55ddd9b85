namespace medicus
{
    partial class FormChoixModel
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_fermer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView lst_modele;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChoixModel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_fermer = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lst_modele = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lst_modele)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Gray;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_fermer});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(458, 55);
            this.toolStrip1.TabIndex = 0;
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
            this.groupBox1.Controls.Add(this.lst_modele);
            this.groupBox1.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox1.Location = new System.Drawing.Point(9, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(439, 300);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Liste des modèles";
            // 
            // lst_modele
            // 
            this.lst_modele.AllowUserToAddRows = false;
            this.lst_modele.AllowUserToDeleteRows = false;
            this.lst_modele.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Maroon;
            this.lst_modele.DefaultCellStyle = dataGridViewCellStyle1;
            this.lst_modele.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lst_modele.MultiSelect = false;
            this.lst_modele.Name = "lst_modele";
            this.lst_modele.ReadOnly = true;
            this.lst_modele.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lst_modele.TabIndex = 0;
            this.lst_modele.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Lst_modeleCellClick);
            // 
            // FormChoixModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 370);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormChoixModel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Choix d'un modèle";
            this.Load += new System.EventHandler(this.FormChoixModelLoad);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lst_modele)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
