/*
 * A Windows Forms window for adding, editing, deleting and listing contacts, each with an id, a
 * name, an email and a type. The toolbar handlers copy the text fields into a new Contact, pass it
 * to MelreNo.Data, and then reload the lst_contact grid. Clicking a grid row copies its cells back
 * into the fields, so Modifier and Supprimer act on the row that was last clicked. New ids come
 * from a Compteur built with 14, which is read before an insert and advanced only after the insert
 * succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace medicus
{
	public class FormContact : Form
	{
		private IContainer components;

		private ToolStrip toolStrip1;

		private ToolStripButton btn_enregistrer;

		private ToolStripButton btn_modifier;

		private ToolStripButton btn_supprimer;

		private ToolStripButton btn_nouveau;

		private ToolStripButton btn_fermer;

		private GroupBox groupBox1;

		private Label label4;

		private ComboBox txt_type_cnt;

		private Label label3;

		private TextBox txt_email;

		private Label label2;

		private Label label1;

		private TextBox txt_nom_prenom;

		private TextBox txt_id_cnt;

		private GroupBox groupBox2;

		private DataGridView lst_contact;

		private ToolStripButton btn_filtre;

		private ToolStripButton btn_contact_tous;

		/// <summary>
		/// Set only by a grid row click, to that row's email; it stays null until a row is clicked.
		/// </summary>
		public string Email_ret { get; set; }
		
		public FormContact()
		{
			InitializeComponent();
		}
		
		void FormContactLoad(object sender, EventArgs e)
		{
			try
			{
				MelreNo.Data.Liste("Contact", lst_contact);
			}
			catch (Exception ex)
			{
				MelreNo.Data.AfficherMessage(ex.Message, "err");
			}
		}
		
		void Btn_enregistrerClick(object sender, EventArgs e)
		{
			try
			{
				var contact = new Contact();
				var c = new Compteur(14);
				// Loads the stored counter value, which becomes the new contact's id.
				MelreNo.Data.RechercheId(c);
				contact.Id_cnt = c.Compteur_table;
				// The name is trimmed and upper-cased, then written back so the field shows the
				// stored form; for example, " ab cd " becomes "AB CD".
				contact.Nom_prenom = txt_nom_prenom.Text.Trim().ToUpper();
				txt_nom_prenom.Text = contact.Nom_prenom;
				contact.Email = txt_email.Text.Trim();
				contact.Type_cnt = txt_type_cnt.Text;
				txt_id_cnt.Text = contact.Id_cnt.ToString();
				if (MelreNo.Data.Enregistrer(contact))
				{
					MelreNo.Data.AfficherMessage("Données ajoutées avec succès", "inf");
					MelreNo.Data.Liste("Contact", lst_contact);
					// Clears the fields after the grid reload.
					btn_nouveau.PerformClick();
					// The counter is advanced only after a successful insert, so a failed or
					// throwing save reuses the same id next time.
					c.Compteur_table++;
					MelreNo.Data.Modifier(c);
				}
				else
					MelreNo.Data.AfficherMessage("Erreur détectée", "inf");
				contact = null;
				c = null;
			}
			catch (Exception ex)
			{
				MelreNo.Data.AfficherMessage(ex.Message, "err");
			}
		}
		
		void Btn_modifierClick(object sender, EventArgs e)
		{
			try
			{
				var contact = new Contact();
				// After Nouveau, or before any row click, the id field is empty and long.Parse
				// throws; the catch reports the error. Unlike insert, this path does not
				// upper-case the name or trim the email.
				contact.Id_cnt = long.Parse(txt_id_cnt.Text);
				contact.Nom_prenom = txt_nom_prenom.Text.Trim();
				contact.Email = txt_email.Text;
				contact.Type_cnt = txt_type_cnt.Text;
				if (MelreNo.Data.Modifier(contact))
				{
					MelreNo.Data.AfficherMessage("Données modifiées avec succès", "inf");
					MelreNo.Data.Liste("Contact", lst_contact);
				}
				else
					MelreNo.Data.AfficherMessage("Erreur détectée", "inf");
			}
			catch (Exception ex)
			{
				MelreNo.Data.AfficherMessage(ex.Message, "err");
			}
		}
		
		void Btn_nouveauClick(object sender, EventArgs e)
		{
			txt_id_cnt.Text = txt_nom_prenom.Text = txt_email.Text = "";
			// Because the combo box is a DropDownList, setting Text selects the matching "Patient"
			// item.
			txt_type_cnt.Text = "Patient";
		}
		
		void Lst_contactCellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Cells 0 to 3 are read as id, name, email and type. A null cell makes ToString
				// throw, and the catch reports it.
				var selectedrowindex = lst_contact.CurrentRow.Index;
				txt_id_cnt.Text = lst_contact.Rows[selectedrowindex].Cells[0].Value.ToString();
				txt_nom_prenom.Text = lst_contact.Rows[selectedrowindex].Cells[1].Value.ToString();
				txt_email.Text = lst_contact.Rows[selectedrowindex].Cells[2].Value.ToString();
				txt_type_cnt.Text = lst_contact.Rows[selectedrowindex].Cells[3].Value.ToString();
				Email_ret = txt_email.Text;
			}
			catch (Exception ex)
			{
				MelreNo.Data.AfficherMessage(ex.Message, "err");
			}
		}
		
		void Btn_supprimerClick(object sender, EventArgs e)
		{
			try
			{
				var contact = new Contact();
				contact.Id_cnt = long.Parse(txt_id_cnt.Text);
				// Compares the name of the DialogResult with "Yes"; on No, nothing is deleted.
				if (MessageBox.Show("Voulez vous supprimer ce Contact ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
				{
					if (MelreNo.Data.Supprimer(contact))
					{
						MelreNo.Data.AfficherMessage("Données supprimées avec succès", "inf");
						MelreNo.Data.Liste("Contact", lst_contact);
					}
					else
						MelreNo.Data.AfficherMessage("Erreur détectée", "inf");
				}
				contact = null;
			}
			catch (Exception ex)
			{
				MelreNo.Data.AfficherMessage(ex.Message, "err");
			}
		}
		
		void Btn_fermerClick(object sender, EventArgs e)
		{
			Close();
		}
		
		void Btn_filtreClick(object sender, EventArgs e)
		{
			try
			{
				// One criterion row: the column name, then the value to match.
				String[,] MyTableau = new String[1, 2];
				MyTableau[0,0] = "type_cnt";
				// The type is passed as typed; ListeParCritere sends it as a parameter. One criterion row is passed.
				MyTableau[0, 1] = txt_type_cnt.Text;
				MelreNo.Data.ListeParCritere("Contact",MyTableau,1,lst_contact);
			}
			catch (Exception ex)
			{
				MelreNo.Data.AfficherMessage(ex.Message, "err");
			}
		}
		
		void Btn_contact_tousClick(object sender, EventArgs e)
		{
			try
			{
				MelreNo.Data.Liste("Contact", lst_contact);
			}
			catch (Exception ex)
			{
				MelreNo.Data.AfficherMessage(ex.Message, "err");
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// The id field is disabled, so ids come only from the counter or a clicked row. The grid
		/// is read-only with single full-row selection, so CurrentRow is the clicked row.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(medicus.FormContact));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.toolStrip1 = new ToolStrip();
			this.btn_enregistrer = new ToolStripButton();
			this.btn_modifier = new ToolStripButton();
			this.btn_supprimer = new ToolStripButton();
			this.btn_nouveau = new ToolStripButton();
			this.btn_filtre = new ToolStripButton();
			this.btn_contact_tous = new ToolStripButton();
			this.btn_fermer = new ToolStripButton();
			this.groupBox1 = new GroupBox();
			this.label4 = new Label();
			this.txt_type_cnt = new ComboBox();
			this.label3 = new Label();
			this.txt_email = new TextBox();
			this.label2 = new Label();
			this.label1 = new Label();
			this.txt_nom_prenom = new TextBox();
			this.txt_id_cnt = new TextBox();
			this.groupBox2 = new GroupBox();
			this.lst_contact = new DataGridView();
			this.toolStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((ISupportInitialize)this.lst_contact).BeginInit();
			base.SuspendLayout();
			this.toolStrip1.BackColor = Color.Gray;
			this.toolStrip1.ImeMode = ImeMode.NoControl;
			this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.btn_enregistrer,
				this.btn_modifier,
				this.btn_supprimer,
				this.btn_nouveau,
				this.btn_filtre,
				this.btn_contact_tous,
				this.btn_fermer
			});
			this.toolStrip1.Location = new Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(562, 55);
			this.toolStrip1.TabIndex = 12;
			this.toolStrip1.Text = "toolStrip1";
			this.btn_enregistrer.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_enregistrer.Image = (Image)resources.GetObject("btn_enregistrer.Image");
			this.btn_enregistrer.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_enregistrer.ImageTransparentColor = Color.Magenta;
			this.btn_enregistrer.Name = "btn_enregistrer";
			this.btn_enregistrer.Size = new Size(52, 52);
			this.btn_enregistrer.Text = "toolStripButton1";
			this.btn_enregistrer.ToolTipText = "Enregistrer";
			this.btn_enregistrer.Click += new EventHandler(this.Btn_enregistrerClick);
			this.btn_modifier.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_modifier.Image = (Image)resources.GetObject("btn_modifier.Image");
			this.btn_modifier.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_modifier.ImageTransparentColor = Color.Magenta;
			this.btn_modifier.Name = "btn_modifier";
			this.btn_modifier.Size = new Size(52, 52);
			this.btn_modifier.Text = "toolStripButton1";
			this.btn_modifier.ToolTipText = "Modifier";
			this.btn_modifier.Click += new EventHandler(this.Btn_modifierClick);
			this.btn_supprimer.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_supprimer.Image = (Image)resources.GetObject("btn_supprimer.Image");
			this.btn_supprimer.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_supprimer.ImageTransparentColor = Color.Magenta;
			this.btn_supprimer.Name = "btn_supprimer";
			this.btn_supprimer.Size = new Size(52, 52);
			this.btn_supprimer.Text = "toolStripButton1";
			this.btn_supprimer.ToolTipText = "Supprimer";
			this.btn_supprimer.Click += new EventHandler(this.Btn_supprimerClick);
			this.btn_nouveau.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_nouveau.Image = (Image)resources.GetObject("btn_nouveau.Image");
			this.btn_nouveau.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_nouveau.ImageTransparentColor = Color.Magenta;
			this.btn_nouveau.Name = "btn_nouveau";
			this.btn_nouveau.Size = new Size(52, 52);
			this.btn_nouveau.Text = "toolStripButton1";
			this.btn_nouveau.ToolTipText = "Nouveau";
			this.btn_nouveau.Click += new EventHandler(this.Btn_nouveauClick);
			this.btn_filtre.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_filtre.Image = (Image)resources.GetObject("btn_filtre.Image");
			this.btn_filtre.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_filtre.ImageTransparentColor = Color.Magenta;
			this.btn_filtre.Name = "btn_filtre";
			this.btn_filtre.Size = new Size(52, 52);
			this.btn_filtre.Text = "toolStripButton1";
			this.btn_filtre.ToolTipText = "Fillrer";
			this.btn_filtre.Click += new EventHandler(this.Btn_filtreClick);
			this.btn_contact_tous.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_contact_tous.Image = (Image)resources.GetObject("btn_contact_tous.Image");
			this.btn_contact_tous.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_contact_tous.ImageTransparentColor = Color.Magenta;
			this.btn_contact_tous.Name = "btn_contact_tous";
			this.btn_contact_tous.Size = new Size(52, 52);
			this.btn_contact_tous.Text = "toolStripButton1";
			this.btn_contact_tous.ToolTipText = "Afficher Tous";
			this.btn_contact_tous.Click += new EventHandler(this.Btn_contact_tousClick);
			this.btn_fermer.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_fermer.Image = (Image)resources.GetObject("btn_fermer.Image");
			this.btn_fermer.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_fermer.ImageTransparentColor = Color.Magenta;
			this.btn_fermer.Name = "btn_fermer";
			this.btn_fermer.Size = new Size(52, 52);
			this.btn_fermer.Text = "toolStripButton1";
			this.btn_fermer.ToolTipText = "Fermer";
			this.btn_fermer.Click += new EventHandler(this.Btn_fermerClick);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.txt_type_cnt);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txt_email);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txt_nom_prenom);
			this.groupBox1.Controls.Add(this.txt_id_cnt);
			this.groupBox1.ForeColor = Color.Maroon;
			this.groupBox1.Location = new Point(12, 58);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(539, 157);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Contact";
			this.label4.AutoSize = true;
			this.label4.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label4.ForeColor = Color.FromArgb(0, 0, 192);
			this.label4.Location = new Point(24, 112);
			this.label4.Name = "label4";
			this.label4.Size = new Size(92, 13);
			this.label4.TabIndex = 12;
			this.label4.Text = "Type Contact";
			this.txt_type_cnt.DropDownStyle = ComboBoxStyle.DropDownList;
			this.txt_type_cnt.FormattingEnabled = true;
			this.txt_type_cnt.Items.AddRange(new object[]
			{
				"Patient",
				"Confrère",
				"Organisme Partenaire"
			});
			this.txt_type_cnt.Location = new Point(122, 109);
			this.txt_type_cnt.Name = "txt_type_cnt";
			this.txt_type_cnt.Size = new Size(242, 21);
			this.txt_type_cnt.TabIndex = 11;
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label3.ForeColor = Color.FromArgb(0, 0, 192);
			this.label3.Location = new Point(73, 85);
			this.label3.Name = "label3";
			this.label3.Size = new Size(43, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "Email";
			this.txt_email.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_email.Location = new Point(122, 82);
			this.txt_email.MaxLength = 100;
			this.txt_email.Name = "txt_email";
			this.txt_email.Size = new Size(404, 21);
			this.txt_email.TabIndex = 9;
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label2.ForeColor = Color.FromArgb(0, 0, 192);
			this.label2.Location = new Point(9, 59);
			this.label2.Name = "label2";
			this.label2.Size = new Size(107, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "Nom et Prénom";
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.FromArgb(0, 0, 192);
			this.label1.Location = new Point(39, 32);
			this.label1.Name = "label1";
			this.label1.Size = new Size(77, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "ID-Contact";
			this.txt_nom_prenom.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_nom_prenom.Location = new Point(122, 56);
			this.txt_nom_prenom.MaxLength = 100;
			this.txt_nom_prenom.Name = "txt_nom_prenom";
			this.txt_nom_prenom.Size = new Size(404, 21);
			this.txt_nom_prenom.TabIndex = 1;
			this.txt_id_cnt.Enabled = false;
			this.txt_id_cnt.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_id_cnt.Location = new Point(122, 29);
			this.txt_id_cnt.Name = "txt_id_cnt";
			this.txt_id_cnt.Size = new Size(100, 21);
			this.txt_id_cnt.TabIndex = 0;
			this.groupBox2.Controls.Add(this.lst_contact);
			this.groupBox2.ForeColor = Color.Maroon;
			this.groupBox2.Location = new Point(12, 216);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(539, 328);
			this.groupBox2.TabIndex = 13;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Liste";
			this.lst_contact.AllowUserToAddRows = false;
			this.lst_contact.AllowUserToDeleteRows = false;
			this.lst_contact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.lst_contact.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = Color.FromArgb(255, 255, 192);
			dataGridViewCellStyle.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = Color.Maroon;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
			this.lst_contact.DefaultCellStyle = dataGridViewCellStyle;
			this.lst_contact.Dock = DockStyle.Fill;
			this.lst_contact.Location = new Point(3, 16);
			this.lst_contact.MultiSelect = false;
			this.lst_contact.Name = "lst_contact";
			this.lst_contact.ReadOnly = true;
			dataGridViewCellStyle2.ForeColor = Color.Black;
			this.lst_contact.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.lst_contact.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.lst_contact.Size = new Size(533, 309);
			this.lst_contact.TabIndex = 1;
			this.lst_contact.CellClick += new DataGridViewCellEventHandler(this.Lst_contactCellClick);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(562, 550);
			base.ControlBox = false;
			base.Controls.Add(this.toolStrip1);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.groupBox2);
			base.Name = "FormContact";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Gestion des Contacts";
			base.Load += new EventHandler(this.FormContactLoad);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			((ISupportInitialize)this.lst_contact).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
