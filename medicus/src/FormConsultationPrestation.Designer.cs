namespace medicus
{
	partial class FormConsultationPrestation
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btn_rechercher;
		private System.Windows.Forms.ToolStripButton btn_fermer;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txt_patient;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker txt_date_debut;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker txt_date_fin;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.DataGridView lst_prest;
		private System.Windows.Forms.Label lbl_resultat;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConsultationPrestation));
			toolStrip1 = new System.Windows.Forms.ToolStrip();
			btn_rechercher = new System.Windows.Forms.ToolStripButton();
			btn_fermer = new System.Windows.Forms.ToolStripButton();
			groupBox1 = new System.Windows.Forms.GroupBox();
			label1 = new System.Windows.Forms.Label();
			txt_patient = new System.Windows.Forms.TextBox();
			label2 = new System.Windows.Forms.Label();
			txt_date_debut = new System.Windows.Forms.DateTimePicker();
			label3 = new System.Windows.Forms.Label();
			txt_date_fin = new System.Windows.Forms.DateTimePicker();
			groupBox2 = new System.Windows.Forms.GroupBox();
			lst_prest = new System.Windows.Forms.DataGridView();
			lbl_resultat = new System.Windows.Forms.Label();
			toolStrip1.SuspendLayout();
			groupBox1.SuspendLayout();
			groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)lst_prest).BeginInit();
			SuspendLayout();
			toolStrip1.BackColor = System.Drawing.Color.Gray;
			toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			btn_rechercher,
			btn_fermer});
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new System.Drawing.Size(760, 55);
			btn_rechercher.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btn_rechercher.Image = (System.Drawing.Image)resources.GetObject("btn_rechercher.Image");
			btn_rechercher.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			btn_rechercher.Name = "btn_rechercher";
			btn_rechercher.Size = new System.Drawing.Size(52, 52);
			btn_rechercher.ToolTipText = "Rechercher";
			btn_rechercher.Click += new System.EventHandler(Btn_rechercherClick);
			btn_fermer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btn_fermer.Image = (System.Drawing.Image)resources.GetObject("btn_fermer.Image");
			btn_fermer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			btn_fermer.Name = "btn_fermer";
			btn_fermer.Size = new System.Drawing.Size(52, 52);
			btn_fermer.ToolTipText = "Fermer";
			btn_fermer.Click += new System.EventHandler(Btn_fermerClick);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(txt_patient);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(txt_date_debut);
			groupBox1.Controls.Add(label3);
			groupBox1.Controls.Add(txt_date_fin);
			groupBox1.ForeColor = System.Drawing.Color.Maroon;
			groupBox1.Location = new System.Drawing.Point(9, 61);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(742, 56);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = "Critères";
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(15, 24);
			label1.Name = "label1";
			label1.Text = "Patient (nom ou identifiant)";
			txt_patient.Location = new System.Drawing.Point(170, 21);
			txt_patient.Name = "txt_patient";
			txt_patient.Size = new System.Drawing.Size(200, 20);
			txt_patient.TabIndex = 1;
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(390, 24);
			label2.Name = "label2";
			label2.Text = "Du";
			txt_date_debut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			txt_date_debut.Location = new System.Drawing.Point(420, 21);
			txt_date_debut.Name = "txt_date_debut";
			txt_date_debut.Size = new System.Drawing.Size(120, 20);
			txt_date_debut.TabIndex = 2;
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(560, 24);
			label3.Name = "label3";
			label3.Text = "Au";
			txt_date_fin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			txt_date_fin.Location = new System.Drawing.Point(590, 21);
			txt_date_fin.Name = "txt_date_fin";
			txt_date_fin.Size = new System.Drawing.Size(120, 20);
			txt_date_fin.TabIndex = 3;
			groupBox2.Controls.Add(lst_prest);
			groupBox2.Controls.Add(lbl_resultat);
			groupBox2.ForeColor = System.Drawing.Color.Maroon;
			groupBox2.Location = new System.Drawing.Point(9, 123);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(742, 380);
			groupBox2.TabIndex = 1;
			groupBox2.TabStop = false;
			groupBox2.Text = "Prestations";
			lst_prest.AllowUserToAddRows = false;
			lst_prest.AllowUserToDeleteRows = false;
			lst_prest.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			lst_prest.Dock = System.Windows.Forms.DockStyle.Fill;
			lst_prest.Name = "lst_prest";
			lst_prest.ReadOnly = true;
			lst_prest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			lbl_resultat.Dock = System.Windows.Forms.DockStyle.Bottom;
			lbl_resultat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			lbl_resultat.Name = "lbl_resultat";
			lbl_resultat.Size = new System.Drawing.Size(736, 20);
			lbl_resultat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(760, 511);
			ControlBox = false;
			Controls.Add(toolStrip1);
			Controls.Add(groupBox1);
			Controls.Add(groupBox2);
			Name = "FormConsultationPrestation";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Consultation d'une prestation";
			Load += new System.EventHandler(FormConsultationPrestationLoad);
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)lst_prest).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
