namespace medicus
{
    partial class FormMedicament
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_enregistrer;
        private System.Windows.Forms.ToolStripButton btn_modifier;
        private System.Windows.Forms.ToolStripButton btn_supprimer;
        private System.Windows.Forms.ToolStripButton btn_nouveau;
        private System.Windows.Forms.ToolStripButton btn_fermer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_id_med;
        private System.Windows.Forms.TextBox txt_lib_med;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_lib_fam_med;
        private System.Windows.Forms.TextBox txt_id_fam_med;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView lst_med;
        private System.Windows.Forms.Button btn_rech_valeur;
        private System.Windows.Forms.Button btn_filtre1;
        private System.Windows.Forms.Button btn_filtre2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel msgzone;
        private System.Windows.Forms.ToolStripStatusLabel zone1;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMedicament));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_enregistrer = new System.Windows.Forms.ToolStripButton();
            this.btn_modifier = new System.Windows.Forms.ToolStripButton();
            this.btn_supprimer = new System.Windows.Forms.ToolStripButton();
            this.btn_nouveau = new System.Windows.Forms.ToolStripButton();
            this.btn_fermer = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_filtre2 = new System.Windows.Forms.Button();
            this.btn_filtre1 = new System.Windows.Forms.Button();
            this.btn_rech_valeur = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_id_med = new System.Windows.Forms.TextBox();
            this.txt_lib_med = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_lib_fam_med = new System.Windows.Forms.TextBox();
            this.txt_id_fam_med = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lst_med = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.msgzone = new System.Windows.Forms.ToolStripStatusLabel();
            this.zone1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lst_med)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Gray;
            this.toolStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_enregistrer,
            this.btn_modifier,
            this.btn_supprimer,
            this.btn_nouveau,
            this.btn_fermer});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1150, 55);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_enregistrer
            // 
            this.btn_enregistrer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_enregistrer.Image = ((System.Drawing.Image)(resources.GetObject("btn_enregistrer.Image")));
            this.btn_enregistrer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_enregistrer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_enregistrer.Name = "btn_enregistrer";
            this.btn_enregistrer.Size = new System.Drawing.Size(52, 52);
            this.btn_enregistrer.Text = "toolStripButton1";
            this.btn_enregistrer.ToolTipText = "Enregistrer";
            this.btn_enregistrer.Click += new System.EventHandler(this.Btn_enregistrerClick);
            // 
            // btn_modifier
            // 
            this.btn_modifier.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_modifier.Image = ((System.Drawing.Image)(resources.GetObject("btn_modifier.Image")));
            this.btn_modifier.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_modifier.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_modifier.Name = "btn_modifier";
            this.btn_modifier.Size = new System.Drawing.Size(52, 52);
            this.btn_modifier.Text = "toolStripButton1";
            this.btn_modifier.ToolTipText = "Modifier";
            this.btn_modifier.Click += new System.EventHandler(this.Btn_modifierClick);
            // 
            // btn_supprimer
            // 
            this.btn_supprimer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_supprimer.Image = ((System.Drawing.Image)(resources.GetObject("btn_supprimer.Image")));
            this.btn_supprimer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_supprimer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_supprimer.Name = "btn_supprimer";
            this.btn_supprimer.Size = new System.Drawing.Size(52, 52);
            this.btn_supprimer.Text = "toolStripButton1";
            this.btn_supprimer.ToolTipText = "Supprimer";
            this.btn_supprimer.Click += new System.EventHandler(this.Btn_supprimerClick);
            // 
            // btn_nouveau
            // 
            this.btn_nouveau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_nouveau.Image = ((System.Drawing.Image)(resources.GetObject("btn_nouveau.Image")));
            this.btn_nouveau.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_nouveau.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_nouveau.Name = "btn_nouveau";
            this.btn_nouveau.Size = new System.Drawing.Size(52, 52);
            this.btn_nouveau.Text = "toolStripButton1";
            this.btn_nouveau.ToolTipText = "Nouveau";
            this.btn_nouveau.Click += new System.EventHandler(this.Btn_nouveauClick);
            // 
            // btn_fermer
            // 
            this.btn_fermer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_fermer.Image = ((System.Drawing.Image)(resources.GetObject("btn_fermer.Image")));
            this.btn_fermer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_fermer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_fermer.Name = "btn_fermer";
            this.btn_fermer.Size = new System.Drawing.Size(52, 52);
            this.btn_fermer.Text = "toolStripButton1";
            this.btn_fermer.ToolTipText = "Fermer";
            this.btn_fermer.Click += new System.EventHandler(this.Btn_fermerClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_filtre2);
            this.groupBox1.Controls.Add(this.btn_filtre1);
            this.groupBox1.Controls.Add(this.btn_rech_valeur);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_id_med);
            this.groupBox1.Controls.Add(this.txt_lib_med);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_lib_fam_med);
            this.groupBox1.Controls.Add(this.txt_id_fam_med);
            this.groupBox1.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox1.Location = new System.Drawing.Point(9, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1126, 133);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Données Médicament";
            // 
            // btn_filtre2
            // 
            this.btn_filtre2.Image = ((System.Drawing.Image)(resources.GetObject("btn_filtre2.Image")));
            this.btn_filtre2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_filtre2.Location = new System.Drawing.Point(1031, 58);
            this.btn_filtre2.Name = "btn_filtre2";
            this.btn_filtre2.Size = new System.Drawing.Size(26, 23);
            this.btn_filtre2.TabIndex = 81;
            this.btn_filtre2.UseVisualStyleBackColor = true;
            this.btn_filtre2.Click += new System.EventHandler(this.Btn_filtre2Click);
            // 
            // btn_filtre1
            // 
            this.btn_filtre1.Image = ((System.Drawing.Image)(resources.GetObject("btn_filtre1.Image")));
            this.btn_filtre1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_filtre1.Location = new System.Drawing.Point(1065, 92);
            this.btn_filtre1.Name = "btn_filtre1";
            this.btn_filtre1.Size = new System.Drawing.Size(26, 23);
            this.btn_filtre1.TabIndex = 80;
            this.btn_filtre1.UseVisualStyleBackColor = true;
            this.btn_filtre1.Click += new System.EventHandler(this.Btn_filtre1Click);
            // 
            // btn_rech_valeur
            // 
            this.btn_rech_valeur.Image = ((System.Drawing.Image)(resources.GetObject("btn_rech_valeur.Image")));
            this.btn_rech_valeur.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_rech_valeur.Location = new System.Drawing.Point(1031, 92);
            this.btn_rech_valeur.Name = "btn_rech_valeur";
            this.btn_rech_valeur.Size = new System.Drawing.Size(28, 23);
            this.btn_rech_valeur.TabIndex = 46;
            this.btn_rech_valeur.UseVisualStyleBackColor = true;
            this.btn_rech_valeur.Click += new System.EventHandler(this.Btn_rech_valeurClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label3.Location = new System.Drawing.Point(16, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "ID-Médicament";
            // 
            // txt_id_med
            // 
            this.txt_id_med.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id_med.Location = new System.Drawing.Point(128, 30);
            this.txt_id_med.Name = "txt_id_med";
            this.txt_id_med.Size = new System.Drawing.Size(207, 21);
            this.txt_id_med.TabIndex = 10;
            // 
            // txt_lib_med
            // 
            this.txt_lib_med.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lib_med.Location = new System.Drawing.Point(128, 60);
            this.txt_lib_med.MaxLength = 100;
            this.txt_lib_med.Name = "txt_lib_med";
            this.txt_lib_med.Size = new System.Drawing.Size(897, 21);
            this.txt_lib_med.TabIndex = 9;
            this.txt_lib_med.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_lib_med_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label2.Location = new System.Drawing.Point(72, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Libelle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(67, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Famille";
            // 
            // txt_lib_fam_med
            // 
            this.txt_lib_fam_med.BackColor = System.Drawing.Color.Yellow;
            this.txt_lib_fam_med.Enabled = false;
            this.txt_lib_fam_med.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lib_fam_med.Location = new System.Drawing.Point(234, 93);
            this.txt_lib_fam_med.MaxLength = 100;
            this.txt_lib_fam_med.Name = "txt_lib_fam_med";
            this.txt_lib_fam_med.Size = new System.Drawing.Size(791, 21);
            this.txt_lib_fam_med.TabIndex = 1;
            // 
            // txt_id_fam_med
            // 
            this.txt_id_fam_med.BackColor = System.Drawing.Color.Yellow;
            this.txt_id_fam_med.Enabled = false;
            this.txt_id_fam_med.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id_fam_med.Location = new System.Drawing.Point(128, 93);
            this.txt_id_fam_med.Name = "txt_id_fam_med";
            this.txt_id_fam_med.Size = new System.Drawing.Size(100, 21);
            this.txt_id_fam_med.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lst_med);
            this.groupBox2.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox2.Location = new System.Drawing.Point(9, 202);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1129, 353);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Liste";
            // 
            // lst_med
            // 
            this.lst_med.AllowUserToAddRows = false;
            this.lst_med.AllowUserToDeleteRows = false;
            this.lst_med.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.lst_med.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lst_med.DefaultCellStyle = dataGridViewCellStyle1;
            this.lst_med.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lst_med.Location = new System.Drawing.Point(3, 16);
            this.lst_med.MultiSelect = false;
            this.lst_med.Name = "lst_med";
            this.lst_med.ReadOnly = true;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.lst_med.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.lst_med.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lst_med.Size = new System.Drawing.Size(1123, 334);
            this.lst_med.TabIndex = 1;
            this.lst_med.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Lst_medCellClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msgzone,
            this.zone1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 558);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1150, 22);
            this.statusStrip1.TabIndex = 14;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // msgzone
            // 
            this.msgzone.Name = "msgzone";
            this.msgzone.Size = new System.Drawing.Size(0, 17);
            // 
            // zone1
            // 
            this.zone1.Name = "zone1";
            this.zone1.Size = new System.Drawing.Size(118, 17);
            this.zone1.Text = "toolStripStatusLabel1";
            // 
            // FormMedicament
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1150, 580);
            this.ControlBox = false;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMedicament";
            this.Text = "Base Médicaments";
            this.Load += new System.EventHandler(this.FormMedicamentLoad);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lst_med)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
