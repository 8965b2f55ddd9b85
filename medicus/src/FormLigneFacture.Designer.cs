namespace medicus
{
	partial class FormLigneFacture
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Montant;
		private System.Windows.Forms.ProgressBar prg_barre;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lbl_aff_mt;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown lbl_nb_fact_max;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lbl_nbr_fact;
		private System.Windows.Forms.TextBox txt_id_fact;
		private System.Windows.Forms.Label lbl_mt_global;
		private System.Windows.Forms.DataGridView lst_prest;
		private System.Windows.Forms.DataGridView lst_lig_fact;
		private System.Windows.Forms.DataGridViewTextBoxColumn ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn num_fact;
		private System.Windows.Forms.DataGridViewTextBoxColumn bus_prest;
		private System.Windows.Forms.DataGridViewTextBoxColumn pec_prest;
		private System.Windows.Forms.DataGridViewTextBoxColumn identifiant;
		private System.Windows.Forms.DataGridViewTextBoxColumn nom;
		private System.Windows.Forms.DataGridViewTextBoxColumn id_bord;
		private System.Windows.Forms.DataGridView lst_facture;
		private System.Windows.Forms.Button btn_ligne_fact;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ToolStripButton btn_enregistrer;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button btn_lst_prest;
		private System.Windows.Forms.ToolStripButton btn_aff_prestation;
		private System.Windows.Forms.ToolStripButton btn_aff_facture;
		private System.Windows.Forms.ToolStripButton btn_imprimer_fact;
		private System.Windows.Forms.ToolStripButton btn_generer_ligne;
		private System.Windows.Forms.ToolStripButton btn_generer_num_facture;
		private System.Windows.Forms.ToolStripButton btn_fermer;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txt_lib_ent;
		private System.Windows.Forms.TextBox txt_code_ent;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker txt_date_dep_fact;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btn_retrait_moins;
		private System.Windows.Forms.TextBox txt_mois_ref_fact;
		private System.Windows.Forms.DateTimePicker txt_date_fact;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txt_num_fact;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.Label lbl_nb_prest;
		private System.Windows.Forms.ToolStripButton sm_selectionner_tout;
		private System.Windows.Forms.ToolStripButton sm_deselectionner_tout;
		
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLigneFacture));
            this.label1 = new System.Windows.Forms.Label();
            this.prg_barre = new System.Windows.Forms.ProgressBar();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_aff_mt = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbl_nb_fact_max = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_nbr_fact = new System.Windows.Forms.Label();
            this.txt_id_fact = new System.Windows.Forms.TextBox();
            this.lbl_mt_global = new System.Windows.Forms.Label();
            this.lst_prest = new System.Windows.Forms.DataGridView();
            this.lst_lig_fact = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.num_fact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bus_prest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pec_prest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identifiant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Montant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_bord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lst_facture = new System.Windows.Forms.DataGridView();
            this.btn_ligne_fact = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_enregistrer = new System.Windows.Forms.ToolStripButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btn_lst_prest = new System.Windows.Forms.Button();
            this.btn_aff_prestation = new System.Windows.Forms.ToolStripButton();
            this.btn_aff_facture = new System.Windows.Forms.ToolStripButton();
            this.btn_imprimer_fact = new System.Windows.Forms.ToolStripButton();
            this.btn_generer_ligne = new System.Windows.Forms.ToolStripButton();
            this.btn_generer_num_facture = new System.Windows.Forms.ToolStripButton();
            this.btn_fermer = new System.Windows.Forms.ToolStripButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbl_nb_prest = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_lib_ent = new System.Windows.Forms.TextBox();
            this.txt_code_ent = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_date_dep_fact = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_retrait_moins = new System.Windows.Forms.Button();
            this.txt_mois_ref_fact = new System.Windows.Forms.TextBox();
            this.txt_date_fact = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_num_fact = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.sm_selectionner_tout = new System.Windows.Forms.ToolStripButton();
            this.sm_deselectionner_tout = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_nb_fact_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lst_prest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lst_lig_fact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lst_facture)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(59, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "ID-Facture";
            // 
            // prg_barre
            // 
            this.prg_barre.Location = new System.Drawing.Point(19, 146);
            this.prg_barre.Maximum = 25;
            this.prg_barre.Name = "prg_barre";
            this.prg_barre.Size = new System.Drawing.Size(171, 16);
            this.prg_barre.Step = 1;
            this.prg_barre.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prg_barre.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label5.Location = new System.Drawing.Point(26, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 18);
            this.label5.TabIndex = 1;
            this.label5.Text = "Montant Global";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_aff_mt
            // 
            this.lbl_aff_mt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_aff_mt.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_aff_mt.ForeColor = System.Drawing.Color.Teal;
            this.lbl_aff_mt.Location = new System.Drawing.Point(18, 34);
            this.lbl_aff_mt.Name = "lbl_aff_mt";
            this.lbl_aff_mt.Size = new System.Drawing.Size(171, 47);
            this.lbl_aff_mt.TabIndex = 6;
            this.lbl_aff_mt.Text = "0";
            this.lbl_aff_mt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label7.Location = new System.Drawing.Point(54, 176);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 18);
            this.label7.TabIndex = 5;
            this.label7.Text = "Nombre de Lignes Max";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_nb_fact_max
            // 
            this.lbl_nb_fact_max.Location = new System.Drawing.Point(19, 173);
            this.lbl_nb_fact_max.Name = "lbl_nb_fact_max";
            this.lbl_nb_fact_max.Size = new System.Drawing.Size(35, 20);
            this.lbl_nb_fact_max.TabIndex = 4;
            this.lbl_nb_fact_max.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label6.Location = new System.Drawing.Point(27, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(133, 18);
            this.label6.TabIndex = 3;
            this.label6.Text = "Nombre de Consultations";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_nbr_fact
            // 
            this.lbl_nbr_fact.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_nbr_fact.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_nbr_fact.ForeColor = System.Drawing.Color.Teal;
            this.lbl_nbr_fact.Location = new System.Drawing.Point(19, 98);
            this.lbl_nbr_fact.Name = "lbl_nbr_fact";
            this.lbl_nbr_fact.Size = new System.Drawing.Size(171, 47);
            this.lbl_nbr_fact.TabIndex = 2;
            this.lbl_nbr_fact.Text = "0";
            this.lbl_nbr_fact.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_id_fact
            // 
            this.txt_id_fact.Enabled = false;
            this.txt_id_fact.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id_fact.Location = new System.Drawing.Point(152, 24);
            this.txt_id_fact.Name = "txt_id_fact";
            this.txt_id_fact.Size = new System.Drawing.Size(166, 21);
            this.txt_id_fact.TabIndex = 0;
            this.txt_id_fact.TextChanged += new System.EventHandler(this.Txt_id_factTextChanged);
            // 
            // lbl_mt_global
            // 
            this.lbl_mt_global.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_mt_global.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mt_global.ForeColor = System.Drawing.Color.Teal;
            this.lbl_mt_global.Location = new System.Drawing.Point(18, 34);
            this.lbl_mt_global.Name = "lbl_mt_global";
            this.lbl_mt_global.Size = new System.Drawing.Size(171, 47);
            this.lbl_mt_global.TabIndex = 0;
            this.lbl_mt_global.Text = "0";
            this.lbl_mt_global.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_mt_global.TextChanged += new System.EventHandler(this.Lbl_mt_globalTextChanged);
            // 
            // lst_prest
            // 
            this.lst_prest.AllowUserToAddRows = false;
            this.lst_prest.AllowUserToDeleteRows = false;
            this.lst_prest.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.lst_prest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lst_prest.DefaultCellStyle = dataGridViewCellStyle5;
            this.lst_prest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lst_prest.Location = new System.Drawing.Point(3, 16);
            this.lst_prest.MultiSelect = false;
            this.lst_prest.Name = "lst_prest";
            this.lst_prest.ReadOnly = true;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            this.lst_prest.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.lst_prest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lst_prest.Size = new System.Drawing.Size(1203, 193);
            this.lst_prest.TabIndex = 2;
            this.lst_prest.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Lst_prestCellDoubleClick);
            // 
            // lst_lig_fact
            // 
            this.lst_lig_fact.AllowUserToAddRows = false;
            this.lst_lig_fact.AllowUserToDeleteRows = false;
            this.lst_lig_fact.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.lst_lig_fact.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lst_lig_fact.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.num_fact,
            this.bus_prest,
            this.pec_prest,
            this.identifiant,
            this.nom,
            this.Montant,
            this.id_bord});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lst_lig_fact.DefaultCellStyle = dataGridViewCellStyle7;
            this.lst_lig_fact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lst_lig_fact.Location = new System.Drawing.Point(3, 16);
            this.lst_lig_fact.MultiSelect = false;
            this.lst_lig_fact.Name = "lst_lig_fact";
            this.lst_lig_fact.ReadOnly = true;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            this.lst_lig_fact.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.lst_lig_fact.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lst_lig_fact.Size = new System.Drawing.Size(1203, 193);
            this.lst_lig_fact.TabIndex = 2;
            this.lst_lig_fact.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Lst_lig_factCellDoubleClick);
            this.lst_lig_fact.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.Lst_lig_factRowsAdded);
            this.lst_lig_fact.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.Lst_lig_factRowsRemoved);
            // 
            // ID
            // 
            this.ID.HeaderText = "N°Ligne";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            // 
            // num_fact
            // 
            this.num_fact.HeaderText = "Id Cons";
            this.num_fact.Name = "num_fact";
            this.num_fact.ReadOnly = true;
            // 
            // bus_prest
            // 
            this.bus_prest.HeaderText = "N° FS";
            this.bus_prest.Name = "bus_prest";
            this.bus_prest.ReadOnly = true;
            // 
            // pec_prest
            // 
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.pec_prest.DefaultCellStyle = dataGridViewCellStyle1;
            this.pec_prest.HeaderText = "DT Consultation";
            this.pec_prest.Name = "pec_prest";
            this.pec_prest.ReadOnly = true;
            // 
            // identifiant
            // 
            this.identifiant.HeaderText = "Identifiant";
            this.identifiant.Name = "identifiant";
            this.identifiant.ReadOnly = true;
            // 
            // nom
            // 
            this.nom.HeaderText = "Nom et Prénom";
            this.nom.Name = "nom";
            this.nom.ReadOnly = true;
            // 
            // Montant
            // 
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            this.Montant.DefaultCellStyle = dataGridViewCellStyle2;
            this.Montant.HeaderText = "Montant";
            this.Montant.Name = "Montant";
            this.Montant.ReadOnly = true;
            // 
            // id_bord
            // 
            this.id_bord.HeaderText = "N° Facture";
            this.id_bord.Name = "id_bord";
            this.id_bord.ReadOnly = true;
            // 
            // lst_facture
            // 
            this.lst_facture.AllowUserToAddRows = false;
            this.lst_facture.AllowUserToDeleteRows = false;
            this.lst_facture.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lst_facture.DefaultCellStyle = dataGridViewCellStyle3;
            this.lst_facture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lst_facture.Location = new System.Drawing.Point(3, 16);
            this.lst_facture.MultiSelect = false;
            this.lst_facture.Name = "lst_facture";
            this.lst_facture.ReadOnly = true;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.lst_facture.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.lst_facture.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lst_facture.Size = new System.Drawing.Size(465, 187);
            this.lst_facture.TabIndex = 2;
            this.lst_facture.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Lst_factureCellClick);
            // 
            // btn_ligne_fact
            // 
            this.btn_ligne_fact.Location = new System.Drawing.Point(813, 2);
            this.btn_ligne_fact.Name = "btn_ligne_fact";
            this.btn_ligne_fact.Size = new System.Drawing.Size(157, 50);
            this.btn_ligne_fact.TabIndex = 62;
            this.btn_ligne_fact.Text = "Afficher Lignes Consultation";
            this.btn_ligne_fact.UseVisualStyleBackColor = true;
            this.btn_ligne_fact.Click += new System.EventHandler(this.Btn_ligne_factClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lst_facture);
            this.groupBox2.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox2.Location = new System.Drawing.Point(750, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(471, 206);
            this.groupBox2.TabIndex = 58;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Liste des Factures";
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
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.prg_barre);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.lbl_aff_mt);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.lbl_nb_fact_max);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.lbl_nbr_fact);
            this.groupBox5.Controls.Add(this.lbl_mt_global);
            this.groupBox5.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox5.Location = new System.Drawing.Point(538, 65);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(209, 206);
            this.groupBox5.TabIndex = 63;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Calcul";
            // 
            // btn_lst_prest
            // 
            this.btn_lst_prest.Location = new System.Drawing.Point(992, 2);
            this.btn_lst_prest.Name = "btn_lst_prest";
            this.btn_lst_prest.Size = new System.Drawing.Size(141, 50);
            this.btn_lst_prest.TabIndex = 61;
            this.btn_lst_prest.Text = "Afficher Prestation";
            this.btn_lst_prest.UseVisualStyleBackColor = true;
            this.btn_lst_prest.Click += new System.EventHandler(this.Btn_lst_prestClick);
            // 
            // btn_aff_prestation
            // 
            this.btn_aff_prestation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_aff_prestation.Image = ((System.Drawing.Image)(resources.GetObject("btn_aff_prestation.Image")));
            this.btn_aff_prestation.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_aff_prestation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_aff_prestation.Name = "btn_aff_prestation";
            this.btn_aff_prestation.Size = new System.Drawing.Size(52, 52);
            this.btn_aff_prestation.Text = "toolStripButton1";
            this.btn_aff_prestation.ToolTipText = "Afficher Prestations";
            this.btn_aff_prestation.Click += new System.EventHandler(this.Btn_aff_prestationClick);
            // 
            // btn_aff_facture
            // 
            this.btn_aff_facture.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_aff_facture.Image = ((System.Drawing.Image)(resources.GetObject("btn_aff_facture.Image")));
            this.btn_aff_facture.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_aff_facture.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_aff_facture.Name = "btn_aff_facture";
            this.btn_aff_facture.Size = new System.Drawing.Size(52, 52);
            this.btn_aff_facture.Text = "toolStripButton1";
            this.btn_aff_facture.ToolTipText = "Afficher Lignes Bordereau";
            this.btn_aff_facture.Click += new System.EventHandler(this.Btn_aff_factureClick);
            // 
            // btn_imprimer_fact
            // 
            this.btn_imprimer_fact.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_imprimer_fact.Image = ((System.Drawing.Image)(resources.GetObject("btn_imprimer_fact.Image")));
            this.btn_imprimer_fact.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_imprimer_fact.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_imprimer_fact.Name = "btn_imprimer_fact";
            this.btn_imprimer_fact.Size = new System.Drawing.Size(52, 52);
            this.btn_imprimer_fact.Text = "toolStripButton1";
            this.btn_imprimer_fact.ToolTipText = "Imprimer Bordereau";
            this.btn_imprimer_fact.Click += new System.EventHandler(this.Btn_imprimer_factClick);
            // 
            // btn_generer_ligne
            // 
            this.btn_generer_ligne.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_generer_ligne.Image = ((System.Drawing.Image)(resources.GetObject("btn_generer_ligne.Image")));
            this.btn_generer_ligne.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_generer_ligne.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_generer_ligne.Name = "btn_generer_ligne";
            this.btn_generer_ligne.Size = new System.Drawing.Size(52, 52);
            this.btn_generer_ligne.Text = "toolStripButton1";
            this.btn_generer_ligne.ToolTipText = "Générer N° Ligne";
            this.btn_generer_ligne.Click += new System.EventHandler(this.Btn_generer_ligneClick);
            // 
            // btn_generer_num_facture
            // 
            this.btn_generer_num_facture.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_generer_num_facture.Image = ((System.Drawing.Image)(resources.GetObject("btn_generer_num_facture.Image")));
            this.btn_generer_num_facture.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_generer_num_facture.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_generer_num_facture.Name = "btn_generer_num_facture";
            this.btn_generer_num_facture.Size = new System.Drawing.Size(52, 52);
            this.btn_generer_num_facture.Text = "toolStripButton1";
            this.btn_generer_num_facture.ToolTipText = "Générer N° Factures";
            this.btn_generer_num_facture.Click += new System.EventHandler(this.Btn_generer_num_factureClick);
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
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lst_lig_fact);
            this.groupBox4.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox4.Location = new System.Drawing.Point(15, 492);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1209, 212);
            this.groupBox4.TabIndex = 60;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Ligne Consultation";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lbl_nb_prest);
            this.groupBox3.Controls.Add(this.lst_prest);
            this.groupBox3.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox3.Location = new System.Drawing.Point(12, 277);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1209, 212);
            this.groupBox3.TabIndex = 59;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Liste des Prestations";
            // 
            // lbl_nb_prest
            // 
            this.lbl_nb_prest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lbl_nb_prest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_nb_prest.ForeColor = System.Drawing.Color.White;
            this.lbl_nb_prest.Location = new System.Drawing.Point(1138, 0);
            this.lbl_nb_prest.Name = "lbl_nb_prest";
            this.lbl_nb_prest.Size = new System.Drawing.Size(53, 25);
            this.lbl_nb_prest.TabIndex = 3;
            this.lbl_nb_prest.Text = "0";
            this.lbl_nb_prest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_lib_ent);
            this.groupBox1.Controls.Add(this.txt_code_ent);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_date_dep_fact);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btn_retrait_moins);
            this.groupBox1.Controls.Add(this.txt_mois_ref_fact);
            this.groupBox1.Controls.Add(this.txt_date_fact);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txt_num_fact);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_id_fact);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 206);
            this.groupBox1.TabIndex = 57;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Données Facture";
            // 
            // txt_lib_ent
            // 
            this.txt_lib_ent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txt_lib_ent.Enabled = false;
            this.txt_lib_ent.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lib_ent.Location = new System.Drawing.Point(226, 144);
            this.txt_lib_ent.Name = "txt_lib_ent";
            this.txt_lib_ent.Size = new System.Drawing.Size(281, 21);
            this.txt_lib_ent.TabIndex = 54;
            // 
            // txt_code_ent
            // 
            this.txt_code_ent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txt_code_ent.Enabled = false;
            this.txt_code_ent.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_code_ent.Location = new System.Drawing.Point(152, 144);
            this.txt_code_ent.Name = "txt_code_ent";
            this.txt_code_ent.Size = new System.Drawing.Size(72, 21);
            this.txt_code_ent.TabIndex = 53;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label3.Location = new System.Drawing.Point(93, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 52;
            this.label3.Text = "Entité";
            // 
            // txt_date_dep_fact
            // 
            this.txt_date_dep_fact.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txt_date_dep_fact.Location = new System.Drawing.Point(152, 175);
            this.txt_date_dep_fact.Name = "txt_date_dep_fact";
            this.txt_date_dep_fact.Size = new System.Drawing.Size(166, 21);
            this.txt_date_dep_fact.TabIndex = 48;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label4.Location = new System.Drawing.Point(59, 179);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 47;
            this.label4.Text = "Date Dépôt";
            // 
            // btn_retrait_moins
            // 
            this.btn_retrait_moins.AutoSize = true;
            this.btn_retrait_moins.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btn_retrait_moins.Image = ((System.Drawing.Image)(resources.GetObject("btn_retrait_moins.Image")));
            this.btn_retrait_moins.Location = new System.Drawing.Point(877, 495);
            this.btn_retrait_moins.Name = "btn_retrait_moins";
            this.btn_retrait_moins.Size = new System.Drawing.Size(38, 38);
            this.btn_retrait_moins.TabIndex = 35;
            this.btn_retrait_moins.UseVisualStyleBackColor = false;
            this.btn_retrait_moins.Visible = false;
            // 
            // txt_mois_ref_fact
            // 
            this.txt_mois_ref_fact.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mois_ref_fact.Location = new System.Drawing.Point(152, 113);
            this.txt_mois_ref_fact.Name = "txt_mois_ref_fact";
            this.txt_mois_ref_fact.Size = new System.Drawing.Size(166, 21);
            this.txt_mois_ref_fact.TabIndex = 18;
            // 
            // txt_date_fact
            // 
            this.txt_date_fact.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txt_date_fact.Location = new System.Drawing.Point(152, 82);
            this.txt_date_fact.Name = "txt_date_fact";
            this.txt_date_fact.Size = new System.Drawing.Size(166, 21);
            this.txt_date_fact.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label9.Location = new System.Drawing.Point(101, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Date";
            // 
            // txt_num_fact
            // 
            this.txt_num_fact.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_num_fact.Location = new System.Drawing.Point(152, 53);
            this.txt_num_fact.Name = "txt_num_fact";
            this.txt_num_fact.Size = new System.Drawing.Size(232, 21);
            this.txt_num_fact.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label8.Location = new System.Drawing.Point(80, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Numéro";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label2.Location = new System.Drawing.Point(12, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Mois de Référence";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Gray;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_enregistrer,
            this.btn_aff_prestation,
            this.btn_aff_facture,
            this.btn_imprimer_fact,
            this.btn_generer_ligne,
            this.btn_generer_num_facture,
            this.sm_selectionner_tout,
            this.sm_deselectionner_tout,
            this.btn_fermer});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1233, 55);
            this.toolStrip1.TabIndex = 56;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // sm_selectionner_tout
            // 
            this.sm_selectionner_tout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sm_selectionner_tout.Image = ((System.Drawing.Image)(resources.GetObject("sm_selectionner_tout.Image")));
            this.sm_selectionner_tout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sm_selectionner_tout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sm_selectionner_tout.Name = "sm_selectionner_tout";
            this.sm_selectionner_tout.Size = new System.Drawing.Size(52, 52);
            this.sm_selectionner_tout.Text = "toolStripButton1";
            this.sm_selectionner_tout.ToolTipText = "Séléctionner Tout";
            this.sm_selectionner_tout.Click += new System.EventHandler(this.Sm_selectionner_toutClick);
            // 
            // sm_deselectionner_tout
            // 
            this.sm_deselectionner_tout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sm_deselectionner_tout.Image = ((System.Drawing.Image)(resources.GetObject("sm_deselectionner_tout.Image")));
            this.sm_deselectionner_tout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sm_deselectionner_tout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sm_deselectionner_tout.Name = "sm_deselectionner_tout";
            this.sm_deselectionner_tout.Size = new System.Drawing.Size(52, 52);
            this.sm_deselectionner_tout.Text = "toolStripButton1";
            this.sm_deselectionner_tout.ToolTipText = "Déséléctionner Tout";
            this.sm_deselectionner_tout.Click += new System.EventHandler(this.Sm_deselectionner_toutClick);
            // 
            // FormLigneFacture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1233, 708);
            this.ControlBox = false;
            this.Controls.Add(this.btn_ligne_fact);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.btn_lst_prest);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormLigneFacture";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consultations - Facture";
            this.Load += new System.EventHandler(this.FormLigneFactureLoad);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_nb_fact_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lst_prest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lst_lig_fact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lst_facture)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
