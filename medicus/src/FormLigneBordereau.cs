/*
 * A Windows Forms screen that builds, saves and prints the invoice lines of one slip. Clicking a
 * row of lst_bord fills the header fields, and changing txt_id_br clears the line grid. Services
 * for the slip's reference month and entity are then listed in lst_prest, and each double-click
 * (or select-all) copies one service into lst_lig_br. The two labels lbl_nbr_fact and
 * lbl_mt_global hold the line count and the running total as text, and their TextChanged handlers
 * keep the progress bar and the currency display in step. Saving replaces every stored line of the
 * slip. Printing writes an XML file, turns it into XSL-FO, renders a PDF and opens it.
 */
namespace medicus
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using MelreNo;
	using System.Drawing;
	using System.IO;
	using System.Diagnostics;
	using System.Xml;
	using System.Xml.Xsl;
	using System.Xml.XPath;


	/// <summary>
	/// Description résumée de FormLigneBordereau.
	/// </summary>
	public class FormLigneBordereau : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private ToolStrip toolStrip1;
		private ToolStripButton btn_enregistrer;
		private ToolStripButton btn_aff_prestation;
		private ToolStripButton btn_aff_facture;
		private ToolStripButton btn_imprimer_bord;
		private ToolStripButton btn_fermer;
		private GroupBox groupBox1;
		private DateTimePicker txt_date_dep_br;
		private Label label4;
		private Button btn_retrait_moins;
		private TextBox txt_mois_ref_br;
		private DateTimePicker txt_date_br;
		private Label label9;
		private TextBox txt_num_br;
		private Label label8;
		private Label label2;
		private Label label1;
		private TextBox txt_id_br;
		private GroupBox groupBox2;
		/// <summary>
		/// Slip grid; the click handler reads its cells 0 to 6 as id, number, date, reference
		/// month, deposit date, entity code and entity label, with cells 2 and 4 cast to DateTime.
		/// </summary>
		private DataGridView lst_bord;
		private Button btn_lst_prest;
		private GroupBox groupBox3;
		/// <summary>
		/// Service grid; cells 1, 2, 4, 5 and 6 are copied into a line, and cell 6 is the amount
		/// that feeds the running total.
		/// </summary>
		private DataGridView lst_prest;
		private TextBox txt_lib_ent;
		private TextBox txt_code_ent;
		private Label label3;
		private GroupBox groupBox4;
		/// <summary>
		/// Line grid with eight columns in a fixed order: line number, invoice number, FS number,
		/// PEC number, identifier, name, amount, slip id; the save, print and reload code all read
		/// cells by these indexes.
		/// </summary>
		private DataGridView lst_lig_br;
		private ToolStripButton btn_generer_ligne;
		private ToolStripButton btn_generer_num_facture;
		private GroupBox groupBox5;
		private Label lbl_mt_global;
		private Label label6;
		private Label lbl_nbr_fact;
		private Label label5;
		private Label label7;
		/// <summary>
		/// Maximum number of lines for one slip, 25 by default; the add and select-all handlers
		/// compare the count label against it.
		/// </summary>
		private NumericUpDown lbl_nb_fact_max;
		private Button btn_ligne_bord;
		private Label lbl_aff_mt;
		private ProgressBar prg_barre;
		private Label lbl_nb_prest;
		private DataGridViewTextBoxColumn ID;
		private DataGridViewTextBoxColumn num_fact;
		private DataGridViewTextBoxColumn bus_prest;
		private DataGridViewTextBoxColumn pec_prest;
		private DataGridViewTextBoxColumn identifiant;
		private DataGridViewTextBoxColumn nom;
		private DataGridViewTextBoxColumn Montant;
		private DataGridViewTextBoxColumn id_bord;
		private ToolStripButton sm_selectionner_tout;
		private ToolStripButton sm_deselectionner_tout;


		/// <summary>
		/// Constructeur de la classe
		/// </summary>
		public FormLigneBordereau()

		{
			//
			// Requis pour la prise en charge du Concepteur
			//
			InitializeComponent();
		}


		/// <summary>
		/// Fills the slip grid when the form opens; a failure only shows a message and the form
		/// stays usable.
		/// </summary>
		void FormLigneBordereauLoad(object sender, EventArgs e)
		{
			try
			{
				Data.ListeAvecJointure("Bordereau", lst_bord);
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");
			}


		}

		/// <summary>
		/// A DBNull in cell 2 or 4 makes the DateTime cast throw; the catch shows the message, and
		/// the fields written before that point keep their new values.
		/// </summary>
		void Lst_bordCellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				int I = lst_bord.CurrentRow.Index;
				// The totals are reset before a new id is written, because a change of txt_id_br
				// clears the picked lines; the slip shown clicked again keeps its lines and totals.
				if (txt_id_br.Text != lst_bord.Rows[I].Cells[0].Value.ToString())
					lbl_nbr_fact.Text = lbl_mt_global.Text = "0";
				txt_id_br.Text = lst_bord.Rows[I].Cells[0].Value.ToString();
				txt_num_br.Text = lst_bord.Rows[I].Cells[1].Value.ToString();
				txt_date_br.Value = (DateTime)lst_bord.Rows[I].Cells[2].Value;
				txt_mois_ref_br.Text = lst_bord.Rows[I].Cells[3].Value.ToString();
				txt_date_dep_br.Value = (DateTime)lst_bord.Rows[I].Cells[4].Value;
				txt_code_ent.Text = lst_bord.Rows[I].Cells[5].Value.ToString();
				txt_lib_ent.Text = lst_bord.Rows[I].Cells[6].Value.ToString();
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");
			}
		}

		void Btn_lst_prestClick(object sender, EventArgs e)
		{
			try
			{
				// The entity code goes through long.Parse, so an empty or non-numeric code throws
				// before any query runs; the month text has its quotes doubled, so O'X is sent as
				// 'O''X'; rows whose pec_prest is '*' are left out, and rows are sorted by service
				// date.
				Data.OrdreSql("select * from Don_Facturation where ref_mois='" + txt_mois_ref_br.Text.Trim().Replace("'", "''") + "' and code_ent=" + long.Parse(txt_code_ent.Text).ToString() + " and pec_prest<>'*' Order By date_prest", lst_prest);
				lst_prest.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				lst_prest.Columns[6].DefaultCellStyle.Format = "c";
				lbl_nb_prest.Text = lst_prest.RowCount.ToString();
			}
			catch (Exception E)
			{

				Data.AfficherMessage(E.Message, "err");
			}

		}

		void Btn_fermerClick(object sender, EventArgs e)
		{
			Close();
		}

		void Lst_prestCellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Adding is refused once the count reaches the spin box value. lbl_nbr_fact always
				// holds the grid row count, because the RowsAdded and RowsRemoved handlers rewrite
				// it.
				if (int.Parse(lbl_nbr_fact.Text) >= int.Parse(lbl_nb_fact_max.Value.ToString()))
				{
					Data.AfficherMessage("Vous avez dépassé le nombre de factures autorisées par Bordereau !!!", "exc");
					return;

				}

				// Service cells 1, 2, 4, 5 and 6 go to line columns 2 to 6 and cell 3 is skipped;
				// the line and invoice numbers start empty and the slip id is the txt_id_br text
				// at the moment of the add.
				int I = lst_prest.CurrentRow.Index;
				lst_lig_br.Rows.Add("", "",
									lst_prest.Rows[I].Cells[1].Value.ToString(),
									lst_prest.Rows[I].Cells[2].Value.ToString(),
									lst_prest.Rows[I].Cells[4].Value.ToString(),
									lst_prest.Rows[I].Cells[5].Value.ToString(),
									lst_prest.Rows[I].Cells[6].Value,
									txt_id_br.Text);
				lst_lig_br.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				lst_lig_br.Columns[6].DefaultCellStyle.Format = "c";
				// Selects the new last row and scrolls to it so the added line is visible.
				lst_lig_br.Rows[lst_lig_br.RowCount - 1].Selected = true;
				lst_lig_br.FirstDisplayedScrollingRowIndex = lst_lig_br.RowCount - 1;
				// The running total is kept as text and read back with double.Parse, both in the
				// current culture, e.g. "120.5" plus 80 gives "200.5".
				lbl_mt_global.Text = (double.Parse(lst_prest.Rows[I].Cells[6].Value.ToString())
					+ double.Parse(lbl_mt_global.Text)).ToString();

			}
			catch (Exception E)
			{

				Data.AfficherMessage(E.Message, "err");
			}

		}

		void Lst_lig_brCellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// The amount is read before RemoveAt because the row is gone afterwards; for
				// example, a total of 200.5 with an 80 line removed becomes 120.5.
				int I = lst_lig_br.CurrentRow.Index;

				double M = double.Parse(lst_lig_br.Rows[I].Cells[6].Value.ToString());
				lst_lig_br.Rows.RemoveAt(I);

				lbl_mt_global.Text =
					(double.Parse(lbl_mt_global.Text) - M).ToString();
			}
			catch (Exception E)
			{

				Data.AfficherMessage(E.Message, "err");
			}


		}


		void Btn_generer_ligneClick(object sender, EventArgs e)
		{
			try
			{
				for (int I = 0; I < lst_lig_br.RowCount; I++)
				{
					lst_lig_br.Rows[I].Cells[0].Value = (I + 1);
				}
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");
			}
		}

		void Btn_generer_num_factureClick(object sender, EventArgs e)
		{
			try
			{
				for (int I = 0; I < lst_lig_br.RowCount; I++)
				{
					// Builds each invoice number from the row position and the slip number
					// currently shown; row 2 with slip number B7 gets "2-B7".
					lst_lig_br.Rows[I].Cells[1].Value = (I + 1).ToString() + "-" + txt_num_br.Text;
				}

			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");
			}


		}

		void Lst_lig_brRowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			lbl_nbr_fact.Text = lst_lig_br.RowCount.ToString();
		}

		void Lst_lig_brRowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{

			lbl_nbr_fact.Text = lst_lig_br.RowCount.ToString();
		}

		void Btn_enregistrerClick(object sender, EventArgs e)
		{
			try
			{
				// Every stored line of this slip is deleted first and then the grid is written
				// back in full, so the grid becomes the whole stored content; an exception inside
				// the loop keeps the lines already inserted and writes none of the rest.
				Data.OrdreSqlDataSet("Delete From ligne_bordereau where id_br=" + long.Parse(txt_id_br.Text).ToString());
				prg_barre.Value = 0;
				// The bar maximum equals the row count, so the bar is full only when every insert
				// succeeds.
				prg_barre.Maximum = lst_lig_br.RowCount;
				Ligne_bordereau Eb;
				for (int I = 0; I < lst_lig_br.RowCount; I++)
				{

					Eb = new Ligne_bordereau();
					// Cells 0 and 1 stay empty until the two numbering buttons have run. A line
					// not yet numbered takes the number the numbering button gives it, so the parse
					// cannot throw here, after the delete.
					if (lst_lig_br.Rows[I].Cells[0].Value.ToString() == "")
						lst_lig_br.Rows[I].Cells[0].Value = (I + 1);
					Eb.Num_ligne = long.Parse(lst_lig_br.Rows[I].Cells[0].Value.ToString());
					Eb.Num_fact = lst_lig_br.Rows[I].Cells[1].Value.ToString();
					Eb.Num_fs = lst_lig_br.Rows[I].Cells[2].Value.ToString();
					Eb.Num_pec = lst_lig_br.Rows[I].Cells[3].Value.ToString();
					Eb.Identifiant = lst_lig_br.Rows[I].Cells[4].Value.ToString();
					Eb.Nom = lst_lig_br.Rows[I].Cells[5].Value.ToString();
					// The amount is parsed as float from the cell text in the current culture.
					Eb.Montant = float.Parse(lst_lig_br.Rows[I].Cells[6].Value.ToString());
					Eb.Id_br = long.Parse(lst_lig_br.Rows[I].Cells[7].Value.ToString());
					// Every saved line starts with Paye "N", Id_op 0 and Montant_reg 0, whatever
					// values were stored before the delete.
					Eb.Paye = "N";
					Eb.Id_op = 0;
					Eb.Montant_reg = 0;

					if (Data.Enregistrer(Eb))
					{
						prg_barre.Value++;

					}
					else
					{
						Data.AfficherMessage("Erreur rencontrée, Facture Numéro : " + Eb.Num_fact, "err");

					}
					Eb = null;


				}
				// The count in the message is the number of successful inserts, because the bar
				// only advances on success.
				Data.AfficherMessage(prg_barre.Value.ToString() + " Factures enregistrées avec succès", "inf");

			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");
			}

		}

		void Btn_ligne_bordClick(object sender, EventArgs e)
		{
			try
			{
				// Loads the whole ligne_bordereau table and filters it in memory with
				// DataTable.Select on id_br.
				DataSet Es = new DataSet();

				Es = Data.ListeDataSet("ligne_bordereau");

				string F = "id_br=" + long.Parse(txt_id_br.Text);
				DataRow[] L = Es.Tables[0].Select(F);
				lst_lig_br.Rows.Clear();
				lbl_nbr_fact.Text = lbl_mt_global.Text = "0";
				for (int I = 0; I < L.Length; I++)
				{
					// Table column 1 goes to the line-number column and column 0 to the
					// invoice-number column; columns 2 to 7 keep their positions.
					lst_lig_br.Rows.Add(L[I][1], L[I][0], L[I][2], L[I][3], L[I][4],
					L[I][5], L[I][6], L[I][7]);
					// The (float) unboxing needs column 6 to be stored as a Single; any other type
					// throws InvalidCast and ends the load at that row.
					lbl_mt_global.Text = ((float)L[I][6] + double.Parse(lbl_mt_global.Text)).ToString();

				}
				lst_lig_br.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				lst_lig_br.Columns[6].DefaultCellStyle.Format = "c";

			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");
			}
		}

		void Txt_id_brTextChanged(object sender, EventArgs e)
		{
			try
			{
				// Runs on every change of the slip id: the progress bar and service count are
				// reset, all picked lines are dropped, and lst_prest is reloaded with the rows
				// whose ref_mois is '0'.
				prg_barre.Value = 0;
				lbl_nb_prest.Text = "0";
				lst_lig_br.Rows.Clear();
				Data.OrdreSql("select * from Don_Facturation where ref_mois='0'", lst_prest);
			}
			catch (Exception E)
			{

				Data.AfficherMessage(E.Message, "err");
			}



		}

		void Btn_aff_prestationClick(object sender, EventArgs e)
		{
			try
			{
				// Forwards to the form button so the listing logic lives in one handler.
				btn_lst_prest.PerformClick();
			}
			catch (Exception E)
			{

				Data.AfficherMessage(E.Message, "err");
			}

		}

		void Btn_aff_factureClick(object sender, EventArgs e)
		{
			try
			{
				// Forwards to the form button so the reload logic lives in one handler.
				btn_ligne_bord.PerformClick();
			}
			catch (Exception E)
			{

				Data.AfficherMessage(E.Message, "err");
			}
		}

		void Lbl_mt_globalTextChanged(object sender, EventArgs e)
		{
			// Turns the raw total text into a currency string in the current culture, e.g. "200.5"
			// becomes 200.5 shown with the culture's currency symbol.
			lbl_aff_mt.Text = double.Parse(lbl_mt_global.Text).ToString("c");
		}

		void Btn_imprimer_bordClick(object sender, EventArgs e)
		{
			try
			{
				// An empty grid stops printing before any file is written.
				if (lst_lig_br.RowCount == 0)
				{
					Data.AfficherMessage("Le Bordereau ne contient aucune facture !!!", "inf");
					return;
				}
				// Pour simplifier la génération de fichier XML on utilise direct l'objet DOM
				XmlDocument xmlDoc = new XmlDocument();
				// création du  nœud Document
				XmlNode Document = xmlDoc.CreateElement("document");
				// Ajout du nœud au document Xml
				xmlDoc.AppendChild(Document);
				// ajout du bas de page
				XmlNode Bassoc = xmlDoc.CreateElement("bassoc");
				Document.AppendChild(Bassoc);
				// insertion de l'image bas
				XmlNode Imagebas = xmlDoc.CreateElement("imagebas");
				XmlAttribute Sourcebas = xmlDoc.CreateAttribute("sourcebas");
				// The footer image path is absolute, built from the current directory, while the
				// XML, XSL and FO files further down are named relative to it.
				Sourcebas.Value = Directory.GetCurrentDirectory() + "\\impression\\bas.jpg";
				Imagebas.Attributes.Append(Sourcebas);
				Bassoc.AppendChild(Imagebas);
				// insertion du titre
				XmlNode Titres = xmlDoc.CreateElement("titres");
				Document.AppendChild(Titres);

				XmlNode Titre;
				Titre = xmlDoc.CreateElement("titre");
				Titre.InnerText = "Bordereau de transmission des factures des prise en charges " + txt_lib_ent.Text;
				Titres.AppendChild(Titre);
				// insertion des informations de référence
				XmlNode References = xmlDoc.CreateElement("references");
				Document.AppendChild(References);

				DataSet Ds = new DataSet();
				// Prestataire
				XmlNode refps = xmlDoc.CreateElement("refps");
				XmlNode specps = xmlDoc.CreateElement("specps");
				// Client
				XmlNode refclient = xmlDoc.CreateElement("refclient");
				XmlNode adresseclient = xmlDoc.CreateElement("adresseclient");
				// When several organisme rows match, the last row's values win; when none match,
				// the four reference nodes are still appended, but with empty text.
				Ds = Data.OrdreSqlDataSet("Select * From Don_Organisme Where code_ent=" + long.Parse(txt_code_ent.Text).ToString());
				foreach (DataRow DR in Ds.Tables[0].Rows)
				{
					refps.InnerText = DR["nom_rs_ps"]?.ToString() + " | Code:" + DR["code_conv"]?.ToString();
					specps.InnerText = DR["nature_ps"]?.ToString() + " : " + DR["specialite_pra"]?.ToString();
					// The (string) casts throw on DBNull, while the ?.ToString() calls above give
					// an empty string for DBNull.
					refclient.InnerText = (string)DR["nom_org_comp"];
					adresseclient.InnerText = (string)DR["adresse_org"];

				}


				References.AppendChild(refps);
				References.AppendChild(specps);
				References.AppendChild(refclient);
				References.AppendChild(adresseclient);

				XmlNode numbr = xmlDoc.CreateElement("numbr");
				numbr.InnerText = txt_num_br.Text + " | Date : " + txt_date_br.Text;
				References.AppendChild(numbr);

				double Montant = 0;
				// The loop starts at -1 so the header row is emitted first, using the same element
				// names as the data rows.
				for (int I = -1; I < lst_lig_br.RowCount; I++)
				{
					if (I == -1)// en-tetes
					{
						XmlNode Ligne = xmlDoc.CreateElement("ligne");
						Document.AppendChild(Ligne);

						XmlNode numlig = xmlDoc.CreateElement("numlig");
						numlig.InnerText = "N°";
						Ligne.AppendChild(numlig);

						XmlNode numfact = xmlDoc.CreateElement("numfact");
						numfact.InnerText = "Réf Facture";
						Ligne.AppendChild(numfact);

						XmlNode numbs = xmlDoc.CreateElement("numbs");
						numbs.InnerText = "N° BS";
						Ligne.AppendChild(numbs);

						XmlNode numpec = xmlDoc.CreateElement("numpec");
						numpec.InnerText = "N° PEC";
						Ligne.AppendChild(numpec);

						XmlNode identif = xmlDoc.CreateElement("identif");
						identif.InnerText = "Identifiant";
						Ligne.AppendChild(identif);

						XmlNode nomadh = xmlDoc.CreateElement("nomadh");
						nomadh.InnerText = "Nom et Prénom";
						Ligne.AppendChild(nomadh);

						XmlNode amontant = xmlDoc.CreateElement("montant");
						amontant.InnerText = "Montant en DH";
						Ligne.AppendChild(amontant);
					}
					else
					{
						// Rows whose line number is "0" are left out of both the printed lines and
						// Montant, so the printed total can differ from lbl_mt_global.
						if (lst_lig_br.Rows[I].Cells[0].Value.ToString() != "0")
						{
							XmlNode Ligne = xmlDoc.CreateElement("ligne");
							Document.AppendChild(Ligne);

							XmlNode numlig = xmlDoc.CreateElement("numlig");
							numlig.InnerText = lst_lig_br.Rows[I].Cells[0].Value.ToString();
							Ligne.AppendChild(numlig);

							XmlNode numfact = xmlDoc.CreateElement("numfact");
							numfact.InnerText = lst_lig_br.Rows[I].Cells[1].Value.ToString();
							Ligne.AppendChild(numfact);

							XmlNode numbs = xmlDoc.CreateElement("numbs");
							numbs.InnerText = lst_lig_br.Rows[I].Cells[2].Value.ToString();
							Ligne.AppendChild(numbs);

							XmlNode numpec = xmlDoc.CreateElement("numpec");
							numpec.InnerText = lst_lig_br.Rows[I].Cells[3].Value.ToString();
							Ligne.AppendChild(numpec);

							XmlNode identif = xmlDoc.CreateElement("identif");
							identif.InnerText = lst_lig_br.Rows[I].Cells[4].Value.ToString();
							Ligne.AppendChild(identif);

							XmlNode nomadh = xmlDoc.CreateElement("nomadh");
							nomadh.InnerText = lst_lig_br.Rows[I].Cells[5].Value.ToString();
							Ligne.AppendChild(nomadh);

							XmlNode amontant = xmlDoc.CreateElement("montant");
							// F2 keeps two decimals, e.g. 80 prints as 80.00 with the culture's
							// decimal separator.
							amontant.InnerText = float.Parse(lst_lig_br.Rows[I].Cells[6].Value.ToString()).ToString("F2");
							Ligne.AppendChild(amontant);
							Montant = Montant + double.Parse(lst_lig_br.Rows[I].Cells[6].Value.ToString());
						}

					}
				}

				XmlNode Totaux = xmlDoc.CreateElement("totaux");
				Document.AppendChild(Totaux);

				XmlNode totlettre = xmlDoc.CreateElement("totlettre");
				// The amount in words is built from the number text in the current culture.
				totlettre.InnerText = SingletonFonction.Instance.formatlit(Montant.ToString(), "Dirhams", "Centimes");
				Totaux.AppendChild(totlettre);

				XmlNode totnet = xmlDoc.CreateElement("totnet");
				totnet.InnerText = "Total à payer : " + Montant.ToString("C");
				Totaux.AppendChild(totnet);
				// Cadre securite
				XmlNode Cadres;
				Cadres = xmlDoc.CreateElement("cadres");
				Document.AppendChild(Cadres);
				XmlNode zone1;
				zone1 = xmlDoc.CreateElement("zone1");
				zone1.InnerText = "Visa et Cachet du conventionné";
				Cadres.AppendChild(zone1);
				XmlNode zone2;
				zone2 = xmlDoc.CreateElement("zone2");
				zone2.InnerText = "Références Organisme ";
				Cadres.AppendChild(zone2);
				XmlNode zone3;
				zone3 = xmlDoc.CreateElement("zone3");
				zone3.InnerText = "Réservé Organisme ";
				Cadres.AppendChild(zone3);

				// The XML, the XSL sheet and the FO file are all resolved against the current
				// directory.
				xmlDoc.Save("exportPDF.xml");

				Data.AfficherMessage("Fichier XML généré avec succès", "inf");
				// Transformation du fichier  .xml  en  .fo avec la feuille de style bordereau.xsl
				XslCompiledTransform xslt = new XslCompiledTransform();
				xslt.Load("bordereau.xsl");

				xslt.Transform("exportPDF.xml", "exportPDF.fo");

				// Fonet renders the FO file into impression\bordereau.pdf under the current
				// directory, replacing the PDF from the previous print.
				Fonet.FonetDriver generator = Fonet.FonetDriver.Make();
				// generation du PDF
				string Fich = Directory.GetCurrentDirectory() + "\\impression\\bordereau.pdf";
				generator.Render("exportPDF.fo", Fich);
				// ouverture du fichier dans un lecteur pdf 
				Process P = new Process();
				P.StartInfo.FileName = Fich;
				// Mono's shell execute does not pass a document on to xdg-open ("Access denied"): call it directly.
				if (Environment.OSVersion.Platform == PlatformID.Unix) { P.StartInfo.Arguments = "\"" + Fich.Replace('\\', '/') + "\""; P.StartInfo.FileName = "xdg-open"; }
				P.Start();
			}
			catch (Exception E)
			{


				Data.AfficherMessage(E.Message, "err");
			}



		}

		void Lbl_nbr_factTextChanged(object sender, EventArgs e)
		{
			try
			{
				// The progress bar maximum follows the row count shown; the save sets it again.
				prg_barre.Maximum = int.Parse(lbl_nbr_fact.Text);
			}
			catch (Exception E)
			{

				Data.AfficherMessage(E.Message, "err");
			}


		}

		/// <summary>
		/// Replaces the picked lines with the services in grid order, starting from an empty grid
		/// and a zero total.
		/// </summary>
		void Sm_selectionner_toutClick(object sender, EventArgs e)
		{
			try
			{
				lst_lig_br.Rows.Clear();
				lbl_mt_global.Text = "0";
				for (int I = 0; I < lst_prest.RowCount; I++)
				{
					// The check runs before each add, so the grid stops at exactly the spin box
					// value; with a max of 25 and 30 services, 25 are added, the message shows,
					// and the method returns before the formatting and scroll steps below.
					if (int.Parse(lbl_nbr_fact.Text) == int.Parse(lbl_nb_fact_max.Value.ToString()))
					{
						Data.AfficherMessage("Vous avez dépassé le nombre de factures autorisées par Bordereau !!!", "exc");
						return;

					}
                    lst_lig_br.Rows.Add("", "",
									lst_prest.Rows[I].Cells[1].Value.ToString(),
									lst_prest.Rows[I].Cells[2].Value.ToString(),
                                    lst_prest.Rows[I].Cells[4].Value.ToString(),
									lst_prest.Rows[I].Cells[5].Value.ToString(),
									lst_prest.Rows[I].Cells[6].Value,
									txt_id_br.Text);
					lbl_mt_global.Text = (double.Parse(lst_prest.Rows[I].Cells[6].Value.ToString())
						+ double.Parse(lbl_mt_global.Text)).ToString();
				}
				lst_lig_br.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				lst_lig_br.Columns[6].DefaultCellStyle.Format = "c";
				lst_lig_br.Rows[lst_lig_br.RowCount - 1].Selected = true;
				lst_lig_br.FirstDisplayedScrollingRowIndex = lst_lig_br.RowCount - 1;
			}
			catch (Exception E)
			{

				Data.AfficherMessage(E.Message, "err");
			}

		}

		/// <summary>
		/// Clears the picked lines and the total; the count label follows through the grid's row
		/// events.
		/// </summary>
		void Sm_deselectionner_toutClick(object sender, EventArgs e)
		{
			try
			{
				lst_lig_br.Rows.Clear();
				lbl_mt_global.Text = "0";

			}
			catch (Exception E)
			{

				Data.AfficherMessage(E.Message, "err");
			}
		}





		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Forms
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLigneBordereau));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btn_enregistrer = new System.Windows.Forms.ToolStripButton();
			this.btn_aff_prestation = new System.Windows.Forms.ToolStripButton();
			this.btn_aff_facture = new System.Windows.Forms.ToolStripButton();
			this.btn_imprimer_bord = new System.Windows.Forms.ToolStripButton();
			this.btn_generer_ligne = new System.Windows.Forms.ToolStripButton();
			this.btn_generer_num_facture = new System.Windows.Forms.ToolStripButton();
			this.sm_selectionner_tout = new System.Windows.Forms.ToolStripButton();
			this.sm_deselectionner_tout = new System.Windows.Forms.ToolStripButton();
			this.btn_fermer = new System.Windows.Forms.ToolStripButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txt_lib_ent = new System.Windows.Forms.TextBox();
			this.txt_code_ent = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txt_date_dep_br = new System.Windows.Forms.DateTimePicker();
			this.label4 = new System.Windows.Forms.Label();
			this.btn_retrait_moins = new System.Windows.Forms.Button();
			this.txt_mois_ref_br = new System.Windows.Forms.TextBox();
			this.txt_date_br = new System.Windows.Forms.DateTimePicker();
			this.label9 = new System.Windows.Forms.Label();
			this.txt_num_br = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_id_br = new System.Windows.Forms.TextBox();
			this.btn_ligne_bord = new System.Windows.Forms.Button();
			this.btn_lst_prest = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.prg_barre = new System.Windows.Forms.ProgressBar();
			this.label5 = new System.Windows.Forms.Label();
			this.lbl_aff_mt = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.lbl_nb_fact_max = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.lbl_nbr_fact = new System.Windows.Forms.Label();
			this.lbl_mt_global = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lst_bord = new System.Windows.Forms.DataGridView();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lbl_nb_prest = new System.Windows.Forms.Label();
			this.lst_prest = new System.Windows.Forms.DataGridView();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.lst_lig_br = new System.Windows.Forms.DataGridView();
			this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.num_fact = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bus_prest = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pec_prest = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.identifiant = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nom = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Montant = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.id_bord = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.toolStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lbl_nb_fact_max)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lst_bord)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lst_prest)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lst_lig_br)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.Color.Gray;
			this.toolStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_enregistrer,
            this.btn_aff_prestation,
            this.btn_aff_facture,
            this.btn_imprimer_bord,
            this.btn_generer_ligne,
            this.btn_generer_num_facture,
            this.sm_selectionner_tout,
            this.sm_deselectionner_tout,
            this.btn_fermer});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(1233, 55);
			this.toolStrip1.TabIndex = 11;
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
			// btn_imprimer_bord
			// 
			this.btn_imprimer_bord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btn_imprimer_bord.Image = ((System.Drawing.Image)(resources.GetObject("btn_imprimer_bord.Image")));
			this.btn_imprimer_bord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btn_imprimer_bord.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_imprimer_bord.Name = "btn_imprimer_bord";
			this.btn_imprimer_bord.Size = new System.Drawing.Size(52, 52);
			this.btn_imprimer_bord.Text = "toolStripButton1";
			this.btn_imprimer_bord.ToolTipText = "Imprimer Bordereau";
			this.btn_imprimer_bord.Click += new System.EventHandler(this.Btn_imprimer_bordClick);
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
			// sm_selectionner_tout
			// 
			this.sm_selectionner_tout.BackColor = System.Drawing.Color.Gray;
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
			this.sm_deselectionner_tout.BackColor = System.Drawing.Color.Gray;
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
			this.groupBox1.Controls.Add(this.txt_lib_ent);
			this.groupBox1.Controls.Add(this.txt_code_ent);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txt_date_dep_br);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.btn_retrait_moins);
			this.groupBox1.Controls.Add(this.txt_mois_ref_br);
			this.groupBox1.Controls.Add(this.txt_date_br);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.txt_num_br);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txt_id_br);
			this.groupBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.ForeColor = System.Drawing.Color.Maroon;
			this.groupBox1.Location = new System.Drawing.Point(12, 61);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(520, 206);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Données Bordereau";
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
			// txt_date_dep_br
			// 
			this.txt_date_dep_br.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.txt_date_dep_br.Location = new System.Drawing.Point(152, 175);
			this.txt_date_dep_br.Name = "txt_date_dep_br";
			this.txt_date_dep_br.Size = new System.Drawing.Size(166, 21);
			this.txt_date_dep_br.TabIndex = 48;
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
			// txt_mois_ref_br
			// 
			this.txt_mois_ref_br.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_mois_ref_br.Location = new System.Drawing.Point(152, 113);
			this.txt_mois_ref_br.Name = "txt_mois_ref_br";
			this.txt_mois_ref_br.Size = new System.Drawing.Size(166, 21);
			this.txt_mois_ref_br.TabIndex = 18;
			// 
			// txt_date_br
			// 
			this.txt_date_br.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.txt_date_br.Location = new System.Drawing.Point(152, 82);
			this.txt_date_br.Name = "txt_date_br";
			this.txt_date_br.Size = new System.Drawing.Size(166, 21);
			this.txt_date_br.TabIndex = 17;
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
			// txt_num_br
			// 
			this.txt_num_br.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_num_br.Location = new System.Drawing.Point(152, 53);
			this.txt_num_br.Name = "txt_num_br";
			this.txt_num_br.Size = new System.Drawing.Size(232, 21);
			this.txt_num_br.TabIndex = 15;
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
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label1.Location = new System.Drawing.Point(41, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "ID-Bordereau";
			// 
			// txt_id_br
			// 
			this.txt_id_br.Enabled = false;
			this.txt_id_br.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_id_br.Location = new System.Drawing.Point(152, 24);
			this.txt_id_br.Name = "txt_id_br";
			this.txt_id_br.Size = new System.Drawing.Size(166, 21);
			this.txt_id_br.TabIndex = 0;
			this.txt_id_br.TextChanged += new System.EventHandler(this.Txt_id_brTextChanged);
			// 
			// btn_ligne_bord
			// 
			this.btn_ligne_bord.Location = new System.Drawing.Point(829, 2);
			this.btn_ligne_bord.Name = "btn_ligne_bord";
			this.btn_ligne_bord.Size = new System.Drawing.Size(141, 50);
			this.btn_ligne_bord.TabIndex = 55;
			this.btn_ligne_bord.Text = "Afficher Lignes Bordereau";
			this.btn_ligne_bord.UseVisualStyleBackColor = true;
			this.btn_ligne_bord.Click += new System.EventHandler(this.Btn_ligne_bordClick);
			// 
			// btn_lst_prest
			// 
			this.btn_lst_prest.Location = new System.Drawing.Point(992, 2);
			this.btn_lst_prest.Name = "btn_lst_prest";
			this.btn_lst_prest.Size = new System.Drawing.Size(141, 50);
			this.btn_lst_prest.TabIndex = 49;
			this.btn_lst_prest.Text = "Afficher Prestation";
			this.btn_lst_prest.UseVisualStyleBackColor = true;
			this.btn_lst_prest.Click += new System.EventHandler(this.Btn_lst_prestClick);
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
			this.groupBox5.Location = new System.Drawing.Point(538, 61);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(209, 206);
			this.groupBox5.TabIndex = 55;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Calcul";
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
			this.label7.Location = new System.Drawing.Point(58, 176);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(130, 18);
			this.label7.TabIndex = 5;
			this.label7.Text = "Nombre de Factures Max";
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
			this.label6.Size = new System.Drawing.Size(112, 18);
			this.label6.TabIndex = 3;
			this.label6.Text = "Nombre de Factures";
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
			this.lbl_nbr_fact.TextChanged += new System.EventHandler(this.Lbl_nbr_factTextChanged);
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
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lst_bord);
			this.groupBox2.ForeColor = System.Drawing.Color.Maroon;
			this.groupBox2.Location = new System.Drawing.Point(750, 61);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(471, 206);
			this.groupBox2.TabIndex = 13;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Liste des Bordereaux";
			// 
			// lst_bord
			// 
			this.lst_bord.AllowUserToAddRows = false;
			this.lst_bord.AllowUserToDeleteRows = false;
			this.lst_bord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Maroon;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.lst_bord.DefaultCellStyle = dataGridViewCellStyle1;
			this.lst_bord.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lst_bord.Location = new System.Drawing.Point(3, 16);
			this.lst_bord.MultiSelect = false;
			this.lst_bord.Name = "lst_bord";
			this.lst_bord.ReadOnly = true;
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
			this.lst_bord.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.lst_bord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.lst_bord.Size = new System.Drawing.Size(465, 187);
			this.lst_bord.TabIndex = 2;
			this.lst_bord.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Lst_bordCellClick);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.lbl_nb_prest);
			this.groupBox3.Controls.Add(this.lst_prest);
			this.groupBox3.ForeColor = System.Drawing.Color.Maroon;
			this.groupBox3.Location = new System.Drawing.Point(12, 273);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(1209, 212);
			this.groupBox3.TabIndex = 14;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Liste des Prestations";
			// 
			// lbl_nb_prest
			// 
			this.lbl_nb_prest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.lbl_nb_prest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_nb_prest.ForeColor = System.Drawing.Color.White;
			this.lbl_nb_prest.Location = new System.Drawing.Point(1130, 0);
			this.lbl_nb_prest.Name = "lbl_nb_prest";
			this.lbl_nb_prest.Size = new System.Drawing.Size(53, 25);
			this.lbl_nb_prest.TabIndex = 4;
			this.lbl_nb_prest.Text = "0";
			this.lbl_nb_prest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lst_prest
			// 
			this.lst_prest.AllowUserToAddRows = false;
			this.lst_prest.AllowUserToDeleteRows = false;
			this.lst_prest.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.lst_prest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Maroon;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.lst_prest.DefaultCellStyle = dataGridViewCellStyle3;
			this.lst_prest.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lst_prest.Location = new System.Drawing.Point(3, 16);
			this.lst_prest.MultiSelect = false;
			this.lst_prest.Name = "lst_prest";
			this.lst_prest.ReadOnly = true;
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
			this.lst_prest.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.lst_prest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.lst_prest.Size = new System.Drawing.Size(1203, 193);
			this.lst_prest.TabIndex = 2;
			this.lst_prest.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Lst_prestCellDoubleClick);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.lst_lig_br);
			this.groupBox4.ForeColor = System.Drawing.Color.Maroon;
			this.groupBox4.Location = new System.Drawing.Point(15, 488);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(1209, 212);
			this.groupBox4.TabIndex = 15;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Ligne Bordereau";
			// 
			// lst_lig_br
			// 
			this.lst_lig_br.AllowUserToAddRows = false;
			this.lst_lig_br.AllowUserToDeleteRows = false;
			this.lst_lig_br.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.lst_lig_br.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.lst_lig_br.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.num_fact,
            this.bus_prest,
            this.pec_prest,
            this.identifiant,
            this.nom,
            this.Montant,
            this.id_bord});
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Maroon;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.lst_lig_br.DefaultCellStyle = dataGridViewCellStyle5;
			this.lst_lig_br.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lst_lig_br.Location = new System.Drawing.Point(3, 16);
			this.lst_lig_br.MultiSelect = false;
			this.lst_lig_br.Name = "lst_lig_br";
			this.lst_lig_br.ReadOnly = true;
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
			this.lst_lig_br.RowsDefaultCellStyle = dataGridViewCellStyle6;
			this.lst_lig_br.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.lst_lig_br.Size = new System.Drawing.Size(1203, 193);
			this.lst_lig_br.TabIndex = 2;
			this.lst_lig_br.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Lst_lig_brCellDoubleClick);
			this.lst_lig_br.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.Lst_lig_brRowsAdded);
			this.lst_lig_br.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.Lst_lig_brRowsRemoved);
			// 
			// ID
			// 
			this.ID.HeaderText = "N°Ligne";
			this.ID.Name = "ID";
			this.ID.ReadOnly = true;
			// 
			// num_fact
			// 
			this.num_fact.HeaderText = "N°Facture";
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
			this.pec_prest.HeaderText = "N°PEC";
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
			dataGridViewCellStyle7.Format = "C2";
			dataGridViewCellStyle7.NullValue = null;
			this.Montant.DefaultCellStyle = dataGridViewCellStyle7;
			this.Montant.HeaderText = "Montant";
			this.Montant.Name = "Montant";
			this.Montant.ReadOnly = true;
			// 
			// id_bord
			// 
			this.id_bord.HeaderText = "N° Bordereau";
			this.id_bord.Name = "id_bord";
			this.id_bord.ReadOnly = true;
			// 
			// FormLigneBordereau
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1233, 708);
			this.ControlBox = false;
			this.Controls.Add(this.btn_ligne_bord);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.btn_lst_prest);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.toolStrip1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormLigneBordereau";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Bordereau des Factures -Prise en charge-";
			this.Load += new System.EventHandler(this.FormLigneBordereauLoad);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lbl_nb_fact_max)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lst_bord)).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lst_prest)).EndInit();
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lst_lig_br)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
