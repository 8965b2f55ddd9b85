/*
 * A Windows Forms screen lists conventions in one grid, shows the acts of the selected convention
 * in a second grid and prints that detail as a PDF. Load fills the first grid through Data.Liste,
 * and the Détail button queries the detail rows for the current convention. Imprimer reads both
 * grids as they stand, builds an XML document, transforms it with an XSL stylesheet into XSL-FO,
 * renders that to a PDF with Fonet and opens the file. Printing does not re-query, so the detail
 * grid must first be filled with Détail for the selected convention. Every handler reports
 * exceptions through Data.AfficherMessage.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using Fonet;
using System.IO;
using System.Diagnostics;
using System.Drawing;

using MelreNo;

namespace medicus
{
	public class ReportConvention : System.Windows.Forms.Form
	{
	 	private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.DataGridView lst_conv;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGridView lst_det_conv;
		private System.Windows.Forms.Button btn_det_conv;
		private System.Windows.Forms.Button btn_imprimer;
		private System.Windows.Forms.Label lbl_attente;
		
		public ReportConvention()
		{
			InitializeComponent();
		}
		
		void ReportConventionLoad(object sender, EventArgs e)
		{
			try
			{
				Data.Liste("Convention",lst_conv);
			}
			catch(Exception ex)
			{
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		void Btn_det_convClick(object sender, EventArgs e)
		{
			try
			{
				int I=lst_conv.CurrentRow.Index;
				// The convention code comes from column 0 of the selected row. Its single quotes
				// are doubled so that a quote in the code stays inside the SQL string literal.
				Data.OrdreSql("Select * from Req_det_convention where code_conv='"+lst_conv.Rows[I].Cells[0].Value.ToString().Replace("'","''")+"'",lst_det_conv);
				// Column 3 holds the negotiated rate. It is right-aligned and shown in the current
				// culture's currency format.
				lst_det_conv.Columns[3].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
				lst_det_conv.Columns[3].DefaultCellStyle.Format="c";
			}
			catch(Exception ex)
			{
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		void Btn_imprimerClick(object sender, EventArgs e)
		{
			try
			{
				lbl_attente.Visible=true;
				// An empty detail grid stops the print before any file is written, and the wait
				// label is hidden again.
				if(lst_det_conv.RowCount==0)
				{
					lbl_attente.Visible=false;
					Data.AfficherMessage("La feuille ne contient aucune données !!!","inf");
					return;
				}
				XmlDocument doc = new XmlDocument();
				XmlNode root = doc.CreateElement("document");
				doc.AppendChild(root);

				XmlNode Titre0=doc.CreateElement("titres");
				root.AppendChild(Titre0);
				
				XmlNode Titre=doc.CreateElement("titre");
				Titre.InnerText="Détail Convention";
				Titre0.AppendChild(Titre);
				
				XmlNode Ref=doc.CreateElement("references");
				root.AppendChild(Ref);
				
				XmlNode Ref1=doc.CreateElement("ref1");
				Ref1.InnerText="Code:"+lst_conv.Rows[lst_conv.CurrentRow.Index].Cells[0].Value.ToString();
				Ref.AppendChild(Ref1);
				
				XmlNode Ref2=doc.CreateElement("ref2");
				Ref2.InnerText="Libelle:"+lst_conv.Rows[lst_conv.CurrentRow.Index].Cells[1].Value.ToString();
				Ref.AppendChild(Ref2);
				
				// Index -1 writes one header ligne holding the column titles. The data rows
				// follow, read from columns 1 to 3.
				for (int i = -1; i < lst_det_conv.RowCount; i++) 
				{				
					if(i==-1)
					{
						
						XmlNode Lig1=doc.CreateElement("ligne");
						root.AppendChild(Lig1);
						
						XmlNode idacte=doc.CreateElement("id_acte");
						idacte.InnerText="Code";
						Lig1.AppendChild(idacte);
						
						XmlNode Lacte=doc.CreateElement("lib_acte");
						Lacte.InnerText="Acte";
						Lig1.AppendChild(Lacte);
						
						XmlNode trfacte=doc.CreateElement("tarif_acte");
						trfacte.InnerText="Tarif Négocié";
						Lig1.AppendChild(trfacte);
					}
					else
					{
						// Rows whose first cell is "0" are left out of the report.
						if(lst_det_conv.Rows[i].Cells[0].Value.ToString()!="0")
						{
							XmlNode Lig=doc.CreateElement("ligne");
							root.AppendChild(Lig);
							
							XmlNode idacte_=doc.CreateElement("id_acte");
							idacte_.InnerText=lst_det_conv.Rows[i].Cells[1].Value.ToString();
							Lig.AppendChild(idacte_);
							
							XmlNode Lacte_=doc.CreateElement("lib_acte");
							Lacte_.InnerText=lst_det_conv.Rows[i].Cells[2].Value.ToString();
							Lig.AppendChild(Lacte_);
							
							XmlNode trfacte_=doc.CreateElement("tarif_acte");
							// The rate is parsed as a float under the current culture and then
							// formatted with two decimals and the culture's currency sign.
							trfacte_.InnerText=float.Parse(lst_det_conv.Rows[i].Cells[3].Value.ToString()).ToString("C2");
							Lig.AppendChild(trfacte_);
						}
					}
				}
				
				// The XML and FO files are written in the working directory. Each step reads the
				// previous step's file, so the order of these steps matters.
				doc.Save("exportPDF.xml");
				Data.AfficherMessage("Fichier XML généré avec succès","inf");
				
				XslCompiledTransform xslt = new XslCompiledTransform();
				xslt.Load("etat_convention.xsl");
				xslt.Transform("exportPDF.xml", "exportPDF.fo");
				
				FonetDriver driver = FonetDriver.Make();
				string file;
				// The PDF goes to the impression subfolder. The path uses backslashes, which are
				// converted to forward slashes only for xdg-open.
				file= Directory.GetCurrentDirectory()+@"\impression\report.pdf";
				driver.Render("exportPDF.fo",file);
				Process po = new Process();
				po.StartInfo.FileName = file;
				// Mono's shell execute does not pass a document on to xdg-open ("Access denied"): call it directly.
				if (Environment.OSVersion.Platform == PlatformID.Unix) { po.StartInfo.Arguments = "\"" + file.Replace('\\', '/') + "\""; po.StartInfo.FileName = "xdg-open"; }
				// On Windows, starting the PDF path opens it with its associated viewer.
				po.Start();
				lbl_attente.Visible=false;
			}
			catch(Exception ex)
			{
				lbl_attente.Visible=false;
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		
		/// <summary>
		/// Disposes the designer's component container before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lst_conv = new System.Windows.Forms.DataGridView();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lst_det_conv = new System.Windows.Forms.DataGridView();
			this.btn_det_conv = new System.Windows.Forms.Button();
			this.btn_imprimer = new System.Windows.Forms.Button();
			this.lbl_attente = new System.Windows.Forms.Label();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lst_conv)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lst_det_conv)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lst_conv);
			this.groupBox2.ForeColor = System.Drawing.Color.Maroon;
			this.groupBox2.Location = new System.Drawing.Point(12, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(861, 191);
			this.groupBox2.TabIndex = 13;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Liste des Conventions";
			// 
			// lst_conv
			// 
			this.lst_conv.AllowUserToAddRows = false;
			this.lst_conv.AllowUserToDeleteRows = false;
			this.lst_conv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.lst_conv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Maroon;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.lst_conv.DefaultCellStyle = dataGridViewCellStyle3;
			this.lst_conv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lst_conv.Location = new System.Drawing.Point(3, 16);
			this.lst_conv.MultiSelect = false;
			this.lst_conv.Name = "lst_conv";
			this.lst_conv.ReadOnly = true;
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
			this.lst_conv.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.lst_conv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.lst_conv.Size = new System.Drawing.Size(855, 172);
			this.lst_conv.TabIndex = 1;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lst_det_conv);
			this.groupBox1.ForeColor = System.Drawing.Color.Maroon;
			this.groupBox1.Location = new System.Drawing.Point(12, 241);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(861, 376);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Détail d\'une Convention";
			// 
			// lst_det_conv
			// 
			this.lst_det_conv.AllowUserToAddRows = false;
			this.lst_det_conv.AllowUserToDeleteRows = false;
			this.lst_det_conv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.lst_det_conv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Maroon;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.lst_det_conv.DefaultCellStyle = dataGridViewCellStyle5;
			this.lst_det_conv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lst_det_conv.Location = new System.Drawing.Point(3, 16);
			this.lst_det_conv.MultiSelect = false;
			this.lst_det_conv.Name = "lst_det_conv";
			this.lst_det_conv.ReadOnly = true;
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
			this.lst_det_conv.RowsDefaultCellStyle = dataGridViewCellStyle6;
			this.lst_det_conv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.lst_det_conv.Size = new System.Drawing.Size(855, 357);
			this.lst_det_conv.TabIndex = 1;
			// 
			// btn_det_conv
			// 
			this.btn_det_conv.Location = new System.Drawing.Point(201, 212);
			this.btn_det_conv.Name = "btn_det_conv";
			this.btn_det_conv.Size = new System.Drawing.Size(112, 23);
			this.btn_det_conv.TabIndex = 88;
			this.btn_det_conv.Text = "Détail";
			this.btn_det_conv.UseVisualStyleBackColor = true;
			this.btn_det_conv.Click += new System.EventHandler(this.Btn_det_convClick);
			// 
			// btn_imprimer
			// 
			this.btn_imprimer.Location = new System.Drawing.Point(347, 212);
			this.btn_imprimer.Name = "btn_imprimer";
			this.btn_imprimer.Size = new System.Drawing.Size(118, 23);
			this.btn_imprimer.TabIndex = 89;
			this.btn_imprimer.Text = "Imprimer";
			this.btn_imprimer.UseVisualStyleBackColor = true;
			this.btn_imprimer.Click += new System.EventHandler(this.Btn_imprimerClick);
			// 
			// lbl_attente
			// 
			this.lbl_attente.AutoSize = true;
			this.lbl_attente.ForeColor = System.Drawing.Color.Green;
			this.lbl_attente.Location = new System.Drawing.Point(518, 217);
			this.lbl_attente.Name = "lbl_attente";
			this.lbl_attente.Size = new System.Drawing.Size(189, 13);
			this.lbl_attente.TabIndex = 90;
			this.lbl_attente.Text = "Impression en cours...veuillez patienter";
			this.lbl_attente.Visible = false;
			// 
			// ReportConvention
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(879, 624);
			this.Controls.Add(this.lbl_attente);
			this.Controls.Add(this.btn_imprimer);
			this.Controls.Add(this.btn_det_conv);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReportConvention";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ReportConvention";
			this.Load += new System.EventHandler(this.ReportConventionLoad);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lst_conv)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lst_det_conv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
