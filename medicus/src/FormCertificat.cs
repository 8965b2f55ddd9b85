/*
 * Provides the window for entering, listing, editing, deleting and printing the medical
 * certificates of one patient. The constructor keeps the certificate number, patient id, patient
 * name and date it receives, and the Load handler copies them into the fields before filling the
 * grid with that patient's certificates. Clicking a grid row loads that certificate back into the
 * fields. The save, modify and delete buttons build a Certificat from the fields, pass it to Data,
 * and reload the grid when Data reports success. Printing writes the fields to an XML file,
 * transforms it with certificat.xsl into XSL-FO, renders a PDF with Fonet and opens that PDF.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using System.Windows.Forms;
using System.Drawing;
using MelreNo;
using Fonet;
using System.Diagnostics;

namespace medicus
{
	public class FormCertificat : Form
	{
		#region Attributs

		// Variables transitoires
		protected string nom_tr;
		/// <summary>
		/// These values come from the constructor and are reused by Btn_nouveauClick to restore the
		/// patient and certificate number; id_pat_ret also decides which certificates the grid
		/// lists when the form loads.
		/// </summary>
		protected string id_pat_ret;
		protected string num_tr;
		protected string date_tr;
		
		// Composants du formulaire
		private System.ComponentModel.IContainer components;
		private GroupBox groupBox2;
		private Label label8;
		private Label lbl_ville;
		private TextBox txt_id_pat;
		private Label label7;
		private TextBox txt_nom_pat;
		private ComboBox txt_mention_cert;
		private GroupBox groupBox3;
		private TextBox txt_nb_jour;
		private Label label4;
		private Label label5;
		private Label label6;
		private TextBox txt_fin_cert;
		private TextBox txt_debut_cert;
		private Label label3;
		private ToolStrip toolStrip1;
		private ToolStripButton btn_enregistrer;
		private ToolStripButton btn_imprimer;
		private ToolStripButton btn_fermer;
		private Label label1;
		private GroupBox groupBox1;
		private Label label2;
		private TextBox txt_date_cert;
		private TextBox txt_id_cert;
		/// <summary>
		/// The grid is read by column position in Lst_certCellClick, so its columns must keep the
		/// order that "Select * from certificat" returns.
		/// </summary>
		private DataGridView lst_cert;
		private ComboBox txt_civilite;
		private Label label9;
		private ToolStripButton btn_nouveau;
		private ToolStripButton btn_modifier;
		private ToolStripButton btn_supprimer;
		/// <summary>
		/// Only the drop-down of these 20-pixel-wide pickers is used: a change writes the chosen
		/// day into txt_debut_cert (datepick1) or txt_fin_cert (datepick2).
		/// </summary>
		private DateTimePicker datepick1;
		private DateTimePicker datepick2;
				
		#endregion
		
		#region Initialisation
		
		/// <summary>
		/// Constructeur de la classe
		/// </summary>
		/// <param name="vid">Id du patient que le responsable a recherché pour lister ses certificats</param>
		public FormCertificat(string vnum,string vid, string vnom,string vdate)
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
			
			// Affectation des variables
			nom_tr  = vnom;
			num_tr = vnum;
			date_tr = vdate;
			id_pat_ret = vid;

		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Lays out three boxes: certificate data on the left, the period on the right and the
		/// certificate grid below. The patient id, patient name, certificate number and day-count
		/// boxes are disabled, so only code fills them. The grid is read-only and selects one full
		/// row at a time.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle styleCellule = new DataGridViewCellStyle();
			DataGridViewCellStyle styleLignes = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCertificat));
			this.groupBox2 = new GroupBox();
			this.lst_cert = new DataGridView();
			this.label8 = new Label();
			this.lbl_ville = new Label();
			this.txt_id_pat = new TextBox();
			this.label7 = new Label();
			this.txt_nom_pat = new TextBox();
			this.txt_mention_cert = new ComboBox();
			this.groupBox3 = new GroupBox();
			this.datepick2 = new DateTimePicker();
			this.datepick1 = new DateTimePicker();
			this.txt_civilite = new ComboBox();
			this.label9 = new Label();
			this.txt_nb_jour = new TextBox();
			this.label4 = new Label();
			this.label5 = new Label();
			this.label6 = new Label();
			this.txt_fin_cert = new TextBox();
			this.txt_debut_cert = new TextBox();
			this.label3 = new Label();
			this.toolStrip1 = new ToolStrip();
			this.btn_enregistrer = new ToolStripButton();
			this.btn_nouveau = new ToolStripButton();
			this.btn_modifier = new ToolStripButton();
			this.btn_supprimer = new ToolStripButton();
			this.btn_imprimer = new ToolStripButton();
			this.btn_fermer = new ToolStripButton();
			this.label1 = new Label();
			this.groupBox1 = new GroupBox();
			this.label2 = new Label();
			this.txt_date_cert = new TextBox();
			this.txt_id_cert = new TextBox();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lst_cert)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lst_cert);
			this.groupBox2.ForeColor = Color.Maroon;
			this.groupBox2.Location = new Point(5, 200);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(873, 300);
			this.groupBox2.TabIndex = 17;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Liste des Certficats délivrés";
			// 
			// lst_cert
			// 
			this.lst_cert.AllowUserToAddRows = false;
			this.lst_cert.AllowUserToDeleteRows = false;
			this.lst_cert.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.lst_cert.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			styleCellule.Alignment = DataGridViewContentAlignment.MiddleLeft;
			styleCellule.BackColor = Color.FromArgb(255, 255, 192);
			styleCellule.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			styleCellule.ForeColor = Color.Maroon;
			styleCellule.SelectionBackColor = SystemColors.Highlight;
			styleCellule.SelectionForeColor = SystemColors.HighlightText;
			styleCellule.WrapMode = DataGridViewTriState.False;
			this.lst_cert.DefaultCellStyle = styleCellule;
			this.lst_cert.Dock = DockStyle.Fill;
			this.lst_cert.Location = new Point(3, 16);
			this.lst_cert.MultiSelect = false;
			this.lst_cert.Name = "lst_cert";
			this.lst_cert.ReadOnly = true;
			styleLignes.ForeColor = Color.Black;
			this.lst_cert.RowsDefaultCellStyle = styleLignes;
			this.lst_cert.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.lst_cert.Size = new Size(867, 281);
			this.lst_cert.TabIndex = 48;
			this.lst_cert.CellClick += new DataGridViewCellEventHandler(this.Lst_certCellClick);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label8.ForeColor = Color.Green;
			this.label8.Location = new Point(279, 76);
			this.label8.Name = "label8";
			this.label8.Size = new Size(17, 16);
			this.label8.TabIndex = 16;
			this.label8.Text = "A";
			this.label8.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbl_ville
			// 
			this.lbl_ville.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lbl_ville.ForeColor = Color.Green;
			this.lbl_ville.Location = new Point(298, 76);
			this.lbl_ville.Name = "lbl_ville";
			this.lbl_ville.Size = new Size(150, 16);
			this.lbl_ville.TabIndex = 15;
			this.lbl_ville.Text = "Ville";
			this.lbl_ville.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// txt_id_pat
			// 
			this.txt_id_pat.Enabled = false;
			this.txt_id_pat.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_id_pat.Location = new Point(140, 19);
			this.txt_id_pat.Name = "txt_id_pat";
			this.txt_id_pat.Size = new Size(79, 21);
			this.txt_id_pat.TabIndex = 14;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label7.ForeColor = Color.FromArgb(0, 0, 192);
			this.label7.Location = new Point(80, 22);
			this.label7.Name = "label7";
			this.label7.Size = new Size(53, 13);
			this.label7.TabIndex = 13;
			this.label7.Text = "Patient";
			// 
			// txt_nom_pat
			// 
			this.txt_nom_pat.Enabled = false;
			this.txt_nom_pat.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_nom_pat.Location = new Point(223, 19);
			this.txt_nom_pat.Name = "txt_nom_pat";
			this.txt_nom_pat.Size = new Size(319, 21);
			this.txt_nom_pat.TabIndex = 12;
			// 
			// txt_mention_cert
			// 
			this.txt_mention_cert.FormattingEnabled = true;
			this.txt_mention_cert.Items.AddRange(new object[] {
			                                     	"Rien à signaler",
			                                     	"Doit garder la chambre",
			                                     	"Avec Sortie autorisée",
			                                     	"Avec changment de climat"});
			this.txt_mention_cert.Location = new Point(140, 100);
			this.txt_mention_cert.Name = "txt_mention_cert";
			this.txt_mention_cert.Size = new Size(404, 21);
			this.txt_mention_cert.TabIndex = 11;
			this.txt_mention_cert.Text = "Rien à signaler";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.datepick2);
			this.groupBox3.Controls.Add(this.datepick1);
			this.groupBox3.Controls.Add(this.txt_civilite);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.txt_nb_jour);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.txt_fin_cert);
			this.groupBox3.Controls.Add(this.txt_debut_cert);
			this.groupBox3.ForeColor = Color.Maroon;
			this.groupBox3.Location = new Point(573, 58);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(305, 136);
			this.groupBox3.TabIndex = 18;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Période";
			// 
			// datepick2
			// 
			this.datepick2.Location = new Point(253, 50);
			this.datepick2.Name = "datepick2";
			this.datepick2.Size = new Size(20, 20);
			this.datepick2.TabIndex = 17;
			this.datepick2.ValueChanged += new EventHandler(this.Datepick2ValueChanged);
			// 
			// datepick1
			// 
			this.datepick1.Location = new Point(253, 23);
			this.datepick1.Name = "datepick1";
			this.datepick1.Size = new Size(20, 20);
			this.datepick1.TabIndex = 16;
			this.datepick1.ValueChanged += new EventHandler(this.Datepick1ValueChanged);
			// 
			// txt_civilite
			// 
			this.txt_civilite.FormattingEnabled = true;
			this.txt_civilite.Items.AddRange(new object[] {
			                                 	"Monsieur",
			                                 	"Madame",
			                                 	"Mademoiselle"});
			this.txt_civilite.Location = new Point(97, 104);
			this.txt_civilite.Name = "txt_civilite";
			this.txt_civilite.Size = new Size(177, 21);
			this.txt_civilite.TabIndex = 15;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label9.ForeColor = Color.FromArgb(0, 0, 192);
			this.label9.Location = new Point(28, 81);
			this.label9.Name = "label9";
			this.label9.Size = new Size(63, 13);
			this.label9.TabIndex = 14;
			this.label9.Text = "NB Jours";
			// 
			// txt_nb_jour
			// 
			this.txt_nb_jour.Enabled = false;
			this.txt_nb_jour.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_nb_jour.Location = new Point(97, 77);
			this.txt_nb_jour.MaxLength = 100;
			this.txt_nb_jour.Name = "txt_nb_jour";
			this.txt_nb_jour.Size = new Size(177, 21);
			this.txt_nb_jour.TabIndex = 12;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = Color.FromArgb(0, 0, 192);
			this.label4.Location = new Point(39, 107);
			this.label4.Name = "label4";
			this.label4.Size = new Size(52, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "Civilité";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = Color.FromArgb(0, 0, 192);
			this.label5.Location = new Point(64, 53);
			this.label5.Name = "label5";
			this.label5.Size = new Size(27, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Fin";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = Color.FromArgb(0, 0, 192);
			this.label6.Location = new Point(46, 27);
			this.label6.Name = "label6";
			this.label6.Size = new Size(45, 13);
			this.label6.TabIndex = 7;
			this.label6.Text = "Début";
			// 
			// txt_fin_cert
			// 
			this.txt_fin_cert.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_fin_cert.Location = new Point(97, 50);
			this.txt_fin_cert.MaxLength = 100;
			this.txt_fin_cert.Name = "txt_fin_cert";
			this.txt_fin_cert.Size = new Size(157, 21);
			this.txt_fin_cert.TabIndex = 1;
			this.txt_fin_cert.Validated += new EventHandler(this.Txt_fin_certValidated);
			// 
			// txt_debut_cert
			// 
			this.txt_debut_cert.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_debut_cert.Location = new Point(97, 23);
			this.txt_debut_cert.Name = "txt_debut_cert";
			this.txt_debut_cert.Size = new Size(157, 21);
			this.txt_debut_cert.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = Color.FromArgb(0, 0, 192);
			this.label3.Location = new Point(76, 103);
			this.label3.Name = "label3";
			this.label3.Size = new Size(58, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "Mention";
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = Color.Gray;
			this.toolStrip1.ImeMode = ImeMode.NoControl;
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {
			                               	this.btn_enregistrer,
			                               	this.btn_nouveau,
			                               	this.btn_modifier,
			                               	this.btn_supprimer,
			                               	this.btn_imprimer,
			                               	this.btn_fermer});
			this.toolStrip1.Location = new Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(883, 55);
			this.toolStrip1.TabIndex = 16;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// btn_enregistrer
			// 
			this.btn_enregistrer.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_enregistrer.Image = ((Image)(resources.GetObject("btn_enregistrer.Image")));
			this.btn_enregistrer.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_enregistrer.ImageTransparentColor = Color.Magenta;
			this.btn_enregistrer.Name = "btn_enregistrer";
			this.btn_enregistrer.Size = new Size(52, 52);
			this.btn_enregistrer.Text = "toolStripButton1";
			this.btn_enregistrer.ToolTipText = "Enregistrer Certificat";
			this.btn_enregistrer.Click += new EventHandler(this.Btn_enregistrerClick);
			// 
			// btn_nouveau
			// 
			this.btn_nouveau.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_nouveau.Image = ((Image)(resources.GetObject("btn_nouveau.Image")));
			this.btn_nouveau.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_nouveau.ImageTransparentColor = Color.Magenta;
			this.btn_nouveau.Name = "btn_nouveau";
			this.btn_nouveau.Size = new Size(52, 52);
			this.btn_nouveau.Text = "toolStripButton1";
			this.btn_nouveau.ToolTipText = "Nouveau";
			this.btn_nouveau.Click += new EventHandler(this.Btn_nouveauClick);
			// 
			// btn_modifier
			// 
			this.btn_modifier.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_modifier.Image = ((Image)(resources.GetObject("btn_modifier.Image")));
			this.btn_modifier.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_modifier.ImageTransparentColor = Color.Magenta;
			this.btn_modifier.Name = "btn_modifier";
			this.btn_modifier.Size = new Size(52, 52);
			this.btn_modifier.Text = "toolStripButton1";
			this.btn_modifier.ToolTipText = "Modifier";
			this.btn_modifier.Click += new EventHandler(this.Btn_modifierClick);
			// 
			// btn_supprimer
			// 
			this.btn_supprimer.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_supprimer.Image = ((Image)(resources.GetObject("btn_supprimer.Image")));
			this.btn_supprimer.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_supprimer.ImageTransparentColor = Color.Magenta;
			this.btn_supprimer.Name = "btn_supprimer";
			this.btn_supprimer.Size = new Size(52, 52);
			this.btn_supprimer.Text = "toolStripButton1";
			this.btn_supprimer.ToolTipText = "Supprimer";
			this.btn_supprimer.Click += new EventHandler(this.Btn_supprimerClick);
			// 
			// btn_imprimer
			// 
			this.btn_imprimer.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_imprimer.Image = ((Image)(resources.GetObject("btn_imprimer.Image")));
			this.btn_imprimer.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_imprimer.ImageTransparentColor = Color.Magenta;
			this.btn_imprimer.Name = "btn_imprimer";
			this.btn_imprimer.Size = new Size(52, 52);
			this.btn_imprimer.Text = "toolStripButton1";
			this.btn_imprimer.ToolTipText = "Imprimer";
			this.btn_imprimer.Click += new EventHandler(this.Btn_imprimerClick);
			// 
			// btn_fermer
			// 
			this.btn_fermer.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_fermer.Image = ((Image)(resources.GetObject("btn_fermer.Image")));
			this.btn_fermer.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_fermer.ImageTransparentColor = Color.Magenta;
			this.btn_fermer.Name = "btn_fermer";
			this.btn_fermer.Size = new Size(52, 52);
			this.btn_fermer.Text = "toolStripButton1";
			this.btn_fermer.ToolTipText = "Fermer";
			this.btn_fermer.Click += new EventHandler(this.Btn_fermerClick);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = Color.FromArgb(0, 0, 192);
			this.label1.Location = new Point(76, 49);
			this.label1.Name = "label1";
			this.label1.Size = new Size(58, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Numéro";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.lbl_ville);
			this.groupBox1.Controls.Add(this.txt_id_pat);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.txt_nom_pat);
			this.groupBox1.Controls.Add(this.txt_mention_cert);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txt_date_cert);
			this.groupBox1.Controls.Add(this.txt_id_cert);
			this.groupBox1.ForeColor = Color.Maroon;
			this.groupBox1.Location = new Point(5, 58);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(562, 136);
			this.groupBox1.TabIndex = 15;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Données Certificat";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = Color.FromArgb(0, 0, 192);
			this.label2.Location = new Point(1, 76);
			this.label2.Name = "label2";
			this.label2.Size = new Size(133, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "Date Etablissement";
			// 
			// txt_date_cert
			// 
			this.txt_date_cert.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_date_cert.Location = new Point(140, 73);
			this.txt_date_cert.MaxLength = 100;
			this.txt_date_cert.Name = "txt_date_cert";
			this.txt_date_cert.Size = new Size(133, 21);
			this.txt_date_cert.TabIndex = 1;
			// 
			// txt_id_cert
			// 
			this.txt_id_cert.Enabled = false;
			this.txt_id_cert.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_id_cert.Location = new Point(140, 46);
			this.txt_id_cert.Name = "txt_id_cert";
			this.txt_id_cert.Size = new Size(133, 21);
			this.txt_id_cert.TabIndex = 0;
			// 
			// FormCertificat
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(883, 502);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.groupBox1);
			this.Name = "FormCertificat";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Certificat Médical";
			this.Load += new EventHandler(this.FormCertificatLoad);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lst_cert)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#endregion

		#region Evenements

		void Btn_fermerClick(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void FormCertificatLoad(object sender, EventArgs e)
		{
			// The text boxes are filled first because the query reads txt_id_pat.Text; a
			// non-numeric patient id makes long.Parse throw, the message is shown and the grid
			// stays empty.
			try{
				
				// Affectation de la grille
				txt_nom_pat.Text = nom_tr;
				txt_id_pat.Text = id_pat_ret;
				txt_id_cert.Text = num_tr;
				txt_date_cert.Text = date_tr;
				
				// Récupération de la ville
				Ps ps_ret = new Ps();
				// Only the record with id 1 is read, and its Ville_ps becomes the place printed
				// before the date on the certificate.
				ps_ret.Id_ps = 1;
				
				Data.RechercheId(ps_ret);
				lbl_ville.Text = ps_ret.Ville_ps;
				
				ps_ret = null;
				
				// Récupération de la liste des certificats
				Data.OrdreSql("Select * from certificat where id_pat=" + long.Parse(txt_id_pat.Text), lst_cert);
			}
			catch(Exception ex)
			{
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		
		void Btn_enregistrerClick(object sender, EventArgs e)
		{
			try{
				// Création de l'objet à enregistrer
				Certificat cert_enr = new Certificat();
				
				// Affectation des variables
				cert_enr.Id_cert = int.Parse(txt_id_cert.Text);
				// DateTime.Parse follows the current culture, so the dd/MM/yyyy text written by
				// the pickers and the grid reads back correctly only where that culture puts the
				// day first; an empty or unparsable field throws and is reported by the catch.
				cert_enr.Date_cert = DateTime.Parse(txt_date_cert.Text);
				cert_enr.Debut_cert = DateTime.Parse(txt_debut_cert.Text);
				cert_enr.Fin_cert = DateTime.Parse(txt_fin_cert.Text);
				cert_enr.Mention_cert = txt_mention_cert.Text.Trim();
				cert_enr.Id_pat = long.Parse(txt_id_pat.Text);
				
				// Execution de l'enregistrement
				bool exe = Data.Enregistrer(cert_enr);
				
				// The grid is reloaded only when Data reports success, so a failed save leaves the
				// displayed list unchanged.
				if(exe==true){
					Data.AfficherMessage("Données ajoutées avec succès","inf");
					
					// Récupération de la liste des certificats
					Data.OrdreSql("Select * from certificat where id_pat=" + long.Parse(txt_id_pat.Text), lst_cert);
				}
				else{
					Data.AfficherMessage("Erreur détectée","inf");
				}
			}
			catch(Exception ex)
			{
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		
		void Btn_nouveauClick(object sender, EventArgs e)
		{
			// This clears every typed field. The patient and the certificate number, which cannot
			// be typed into, go back to those the screen was opened with.
			this.txt_id_pat.Text = id_pat_ret;
			this.txt_nom_pat.Text = nom_tr;
			this.txt_id_cert.Text = num_tr;
			this.txt_date_cert.Text = this.txt_debut_cert.Text = this.txt_fin_cert.Text = "";
			this.txt_mention_cert.Text = this.txt_nb_jour.Text ="";
			// Civility is not copied into the Certificat when saving; it is only read when
			// printing, so it also starts empty here.
			this.txt_civilite.Text = "";
		}
		
		void Txt_fin_certValidated(object sender, EventArgs e)
		{
			try{
				// Runs once focus leaves the end field. The count is a plain difference of the two
				// dates: a start on the 1st and an end on the 5th of the same month give 4, not 5.
				this.txt_nb_jour.Text = (DateTime.Parse(this.txt_fin_cert.Text)-DateTime.Parse(this.txt_debut_cert.Text)).TotalDays.ToString();
			}
			catch(Exception ex)
			{
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		
		void Lst_certCellClick(object sender, DataGridViewCellEventArgs e)
		{
			try{
				// The row is taken from CurrentRow rather than from the event arguments. Cells 0
				// to 5 are read as id, issue date, start, end, mention and patient id.
				int ligne = lst_cert.CurrentRow.Index;
				
				txt_id_cert.Text = lst_cert.Rows[ligne].Cells[0].Value.ToString();
				txt_date_cert.Text = DateTime.Parse(lst_cert.Rows[ligne].Cells[1].Value.ToString()).ToString("dd/MM/yyyy");
				txt_debut_cert.Text = DateTime.Parse(lst_cert.Rows[ligne].Cells[2].Value.ToString()).ToString("dd/MM/yyyy");
				txt_fin_cert.Text = DateTime.Parse(lst_cert.Rows[ligne].Cells[3].Value.ToString()).ToString("dd/MM/yyyy");
				txt_mention_cert.Text = lst_cert.Rows[ligne].Cells[4].Value.ToString();
				txt_id_pat.Text = lst_cert.Rows[ligne].Cells[5].Value.ToString();
				
				// Recomputed here because filling txt_fin_cert from code does not raise its
				// Validated event.
				txt_nb_jour.Text = (DateTime.Parse(txt_fin_cert.Text)-DateTime.Parse(txt_debut_cert.Text)).TotalDays.ToString();
				
				// Récupération du nom du patient
				Patient pat_ret = new Patient();
				pat_ret.Id_pat = long.Parse(txt_id_pat.Text);
				
				// Only the patient id is stored in the row, so the name is fetched again from that
				// id.
				Data.RechercheId(pat_ret);
				
				txt_nom_pat.Text = pat_ret.Nom_prenom;
				
				pat_ret = null;
			}
			catch(Exception ex)
			{
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		
		void Datepick1ValueChanged(object sender, EventArgs e)
		{
			try{
				DateTime vdate;
				// The picker value is formatted as day/month/year so that it matches the text the
				// grid produces.
				vdate = DateTime.Parse(datepick1.Value.ToString());
				txt_debut_cert.Text = vdate.ToString("dd/MM/yyyy");
				
			}
			catch(Exception ex)
			{
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		
		void Datepick2ValueChanged(object sender, EventArgs e)
		{
			try{
				DateTime vdate;
				vdate = DateTime.Parse(datepick2.Value.ToString());
				txt_fin_cert.Text = vdate.ToString("dd/MM/yyyy");
				
				// Focusing the end field means its Validated handler, and so the day count, runs
				// once the user moves on.
				txt_fin_cert.Focus();
			}
			catch(Exception ex)
			{
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		
		/// <summary>
		/// Uses the same field-to-property mapping as Btn_enregistrerClick; only the call to
		/// Data.Modifier and the success message differ.
		/// </summary>
		void Btn_modifierClick(object sender, EventArgs e)
		{
			try{
				// Création de l'objet à modifier
				Certificat cert_enr = new Certificat();
				
				// Affectation des variables
				cert_enr.Id_cert = int.Parse(txt_id_cert.Text);
				cert_enr.Date_cert = DateTime.Parse(txt_date_cert.Text);
				cert_enr.Debut_cert = DateTime.Parse(txt_debut_cert.Text);
				cert_enr.Fin_cert = DateTime.Parse(txt_fin_cert.Text);
				cert_enr.Mention_cert = txt_mention_cert.Text.Trim();
				cert_enr.Id_pat = long.Parse(txt_id_pat.Text);
				
				// Execution de l'enregistrement
				bool exe = Data.Modifier(cert_enr);
				
				if(exe==true){
					Data.AfficherMessage("Données modifiées avec succès","inf");
					
					// Récupération de la liste des certificats
					Data.OrdreSql("Select * from certificat where id_pat=" + long.Parse(txt_id_pat.Text), lst_cert);
				}
				else{
					Data.AfficherMessage("Erreur détectée","inf");
				}
			}
			catch(Exception ex)
			{
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		
		void Btn_supprimerClick(object sender, EventArgs e)
		{
			try{
				// Création et affectation de l'objet certificat
				Certificat cert_supp = new Certificat();
				// Only the number is set, because that is all the delete call is given; an empty
				// number field throws before the confirmation appears.
				cert_supp.Id_cert = int.Parse(txt_id_cert.Text);
				
				DialogResult reponse = MessageBox.Show("Voulez vous supprimer ce certificat ?",
				                                       "Confirmation Suppression",
				                                       MessageBoxButtons.YesNo,
				                                       MessageBoxIcon.Question);
				
				// DialogResult.Yes converts to the string "Yes", so this branch runs only when the
				// user answers Yes.
				if(reponse.ToString() == "Yes")
				{
					// Execution de la suppression
					bool exe = Data.Supprimer(cert_supp);
					
					if(exe==true){
						Data.AfficherMessage("Données supprimées avec succès","inf");
						
						// Récupération de la liste des certificats
						Data.OrdreSql("Select * from certificat where id_pat=" + long.Parse(txt_id_pat.Text), lst_cert);
					}
					else{
						Data.AfficherMessage("Erreur détectée","inf");
					}
					
					cert_supp = null;
				}
			}
			catch(Exception ex)
			{
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		
		#endregion

		#region Impression
		/// <summary>
		/// Each step reads the file written by the step before: exportPDF.xml, then exportPDF.fo,
		/// then the PDF. The first two are relative to the working directory and are rewritten on
		/// every print.
		/// </summary>
		void Btn_imprimerClick(object sender, EventArgs e)
		{
			try{
				// Création du document XML
				XmlDocument doc = new XmlDocument();
				
				// Document principal
				XmlNode nodeDocument = doc.CreateElement("document");
				// The element names below are the ones certificat.xsl matches, so renaming one
				// here requires the same change in the stylesheet.
				doc.AppendChild(nodeDocument);
				
				// Entête du document
				XmlNode nodeEntete = doc.CreateElement("entsoc");
				nodeDocument.AppendChild(nodeEntete);
				
				XmlNode nodePage = doc.CreateElement("bassoc");
				nodeDocument.AppendChild(nodePage);

				// Zone image
				XmlNode nodeImage = doc.CreateElement("imageent");
				XmlAttribute imageSrc = doc.CreateAttribute("source");
				// Image paths are absolute and built from the working directory, so the impression
				// folder must sit there next to certificat.xsl.
				imageSrc.Value = Directory.GetCurrentDirectory() + "\\impression\\entete.jpg";
				nodeImage.Attributes.Append(imageSrc);
				nodeEntete.AppendChild(nodeImage);
				
				// Zone image
				XmlNode nodeImageB = doc.CreateElement("imagebas");
				XmlAttribute imageSrcB = doc.CreateAttribute("sourcebas");
				imageSrcB.Value = Directory.GetCurrentDirectory() + "\\impression\\bas.jpg";
				nodeImageB.Attributes.Append(imageSrcB);
				nodePage.AppendChild(nodeImageB);
				
				XmlNode nodeTitre = doc.CreateElement("titres");
				nodeDocument.AppendChild(nodeTitre);
				
				XmlNode nodeT1 = doc.CreateElement("titre");
				nodeT1.InnerText = "CERTIFICAT MEDICAL ";
				nodeTitre.AppendChild(nodeT1);
				
				// Zone reference
				XmlNode nodeRefs = doc.CreateElement("references");
				nodeDocument.AppendChild(nodeRefs);
				
				// Lieu et date
				XmlNode nodeDate = doc.CreateElement("refdate");
				// The place comes from lbl_ville, filled at load, and the date is printed exactly
				// as typed.
				nodeDate.InnerText = lbl_ville.Text + " le, " + txt_date_cert.Text;
				nodeRefs.AppendChild(nodeDate);
				
				XmlNode nodePat = doc.CreateElement("refclient");
				XmlNode nodeIdPat = doc.CreateElement("idclient");
				nodePat.InnerText = txt_nom_pat.Text;
				nodeRefs.AppendChild(nodePat);
				nodeIdPat.InnerText = txt_id_pat.Text;
				nodeRefs.AppendChild(nodeIdPat);
				
				// Contenu de la lettre
				string finalcontenu = "Je soussigné, Docteur en Medecine, cértifie que l'état de sante de ";
				// The sentence uses whatever is currently in the fields, including civility and
				// the computed day count, whether or not the certificate has been saved.
				finalcontenu += txt_civilite.Text + " " + txt_nom_pat.Text + " nécessite un traitement avec un arrêt ";
				finalcontenu += "de travail de " + txt_nb_jour.Text + " jour(s) sauf complication, du " + txt_debut_cert.Text + " au " + txt_fin_cert.Text + ".";

				// Contenu de la lettre
				string finalmention = "Observation :" + txt_mention_cert.Text;

				// Generation des balises dans le fichier XML
				XmlNode nodeLigne = doc.CreateElement("ligne");
				nodeDocument.AppendChild(nodeLigne);
				
				// Première partie du contenu
				XmlNode nodec1 = doc.CreateElement("contenu1");
				nodec1.InnerText = finalcontenu;
				nodeLigne.AppendChild(nodec1);
				
				// Deuxième partie du contenu
				XmlNode nodec2 = doc.CreateElement("contenu2");
				nodec2.InnerText = "Ce certificat est délivré à l'intéressé pour servir et valoir ce que de droit.";
				nodeLigne.AppendChild(nodec2);
				
				XmlNode nodec3 = doc.CreateElement("contenu3");
				nodec3.InnerText = finalmention;
				nodeLigne.AppendChild(nodec3);
				
				// Zone cadres
				XmlNode nodecadres = doc.CreateElement("cadres");
				nodeDocument.AppendChild(nodecadres);
				
				XmlNode nodez1 = doc.CreateElement("zone1");
				nodez1.InnerText = "Signé";
				nodecadres.AppendChild(nodez1);
				
				// Creation physique du fichier XML
				doc.Save("exportPDF.xml");

				Data.AfficherMessage("Fichier XML généré avec succès","inf");
				
				// Transformation du fichier XML en FO
				XslCompiledTransform xslt = new XslCompiledTransform();
				xslt.Load("certificat.xsl");
				xslt.Transform("exportPDF.xml", "exportPDF.fo");

				// Transformation du FO en PDF
				FonetDriver fonet = FonetDriver.Make();
				// Every print targets the same PDF path under the impression folder.
				string chemin = Directory.GetCurrentDirectory() + "\\impression\\" + "certificat" + ".pdf";
				fonet.Render("exportPDF.fo", chemin);
				
				// Lecture du fichier PDF genere
				Process lecture = new Process();
				lecture.StartInfo.FileName = chemin;
				// Mono's shell execute does not pass a document on to xdg-open ("Access denied"): call it directly.
				if (Environment.OSVersion.Platform == PlatformID.Unix) { lecture.StartInfo.Arguments = "\"" + chemin.Replace('\\', '/') + "\""; lecture.StartInfo.FileName = "xdg-open"; }
				lecture.Start();
			}
			catch(Exception ex)
			{
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		#endregion

	}
}
