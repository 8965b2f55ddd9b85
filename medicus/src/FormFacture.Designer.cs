namespace medicus
{
	partial class FormFacture
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btn_enregistrer;
		private System.Windows.Forms.ToolStripButton btn_modifier;
		private System.Windows.Forms.ToolStripButton btn_supprimer;
		private System.Windows.Forms.ToolStripButton btn_nouveau;
		private System.Windows.Forms.ToolStripButton btn_fermer;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txt_id_fact;
		private System.Windows.Forms.TextBox txt_num_fact;
		private System.Windows.Forms.ComboBox txt_code_ent;
		private System.Windows.Forms.DateTimePicker txt_date_fact;
		private System.Windows.Forms.TextBox txt_mois_ref_fact;
		private System.Windows.Forms.DateTimePicker txt_date_dep_fact;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.DataGridView lst_facture;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFacture));
			toolStrip1 = new System.Windows.Forms.ToolStrip();
			btn_enregistrer = new System.Windows.Forms.ToolStripButton();
			btn_modifier = new System.Windows.Forms.ToolStripButton();
			btn_supprimer = new System.Windows.Forms.ToolStripButton();
			btn_nouveau = new System.Windows.Forms.ToolStripButton();
			btn_fermer = new System.Windows.Forms.ToolStripButton();
			groupBox1 = new System.Windows.Forms.GroupBox();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			txt_id_fact = new System.Windows.Forms.TextBox();
			txt_num_fact = new System.Windows.Forms.TextBox();
			txt_code_ent = new System.Windows.Forms.ComboBox();
			txt_date_fact = new System.Windows.Forms.DateTimePicker();
			txt_mois_ref_fact = new System.Windows.Forms.TextBox();
			txt_date_dep_fact = new System.Windows.Forms.DateTimePicker();
			groupBox2 = new System.Windows.Forms.GroupBox();
			lst_facture = new System.Windows.Forms.DataGridView();
			toolStrip1.SuspendLayout();
			groupBox1.SuspendLayout();
			groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)lst_facture).BeginInit();
			SuspendLayout();
			toolStrip1.BackColor = System.Drawing.Color.Gray;
			toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			btn_enregistrer,
			btn_modifier,
			btn_supprimer,
			btn_nouveau,
			btn_fermer});
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new System.Drawing.Size(620, 55);
			btn_enregistrer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btn_enregistrer.Image = (System.Drawing.Image)resources.GetObject("btn_enregistrer.Image");
			btn_enregistrer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			btn_enregistrer.Name = "btn_enregistrer";
			btn_enregistrer.Size = new System.Drawing.Size(52, 52);
			btn_enregistrer.ToolTipText = "Enregistrer";
			btn_enregistrer.Click += new System.EventHandler(Btn_enregistrerClick);
			btn_modifier.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btn_modifier.Image = (System.Drawing.Image)resources.GetObject("btn_modifier.Image");
			btn_modifier.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			btn_modifier.Name = "btn_modifier";
			btn_modifier.Size = new System.Drawing.Size(52, 52);
			btn_modifier.ToolTipText = "Modifier";
			btn_modifier.Click += new System.EventHandler(Btn_modifierClick);
			btn_supprimer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btn_supprimer.Image = (System.Drawing.Image)resources.GetObject("btn_supprimer.Image");
			btn_supprimer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			btn_supprimer.Name = "btn_supprimer";
			btn_supprimer.Size = new System.Drawing.Size(52, 52);
			btn_supprimer.ToolTipText = "Supprimer";
			btn_supprimer.Click += new System.EventHandler(Btn_supprimerClick);
			btn_nouveau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btn_nouveau.Image = (System.Drawing.Image)resources.GetObject("btn_nouveau.Image");
			btn_nouveau.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			btn_nouveau.Name = "btn_nouveau";
			btn_nouveau.Size = new System.Drawing.Size(52, 52);
			btn_nouveau.ToolTipText = "Nouveau";
			btn_nouveau.Click += new System.EventHandler(Btn_nouveauClick);
			btn_fermer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btn_fermer.Image = (System.Drawing.Image)resources.GetObject("btn_fermer.Image");
			btn_fermer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			btn_fermer.Name = "btn_fermer";
			btn_fermer.Size = new System.Drawing.Size(52, 52);
			btn_fermer.ToolTipText = "Fermer";
			btn_fermer.Click += new System.EventHandler(Btn_fermerClick);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(txt_id_fact);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(txt_num_fact);
			groupBox1.Controls.Add(label3);
			groupBox1.Controls.Add(txt_code_ent);
			groupBox1.Controls.Add(label4);
			groupBox1.Controls.Add(txt_date_fact);
			groupBox1.Controls.Add(label5);
			groupBox1.Controls.Add(txt_mois_ref_fact);
			groupBox1.Controls.Add(label6);
			groupBox1.Controls.Add(txt_date_dep_fact);
			groupBox1.ForeColor = System.Drawing.Color.Maroon;
			groupBox1.Location = new System.Drawing.Point(9, 61);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(602, 112);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = "Facture";
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(15, 24);
			label1.Name = "label1";
			label1.Text = "ID-Facture";
			txt_id_fact.Enabled = false;
			txt_id_fact.Location = new System.Drawing.Point(120, 21);
			txt_id_fact.Name = "txt_id_fact";
			txt_id_fact.Size = new System.Drawing.Size(100, 20);
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(15, 50);
			label2.Name = "label2";
			label2.Text = "N° Facture";
			txt_num_fact.Location = new System.Drawing.Point(120, 47);
			txt_num_fact.MaxLength = 20;
			txt_num_fact.Name = "txt_num_fact";
			txt_num_fact.Size = new System.Drawing.Size(150, 20);
			txt_num_fact.TabIndex = 1;
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(15, 76);
			label3.Name = "label3";
			label3.Text = "Entité";
			txt_code_ent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			txt_code_ent.Location = new System.Drawing.Point(120, 73);
			txt_code_ent.Name = "txt_code_ent";
			txt_code_ent.Size = new System.Drawing.Size(180, 21);
			txt_code_ent.TabIndex = 2;
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(320, 24);
			label4.Name = "label4";
			label4.Text = "Date Facture";
			txt_date_fact.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			txt_date_fact.Location = new System.Drawing.Point(450, 21);
			txt_date_fact.Name = "txt_date_fact";
			txt_date_fact.Size = new System.Drawing.Size(130, 20);
			txt_date_fact.TabIndex = 3;
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(320, 50);
			label5.Name = "label5";
			label5.Text = "Mois Réf. (MM/AAAA)";
			txt_mois_ref_fact.Location = new System.Drawing.Point(450, 47);
			txt_mois_ref_fact.MaxLength = 7;
			txt_mois_ref_fact.Name = "txt_mois_ref_fact";
			txt_mois_ref_fact.Size = new System.Drawing.Size(130, 20);
			txt_mois_ref_fact.TabIndex = 4;
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(320, 76);
			label6.Name = "label6";
			label6.Text = "Date Dépôt";
			txt_date_dep_fact.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			txt_date_dep_fact.Location = new System.Drawing.Point(450, 73);
			txt_date_dep_fact.Name = "txt_date_dep_fact";
			txt_date_dep_fact.Size = new System.Drawing.Size(130, 20);
			txt_date_dep_fact.TabIndex = 5;
			groupBox2.Controls.Add(lst_facture);
			groupBox2.ForeColor = System.Drawing.Color.Maroon;
			groupBox2.Location = new System.Drawing.Point(9, 179);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(602, 290);
			groupBox2.TabIndex = 1;
			groupBox2.TabStop = false;
			groupBox2.Text = "Liste des Factures";
			lst_facture.AllowUserToAddRows = false;
			lst_facture.AllowUserToDeleteRows = false;
			lst_facture.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			lst_facture.Dock = System.Windows.Forms.DockStyle.Fill;
			lst_facture.MultiSelect = false;
			lst_facture.Name = "lst_facture";
			lst_facture.ReadOnly = true;
			lst_facture.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			lst_facture.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(Lst_factureCellClick);
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(620, 477);
			ControlBox = false;
			Controls.Add(toolStrip1);
			Controls.Add(groupBox1);
			Controls.Add(groupBox2);
			Name = "FormFacture";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Création Facture Consultation";
			Load += new System.EventHandler(FormFactureLoad);
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)lst_facture).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
