namespace medicus
{
	partial class FormSalleAttente
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.DataGridViewTextBoxColumn nom;
		private System.Windows.Forms.ToolStripButton btn_nouveau;
		private System.Windows.Forms.ToolStripButton btn_rdv_jour;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btn_fermer;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DateTimePicker calendrier;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txt_date_choisi;
		private System.Windows.Forms.ComboBox txt_port;
		private System.Windows.Forms.DataGridViewTextBoxColumn id_pat;
		private System.Windows.Forms.GroupBox groupe1;
		private System.Windows.Forms.Button btn_sms;
		private System.Windows.Forms.Button btn_liberer;
		private System.Windows.Forms.Button btn_attribuer;
		private System.Windows.Forms.Button btn_new_pat;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txt_nom;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txt_id_pat;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.DataGridView lst_rdv;
		private System.Windows.Forms.DataGridViewTextBoxColumn Id_rdv;
		private System.Windows.Forms.DataGridViewTextBoxColumn date_rdv;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGridView lst_salle_attente;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label txt_en_consult;
		private System.Windows.Forms.DataGridViewTextBoxColumn id_pat_sall;
		private System.Windows.Forms.DataGridViewTextBoxColumn nom_salle;
		private System.Windows.Forms.DataGridViewTextBoxColumn hrdv;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txt_rdv;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox txt_id_pat_cons;
		private System.Windows.Forms.DataGridViewTextBoxColumn eff;
		private System.Windows.Forms.Button btn_non_effc;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSalleAttente));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.btn_nouveau = new System.Windows.Forms.ToolStripButton();
			this.btn_rdv_jour = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btn_fermer = new System.Windows.Forms.ToolStripButton();
			this.label4 = new System.Windows.Forms.Label();
			this.calendrier = new System.Windows.Forms.DateTimePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.txt_date_choisi = new System.Windows.Forms.TextBox();
			this.txt_port = new System.Windows.Forms.ComboBox();
			this.groupe1 = new System.Windows.Forms.GroupBox();
			this.btn_non_effc = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.txt_rdv = new System.Windows.Forms.TextBox();
			this.btn_sms = new System.Windows.Forms.Button();
			this.btn_new_pat = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.txt_nom = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_id_pat = new System.Windows.Forms.TextBox();
			this.btn_liberer = new System.Windows.Forms.Button();
			this.btn_attribuer = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lst_rdv = new System.Windows.Forms.DataGridView();
			this.Id_rdv = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.date_rdv = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.id_pat = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nom = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.eff = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lst_salle_attente = new System.Windows.Forms.DataGridView();
			this.hrdv = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.id_pat_sall = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nom_salle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txt_id_pat_cons = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txt_en_consult = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.toolStrip1.SuspendLayout();
			this.groupe1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lst_rdv)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lst_salle_attente)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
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
			// btn_rdv_jour
			// 
			this.btn_rdv_jour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btn_rdv_jour.Image = ((System.Drawing.Image)(resources.GetObject("btn_rdv_jour.Image")));
			this.btn_rdv_jour.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btn_rdv_jour.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_rdv_jour.Name = "btn_rdv_jour";
			this.btn_rdv_jour.Size = new System.Drawing.Size(52, 52);
			this.btn_rdv_jour.Text = "toolStripButton2";
			this.btn_rdv_jour.ToolTipText = "RDV de la Journée";
			this.btn_rdv_jour.Click += new System.EventHandler(this.Btn_rdv_jourClick);
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.Color.Gray;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btn_nouveau,
			this.btn_rdv_jour,
			this.btn_fermer});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(1237, 55);
			this.toolStrip1.TabIndex = 35;
			this.toolStrip1.Text = "toolStrip1";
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
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label4.Location = new System.Drawing.Point(400, 23);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(83, 13);
			this.label4.TabIndex = 38;
			this.label4.Text = "Calendrier :";
			// 
			// calendrier
			// 
			this.calendrier.CustomFormat = "dd/MM/yyyy HH:MM";
			this.calendrier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.calendrier.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.calendrier.Location = new System.Drawing.Point(498, 17);
			this.calendrier.Name = "calendrier";
			this.calendrier.Size = new System.Drawing.Size(133, 22);
			this.calendrier.TabIndex = 32;
			this.calendrier.ValueChanged += new System.EventHandler(this.CalendrierValueChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label3.Location = new System.Drawing.Point(20, 213);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(45, 13);
			this.label3.TabIndex = 37;
			this.label3.Text = "Date :";
			// 
			// txt_date_choisi
			// 
			this.txt_date_choisi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txt_date_choisi.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_date_choisi.Location = new System.Drawing.Point(71, 210);
			this.txt_date_choisi.Name = "txt_date_choisi";
			this.txt_date_choisi.Size = new System.Drawing.Size(139, 21);
			this.txt_date_choisi.TabIndex = 36;
			// 
			// txt_port
			// 
			this.txt_port.FormattingEnabled = true;
			this.txt_port.Location = new System.Drawing.Point(660, 0);
			this.txt_port.Name = "txt_port";
			this.txt_port.Size = new System.Drawing.Size(105, 21);
			this.txt_port.TabIndex = 39;
			this.txt_port.Text = "Choisir un Port";
			// 
			// groupe1
			// 
			this.groupe1.Controls.Add(this.btn_non_effc);
			this.groupe1.Controls.Add(this.label5);
			this.groupe1.Controls.Add(this.txt_rdv);
			this.groupe1.Controls.Add(this.btn_sms);
			this.groupe1.Controls.Add(this.btn_new_pat);
			this.groupe1.Controls.Add(this.label2);
			this.groupe1.Controls.Add(this.txt_nom);
			this.groupe1.Controls.Add(this.label1);
			this.groupe1.Controls.Add(this.txt_id_pat);
			this.groupe1.Location = new System.Drawing.Point(6, 54);
			this.groupe1.Name = "groupe1";
			this.groupe1.Size = new System.Drawing.Size(664, 132);
			this.groupe1.TabIndex = 33;
			this.groupe1.TabStop = false;
			// 
			// btn_non_effc
			// 
			this.btn_non_effc.Location = new System.Drawing.Point(237, 102);
			this.btn_non_effc.Name = "btn_non_effc";
			this.btn_non_effc.Size = new System.Drawing.Size(105, 23);
			this.btn_non_effc.TabIndex = 33;
			this.btn_non_effc.Text = "Non Effectuée";
			this.btn_non_effc.UseVisualStyleBackColor = true;
			this.btn_non_effc.Click += new System.EventHandler(this.Btn_non_effcClick);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label5.Location = new System.Drawing.Point(88, 78);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(32, 13);
			this.label5.TabIndex = 32;
			this.label5.Text = "RDV";
			// 
			// txt_rdv
			// 
			this.txt_rdv.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_rdv.Location = new System.Drawing.Point(126, 75);
			this.txt_rdv.Name = "txt_rdv";
			this.txt_rdv.Size = new System.Drawing.Size(216, 21);
			this.txt_rdv.TabIndex = 31;
			// 
			// btn_sms
			// 
			this.btn_sms.Location = new System.Drawing.Point(126, 102);
			this.btn_sms.Name = "btn_sms";
			this.btn_sms.Size = new System.Drawing.Size(105, 23);
			this.btn_sms.TabIndex = 30;
			this.btn_sms.Text = "Effectuée";
			this.btn_sms.UseVisualStyleBackColor = true;
			this.btn_sms.Click += new System.EventHandler(this.Btn_smsClick);
			// 
			// btn_new_pat
			// 
			this.btn_new_pat.BackColor = System.Drawing.Color.Teal;
			this.btn_new_pat.ForeColor = System.Drawing.Color.White;
			this.btn_new_pat.Image = ((System.Drawing.Image)(resources.GetObject("btn_new_pat.Image")));
			this.btn_new_pat.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_new_pat.Location = new System.Drawing.Point(527, 22);
			this.btn_new_pat.Name = "btn_new_pat";
			this.btn_new_pat.Size = new System.Drawing.Size(131, 69);
			this.btn_new_pat.TabIndex = 25;
			this.btn_new_pat.Text = "Patient sans RDV";
			this.btn_new_pat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_new_pat.UseVisualStyleBackColor = false;
			this.btn_new_pat.Click += new System.EventHandler(this.Btn_new_patClick);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label2.Location = new System.Drawing.Point(13, 49);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(107, 13);
			this.label2.TabIndex = 23;
			this.label2.Text = "Nom et Prénom";
			// 
			// txt_nom
			// 
			this.txt_nom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_nom.Location = new System.Drawing.Point(126, 46);
			this.txt_nom.Name = "txt_nom";
			this.txt_nom.Size = new System.Drawing.Size(392, 21);
			this.txt_nom.TabIndex = 22;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label1.Location = new System.Drawing.Point(46, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(74, 13);
			this.label1.TabIndex = 20;
			this.label1.Text = "ID-Patient";
			// 
			// txt_id_pat
			// 
			this.txt_id_pat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_id_pat.Location = new System.Drawing.Point(126, 19);
			this.txt_id_pat.Name = "txt_id_pat";
			this.txt_id_pat.Size = new System.Drawing.Size(134, 21);
			this.txt_id_pat.TabIndex = 19;
			// 
			// btn_liberer
			// 
			this.btn_liberer.Image = ((System.Drawing.Image)(resources.GetObject("btn_liberer.Image")));
			this.btn_liberer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_liberer.Location = new System.Drawing.Point(6, 75);
			this.btn_liberer.Name = "btn_liberer";
			this.btn_liberer.Size = new System.Drawing.Size(147, 48);
			this.btn_liberer.TabIndex = 29;
			this.btn_liberer.Text = "En Consultation";
			this.btn_liberer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_liberer.UseVisualStyleBackColor = true;
			this.btn_liberer.Click += new System.EventHandler(this.Btn_libererClick);
			// 
			// btn_attribuer
			// 
			this.btn_attribuer.Image = ((System.Drawing.Image)(resources.GetObject("btn_attribuer.Image")));
			this.btn_attribuer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_attribuer.Location = new System.Drawing.Point(6, 17);
			this.btn_attribuer.Name = "btn_attribuer";
			this.btn_attribuer.Size = new System.Drawing.Size(147, 49);
			this.btn_attribuer.TabIndex = 28;
			this.btn_attribuer.Text = "Salle d'Attente";
			this.btn_attribuer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_attribuer.UseVisualStyleBackColor = true;
			this.btn_attribuer.Click += new System.EventHandler(this.Btn_attribuerClick);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lst_rdv);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.calendrier);
			this.groupBox2.Location = new System.Drawing.Point(6, 192);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(664, 421);
			this.groupBox2.TabIndex = 34;
			this.groupBox2.TabStop = false;
			// 
			// lst_rdv
			// 
			this.lst_rdv.AllowUserToAddRows = false;
			this.lst_rdv.AllowUserToDeleteRows = false;
			this.lst_rdv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.lst_rdv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.lst_rdv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Id_rdv,
			this.date_rdv,
			this.id_pat,
			this.nom,
			this.eff});
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Maroon;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.lst_rdv.DefaultCellStyle = dataGridViewCellStyle1;
			this.lst_rdv.Location = new System.Drawing.Point(6, 45);
			this.lst_rdv.MultiSelect = false;
			this.lst_rdv.Name = "lst_rdv";
			this.lst_rdv.ReadOnly = true;
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
			this.lst_rdv.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.lst_rdv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.lst_rdv.Size = new System.Drawing.Size(641, 367);
			this.lst_rdv.TabIndex = 49;
			this.lst_rdv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Lst_rdvCellClick);
			// 
			// Id_rdv
			// 
			this.Id_rdv.HeaderText = "N°";
			this.Id_rdv.Name = "Id_rdv";
			this.Id_rdv.ReadOnly = true;
			// 
			// date_rdv
			// 
			this.date_rdv.HeaderText = "Date et Heure";
			this.date_rdv.Name = "date_rdv";
			this.date_rdv.ReadOnly = true;
			// 
			// id_pat
			// 
			this.id_pat.HeaderText = "ID Patient";
			this.id_pat.Name = "id_pat";
			this.id_pat.ReadOnly = true;
			// 
			// nom
			// 
			this.nom.HeaderText = "Nom Patient";
			this.nom.Name = "nom";
			this.nom.ReadOnly = true;
			// 
			// eff
			// 
			this.eff.HeaderText = "Réalisé";
			this.eff.Name = "eff";
			this.eff.ReadOnly = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lst_salle_attente);
			this.groupBox1.ForeColor = System.Drawing.Color.Maroon;
			this.groupBox1.Location = new System.Drawing.Point(676, 192);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(549, 420);
			this.groupBox1.TabIndex = 40;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Dans la Salle d'Attente";
			// 
			// lst_salle_attente
			// 
			this.lst_salle_attente.AllowUserToAddRows = false;
			this.lst_salle_attente.AllowUserToDeleteRows = false;
			this.lst_salle_attente.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.lst_salle_attente.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.lst_salle_attente.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.hrdv,
			this.id_pat_sall,
			this.nom_salle});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Maroon;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.lst_salle_attente.DefaultCellStyle = dataGridViewCellStyle3;
			this.lst_salle_attente.Location = new System.Drawing.Point(6, 23);
			this.lst_salle_attente.MultiSelect = false;
			this.lst_salle_attente.Name = "lst_salle_attente";
			this.lst_salle_attente.ReadOnly = true;
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
			this.lst_salle_attente.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.lst_salle_attente.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.lst_salle_attente.Size = new System.Drawing.Size(537, 389);
			this.lst_salle_attente.TabIndex = 48;
			this.lst_salle_attente.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Lst_salle_attenteCellDoubleClick);
			// 
			// hrdv
			// 
			this.hrdv.HeaderText = "RDV";
			this.hrdv.Name = "hrdv";
			this.hrdv.ReadOnly = true;
			// 
			// id_pat_sall
			// 
			this.id_pat_sall.HeaderText = "ID Pat";
			this.id_pat_sall.Name = "id_pat_sall";
			this.id_pat_sall.ReadOnly = true;
			// 
			// nom_salle
			// 
			this.nom_salle.HeaderText = "Nom du Patient";
			this.nom_salle.Name = "nom_salle";
			this.nom_salle.ReadOnly = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txt_id_pat_cons);
			this.groupBox3.Controls.Add(this.panel1);
			this.groupBox3.ForeColor = System.Drawing.Color.Maroon;
			this.groupBox3.Location = new System.Drawing.Point(841, 58);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(384, 128);
			this.groupBox3.TabIndex = 41;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "En Consultation";
			// 
			// txt_id_pat_cons
			// 
			this.txt_id_pat_cons.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_id_pat_cons.Location = new System.Drawing.Point(125, 37);
			this.txt_id_pat_cons.Name = "txt_id_pat_cons";
			this.txt_id_pat_cons.Size = new System.Drawing.Size(134, 21);
			this.txt_id_pat_cons.TabIndex = 20;
			this.txt_id_pat_cons.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Navy;
			this.panel1.Controls.Add(this.txt_en_consult);
			this.panel1.Location = new System.Drawing.Point(49, 71);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(295, 50);
			this.panel1.TabIndex = 2;
			// 
			// txt_en_consult
			// 
			this.txt_en_consult.BackColor = System.Drawing.SystemColors.Control;
			this.txt_en_consult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_en_consult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_en_consult.ForeColor = System.Drawing.Color.Green;
			this.txt_en_consult.Location = new System.Drawing.Point(15, 10);
			this.txt_en_consult.Name = "txt_en_consult";
			this.txt_en_consult.Size = new System.Drawing.Size(265, 31);
			this.txt_en_consult.TabIndex = 1;
			this.txt_en_consult.Text = "P e r s o n n e";
			this.txt_en_consult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.btn_liberer);
			this.groupBox4.Controls.Add(this.btn_attribuer);
			this.groupBox4.Location = new System.Drawing.Point(676, 54);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(159, 132);
			this.groupBox4.TabIndex = 42;
			this.groupBox4.TabStop = false;
			// 
			// FormSalleAttente
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1237, 624);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txt_date_choisi);
			this.Controls.Add(this.txt_port);
			this.Controls.Add(this.groupe1);
			this.Controls.Add(this.groupBox2);
			this.Name = "FormSalleAttente";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Salle d'Attente Virtuelle";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.groupe1.ResumeLayout(false);
			this.groupe1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lst_rdv)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lst_salle_attente)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
