/*
 * Edits one patient's medical report as rich text in a RichTextBox, stored as rapport\<patient
 * id>.rtf under the current directory, with named models kept in a model folder. Toolbar buttons
 * format the selection, save, print, open another patient or model, and insert images or audio
 * links. Context menu items insert text built from records that Data fetches by SQL or by id
 * (patient, prescription lines, lab and radiology exams, practitioner, structure). The flag
 * tem_modif tracks unsaved edits: text changes set it, loads and saves clear it, and both the
 * close button and FormClosing ask to save through btn_enregistrer.PerformClick. Most handlers
 * catch every exception and show it through Data.AfficherMessage with "err".
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using MelreNo;
using System.Xml;

namespace medicus
{
	//variable
	public class FormEditeurMedical : Form
	{
		/// <summary>
		/// Target path for Enregistrer, printing and e-mail; set by the constructors, by choosing a
		/// patient or by opening a model, and emptied by "Fermer le fichier en cours".
		/// </summary>
		public string fichier_sortie;
		/// <summary>
		/// Name of the last opened model without folder or extension; emptied on close-file.
		/// </summary>
		public string model_sortie;
		/// <summary>
		/// Patient id used by the database inserts and the audio recorder; 0 after close-file.
		/// </summary>
		public long id_pat_mem;
		/// <summary>
		/// Prescription id used by "Médicaments Prescrits"; set only by the two-argument
		/// constructor.
		/// </summary>
		public long id_ord_mem;
		/// <summary>
		/// Exam id used by both the lab and radiology reports; the two-argument constructor sets it
		/// to the same value as the prescription id.
		/// </summary>
		public long id_exam_mem;
		/// <summary>
		/// Set by ZoneTextChanged and ZoneKeyPress, cleared after a load or a successful save.
		/// </summary>
		public bool tem_modif;  //pour tracer d'un modifivcation dans zone de saisie
		private System.ComponentModel.IContainer components;
		private RichTextBox zone;
		private ToolStrip toolStrip1;
		private ToolStripButton btn_enregistrer;
		private ToolStripButton btn_liste_valeur;
		private ToolStripButton btn_imprimer;
		private ToolStripButton btn_fermer;
		private ToolStripButton btn_gras;
		private ToolStripButton btn_souligner;
		private ToolStripButton btn_couleur;
		private ToolStripButton btn_puce;
		private ToolStripButton btn_left;
		private ToolStripButton btn_centre;
		private ToolStripButton btn_droite;
		private ToolStripButton btn_retraitplus;
		private ToolStripButton btn_retraitmoins;
		private ToolStripButton btn_copier;
		private ToolStripButton btn_coller;
		private ToolStripButton btn_inserer;
		private ToolStripButton btn_tailleplus;
		private ToolStripButton btn_taillemoins;
		private ColorDialog Choixcolor;
		private OpenFileDialog Choixfile;
		private SaveFileDialog saveFile;
		private ContextMenuStrip mymenu;
		private ToolStripMenuItem insérerDateEtHeureToolStripMenuItem;
		private ToolStripMenuItem médicamentToolStripMenuItem;
		private ToolStripMenuItem envoyerVersUnDestinataireToolStripMenuItem;
		private ToolStripMenuItem médicamentsPrescritsToolStripMenuItem;
		private ToolStripButton btn_annuler;
		private ToolStripButton btn_refaire;
		private ToolStripMenuItem compteRenduAnalyseToolStripMenuItem;
		private ToolStripMenuItem compteRenduExamenRadiologiqueToolStripMenuItem;
		private ToolStripMenuItem traitementsToolStripMenuItem;
		private ToolStripMenuItem informationsDuPatientToolStripMenuItem;
		private PrintDialog choiximprimante;
		private ToolStripButton btn_enreg_model;
		private ToolStripButton btn_ouvrir_model;
		private GroupBox pan_save_model;
		private Button btn_ok;
		private System.Windows.Forms.TextBox txt_nom_model;
		private ToolStripMenuItem informationsProfessionnelDeSantéToolStripMenuItem;
		private ToolStripMenuItem fermerLeFichierEnCoursToolStripMenuItem;
		private ToolStripMenuItem insertionEntêteToolStripMenuItem;
		private PageSetupDialog printersetup;
		private ToolStripButton enregistrement_audio;


		//fenêtre pour un patient avec sauvegarde rapport en cours
		public FormEditeurMedical(long vidpat)
		{
			// Must come first: it creates zone, which LoadFile below fills.
			InitializeComponent();

			try
			{
				// The report path is the current directory, then rapport, then the patient id plus
				// .rtf; patient 42 gives <cwd>\rapport\42.rtf. A patient without a report yet
				// starts with an empty text that the first save writes here.
				fichier_sortie = Directory.GetCurrentDirectory() + "\\rapport\\"+vidpat.ToString()+".rtf";
				// LoadFile fires TextChanged, which sets tem_modif, so it is reset after the load.
				if (File.Exists(fichier_sortie)) zone.LoadFile(fichier_sortie);
				this.Text = "Edtiteur de Texte Médical :" + fichier_sortie;
				id_pat_mem = vidpat;
				tem_modif = false;
			}
			catch(Exception E)
			{
				// On failure the form still opens, with whatever state was reached before the
				// exception.
				Data.AfficherMessage(E.Message, "err");
					
			}

		}

		//fenêtre pour un patient et une ordonnance el que id_ord est l'identifiant  d'ordonance
		public FormEditeurMedical(long vidpat, long vidord)
		{
			// Same as the one-argument constructor but also stores the prescription and exam ids;
			// tem_modif is not reset here, the Load handler does it.
			InitializeComponent();

			try
			{
				fichier_sortie = Directory.GetCurrentDirectory() + "\\rapport\\" + vidpat.ToString() + ".rtf";
				if (File.Exists(fichier_sortie)) zone.LoadFile(fichier_sortie);
				this.Text = "Edtiteur de Texte Médical :" + fichier_sortie;
				id_pat_mem = vidpat;
				id_ord_mem = vidord;
				id_exam_mem = vidord; //par défaut on considère que c'est pour le dernier examen radio ou bio
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}

		}

		/// <summary>
		/// Opens with no report: fichier_sortie stays null until a patient or model is opened.
		/// </summary>
		public FormEditeurMedical()
		{
			InitializeComponent();		

		}

		//evenementculte du changement de dimensions de l'editeur
		void FormEditeurMedicalSizeChanged(object sender, EventArgs e)
		{
			try
			{
				// Keeps zone inside the form with fixed margins: a 1000 x 700 form gives a 960 x
				// 580 zone at (10, 64) and a right margin of 940.
				zone.Left = 10;
				zone.Top = 64;
				zone.Width = this.Width - 40;
				zone.Height = this.Height - 120;
				zone.RightMargin = zone.Width - 20;
				// SelectionIndent applies only to the current selection or caret paragraph.
				zone.SelectionIndent = 30;
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}

		}

		//gere le changement de couleur du texte
		void Btn_couleurClick(object sender, EventArgs e)
		{
			try
			{
				// The color changes only when the dialog returns OK; cancelling leaves the
				// selection as it was.
				if (Choixcolor.ShowDialog() == DialogResult.OK) zone.SelectionColor = Choixcolor.Color;
				Choixcolor.Dispose();
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}

		}

		//changement d'alignement
		void Btn_droiteClick(object sender, EventArgs e)
		{
			try
			{
				zone.SelectionAlignment = HorizontalAlignment.Right;
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");
			}

		}

		void Btn_leftClick(object sender, EventArgs e)
		{
			try
			{
				zone.SelectionAlignment = HorizontalAlignment.Left;
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");


			}

		}

		void Btn_centreClick(object sender, EventArgs e)
		{
			try
			{
				zone.SelectionAlignment = HorizontalAlignment.Center;
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");


			}

		}

		void Btn_puceClick(object sender, EventArgs e)
		{
			try
			{
				// Toggles bullets on the selected paragraphs.
				zone.SelectionBullet = !zone.SelectionBullet;
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}
		}

		void Btn_retraitplusClick(object sender, EventArgs e)
		{
			try
			{
				// Each click indents the selection by 10 more pixels.
				zone.SelectionIndent = zone.SelectionIndent + 10;
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}
		}

		void Btn_retraitmoinsClick(object sender, EventArgs e)
		{
			try
			{
				zone.SelectionIndent = zone.SelectionIndent - 10;
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}

		}

		void Btn_grasClick(object sender, EventArgs e)
		{
			try
			{
				// If the selection mixes fonts, SelectionFont is null and the exception is shown
				// as an error.
				if (!zone.SelectionFont.Bold)
				{
					// XOR adds Bold and keeps the other styles: Italic becomes Italic and Bold.
					zone.SelectionFont = new Font(zone.SelectionFont, zone.SelectionFont.Style ^ FontStyle.Bold);
				}
				else
				{
					// Removing bold sets Regular, so underline and italic are removed as well.
					zone.SelectionFont = new Font(zone.SelectionFont, FontStyle.Regular);
				}
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}
		}

		void Btn_soulignerClick(object sender, EventArgs e)
		{
			try
			{
				if (!zone.SelectionFont.Underline)
				{
					// Same scheme as bold: XOR adds Underline, and the else branch clears every
					// style.
					zone.SelectionFont = new Font(zone.SelectionFont, zone.SelectionFont.Style ^ FontStyle.Underline);
				}
				else
				{
					zone.SelectionFont = new Font(zone.SelectionFont, FontStyle.Regular);
				}
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}
		}

		void Btn_tailleplusClick(object sender, EventArgs e)
		{
			try
			{
				 
				// Grows by one point and switches the family to Verdana: 9 pt Arial becomes 10 pt
				// Verdana.
				var taille = zone.SelectionFont.Size; taille++;
				zone.SelectionFont = new Font("Verdana", taille, zone.SelectionFont.Style);
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}
		}

		void Btn_taillemoinsClick(object sender, EventArgs e)
		{

			try
			{
				// At 1 pt this gives 0, which the Font constructor rejects; the error is
				// displayed.
				var taille = zone.SelectionFont.Size; taille--;
				zone.SelectionFont = new Font("Verdana", taille, zone.SelectionFont.Style);
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}
		}

		void Btn_copierClick(object sender, EventArgs e)
		{
			try
			{
				// Copies plain text only; an empty selection makes SetText throw and the error is
				// displayed.
				Clipboard.SetText(zone.SelectedText);

			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}
		}

		void Btn_collerClick(object sender, EventArgs e)
		{
			try
            {
				zone.Paste();

			}
            catch (Exception E)
            {
				Data.AfficherMessage(E.Message, "err");

			}
		}

		void Btn_insererClick(object sender, EventArgs e)
		{

			try
			{
				// The image is pasted through the clipboard, which is cleared afterward, so
				// anything the user had copied is lost.
				Choixfile.FileName = "";
				Choixfile.Filter = "Images jpeg |*.jpg|Images png |*.png|Images tiff |*.tiff";
				// If the dialog is cancelled, FileName stays empty and Image.FromFile throws; the
				// error is displayed.
				Choixfile.ShowDialog();
				using (Image image = Image.FromFile(Choixfile.FileName))
				{
					Clipboard.SetImage(image);
					zone.Paste();
				}
				Choixfile.Dispose();
				Clipboard.Clear();
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}
		}

		void ZoneLinkClicked(object sender, LinkClickedEventArgs e)
		{
			try
			{
				// Opens the clicked link text with the system's default handler.
				Process.Start(e.LinkText);              //utilise pour sites web
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}
		}

		void Btn_lienfichierClick(object sender, EventArgs e)
		{
		}

		void FormEditeurMedicalLoad(object sender, EventArgs e)
		{
			try
			{
				// Reset here because LoadFile in the constructors fires TextChanged; the layout
				// matches FormEditeurMedicalSizeChanged.
				tem_modif = false;
				zone.Left = 10;
				zone.Top = 64;
				zone.Width = this.Width - 40;
				zone.Height = this.Height - 120;
				zone.RightMargin = zone.Width - 20;
				zone.SelectionIndent = 30;
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}
		}

		void Btn_fermerClick(object sender, EventArgs e)
		{

			try
			{
				// After a successful save tem_modif is false, so FormClosing does not ask again;
				// after No it stays set and FormClosing asks the same question.
				if (tem_modif)
				{
					if (MessageBox.Show("Voulez vous enregistrer les modifications apportées sur ce rapport ? ", "Confirmation Enregistrement", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
					{
						// Saves through the toolbar button so the same save path and messages are
						// used.
						btn_enregistrer.PerformClick();
					}
				}

				Close();
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}

		}

		void Btn_liste_valeurClick(object sender, EventArgs e)
		{
			try
			{
				// FormFiltrePatient returns the chosen patient in Id_pat_ret; 0 means none was
				// chosen and nothing changes.
				FormFiltrePatient f = new FormFiltrePatient();
				f.ShowDialog();
				if (f.Id_pat_ret == 0) return;
				// The path and patient id are set before loading, so they point at the chosen
				// patient; a patient without a report yet starts with an empty text.
				fichier_sortie = Directory.GetCurrentDirectory() + "\\rapport\\" + f.Id_pat_ret.ToString() + ".rtf";
				id_pat_mem = f.Id_pat_ret;
				// Cleared first so the previous patient's text does not remain when the new one
				// has no file.
				zone.Clear();
				if (File.Exists(fichier_sortie)) zone.LoadFile(fichier_sortie, RichTextBoxStreamType.RichText);
				this.Text = "Edtiteur de Texte Médical :" + fichier_sortie;
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}
		}

		void Btn_enregistrerClick(object sender, EventArgs e)
		{
			try
			{
				// Overwrites the file at fichier_sortie; the rapport folder must already exist.
				zone.SaveFile(fichier_sortie, RichTextBoxStreamType.RichText);

				Data.AfficherMessage("Rapport enregistré avec succès", "inf");
				this.Text = "Edtiteur de Texte Médical :" + fichier_sortie;

				// Reached only when SaveFile did not throw.
				tem_modif = false;
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}

		}

		void Btn_imprimerClick(object sender, EventArgs e)
		{

			try
			{
				// Prints the saved file, not the editor content, so unsaved edits are not printed.
				if (choiximprimante.ShowDialog() != DialogResult.OK) return;
				string Imprimante = choiximprimante.PrinterSettings.PrinterName;
				Process proc = new Process();
				proc.EnableRaisingEvents = false;
				proc.StartInfo.Arguments = "\"" + Imprimante + "\"";
				// Quotes keep paths and printer names with spaces as single arguments; the PrintTo
				// verb passes the printer to the application registered for .rtf files.
				proc.StartInfo.FileName = "\"" + fichier_sortie + "\"";
				proc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
			    proc.StartInfo.Verb = "PrintTo";
				proc.StartInfo.CreateNoWindow = true;
				// Mono has no PrintTo verb: on Unix the saved report goes to lp on the chosen printer.
				if (Environment.OSVersion.Platform == PlatformID.Unix) { proc.StartInfo.Arguments = "-d \"" + Imprimante + "\" \"" + fichier_sortie.Replace('\\', '/') + "\""; proc.StartInfo.FileName = "lp"; }
				// on exécute l'impression
				proc.Start();
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}

		}

		void ZoneMouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				if (e.Button == MouseButtons.Right)
				{
					// Shows the menu at the click point, in zone coordinates.
					mymenu.Show(zone, e.Location);
				}
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}
		}

		void MymenuItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try
			{
				// Items without their own Click handler are matched by their display text, so
				// renaming "Date et Heure", "Diagnostic" or "Traitements" disables these branches;
				// every other item also raises this event but matches none.
				if (e.ClickedItem.ToString() == "Date et Heure")
				{

					// Uses the current culture's date and time format and replaces any selected
					// text.
					zone.SelectedText = DateTime.Now.ToString() + "\n";

				}

				if (e.ClickedItem.ToString() == "Diagnostic")
				{
					zone.SelectedText = "Diagnostique :\n";
				}

				if (e.ClickedItem.ToString() == "Traitements")
				{
					zone.SelectedText = "Traitements :\n";
				}

			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}


		}

		void EnvoyerVersUnDestinataireToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{
				FormClientEmail form = new FormClientEmail("Dossier Médical", fichier_sortie);
				form.ShowDialog();
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}

		}

		void MédicamentsPrescritsToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{
				DataSet ds1;

				// Builds the prescription block from columns by index: 4 is the number, 5 the
				// date, and 2 and 3 form each line.
				ds1 = Data.OrdreSqlDataSet("Select * From Req_Ligne_Ordonnance Where id_pat=" + id_pat_mem.ToString() + " and id_ord=" + id_ord_mem.ToString());
				DataRow[] tabligne = ds1.Tables[0].Select();
				string Texte = "";
				string Entete = "";
				for (int i = 0; i < tabligne.Length; i = i + 1)
				{
					if (i == 0)
					{
						Entete = "Ordonnance N° :" + tabligne[i][4].ToString() + " Date Etablissement : " + tabligne[i][5].ToString() + "\n\r";
					}

					// Two rows give the header followed by "\t1/ a : b" and "\t2/ c : d", each
					// ending in "\n\r".
					Texte = Texte + "\t" + (i + 1).ToString() + "/ " + tabligne[i][2].ToString() + " : " + tabligne[i][3].ToString() + "\n\r";

				}
				// With no rows the text is empty, SetText throws and the error is displayed;
				// otherwise the text replaces the clipboard content.
				Clipboard.SetText(Entete + Texte);
				zone.SelectedText = Clipboard.GetText();

			}
			catch (Exception E)
			{

				Data.AfficherMessage(E.Message, "err");

			}

		}

		void Btn_annulerClick(object sender, EventArgs e)
		{

			try
			{
				zone.Undo();

			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");
			}
		}

		void Btn_refaireClick(object sender, EventArgs e)
		{

			try
			{
				zone.Redo();

			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");
			}
		}

		void FormEditeurMedicalFormClosing(object sender, FormClosingEventArgs e)
		{

			try
			{
				// Choosing No lets the form close and discards the edits.
				if (tem_modif)
				{
					if (MessageBox.Show("Voulez vous enregistrer les modifications apportées sur ce fichier ? ", "Confirmation Enregistrement", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
					{
						btn_enregistrer.PerformClick();
						// A failed save leaves tem_modif set: the editor stays open with its text.
						if (tem_modif) e.Cancel = true;
					}
				}


			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");
			}
		}

		void ZoneKeyPress(object sender, KeyPressEventArgs e)
		{
			// Also set in case a key is pressed without changing the text.
			tem_modif = true;
		}

		void FormEditeurMedicalActivated(object sender, EventArgs e)
		{
			// Load already marks the freshly loaded report unmodified; coming back from another
			// window or dialog keeps the user's edits flagged, so closing still offers to save.

		}

		void ZoneTextChanged(object sender, EventArgs e)
		{
			// Fires for programmatic changes too, including LoadFile and every menu insert.
			tem_modif = true;
		}

		void CompteRenduAnalyseToolStripMenuItemClick(object sender, EventArgs e)
		{

			try
			{
               
				DataSet ds1;

				// Lab lines use column 3 for the exam number, 4 for its date and 2 for each line.
				ds1 = Data.OrdreSqlDataSet("Select * From Req_Ligne_Examen_Bio Where id_pat=" + id_pat_mem.ToString() + " and id_ex_bio=" + id_exam_mem.ToString());
				DataRow[] tabligne = ds1.Tables[0].Select();
				string Texte = "";
				string Entete = "";
				for (int i = 0; i < tabligne.Length; i = i + 1)
				{
					if (i == 0)
					{
						Entete = "Examen Biologique N° :" + tabligne[i][3].ToString() + " Date Etablissement : " + tabligne[i][4].ToString() + "\n\r";
					}

					Texte = Texte + "\t" + (i + 1).ToString() + "/ " + tabligne[i][2].ToString() + "\n\r";

				}
				Examen_bio x = new Examen_bio();
				x.Id_ex_bio = id_exam_mem;
				// Data.RechercheId fills the exam from its id, and its result is appended after
				// the lines.
				Data.RechercheId(x);
				Clipboard.SetText(Entete + Texte + "Résultat de l'Examen :" + x.Resultat_ex_bio + "\n\r");
				zone.SelectedText = Clipboard.GetText();

				x = null;

			}
			catch (Exception E)
			{

				Data.AfficherMessage(E.Message, "err");

			}



		}

		void InformationsDuPatientToolStripMenuItemClick(object sender, EventArgs e)
		{

			try
			{
				Patient p = new Patient();
				p.Id_pat = id_pat_mem;
				// Looks up id_pat_mem, which is 0 after close-file.
				Data.RechercheId(p);
				string Texte = "";
				Texte = Texte + "Informations Patient\n\r";
				Texte = Texte + "\tId Système :" + p.Id_pat.ToString() + "\n\r";
				Texte = Texte + "\tNom et Prénom :" + p.Nom_prenom + "\n\r";
				Texte = Texte + "\tDate de naissance :" + p.Date_nais.ToString() + "\n\r";
				Texte = Texte + "\tStatut :" + p.Statut + "\n\r";
				Texte = Texte + "\tVille :" + p.Ville + "\n\r";
				Texte = Texte + "\tTéléphone :" + p.Telephone + "\n\r";

				zone.SelectedText = Texte;

			}
			catch (Exception E)
			{

				Data.AfficherMessage(E.Message, "err");

			}


		}

		void Btn_enreg_modelClick(object sender, EventArgs e)
		{

			// Only shows the name panel; Btn_okClick does the save.
			pan_save_model.Visible = true;

		}

		void Btn_okClick(object sender, EventArgs e)
		{
			try
			{
				// The name is trimmed: "lettre " gives <cwd>\model\lettre.rtf.
				string dossier_model = Directory.GetCurrentDirectory() + "\\model\\" + txt_nom_model.Text.Trim() + ".rtf";
				zone.SaveFile(dossier_model);
				Data.AfficherMessage("Modèle enregistré avec succès", "inf");
				this.Text =  "Edtiteur de Texte Médical :" + dossier_model;
				// fichier_sortie is not changed, so Enregistrer still writes the file that was
				// open before.
				tem_modif = false;
				pan_save_model.Visible = false;
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}
		}

		void Btn_ouvrir_modelClick(object sender, EventArgs e)
		{
			try
			{
				Choixfile.InitialDirectory = Directory.GetCurrentDirectory() + "\\model\\";
				Choixfile.Filter = "Modèle |*.RTF";

				Choixfile.FileName = "";


				Choixfile.ShowDialog();
				// A cancelled dialog leaves FileName empty, LoadFile throws and nothing below
				// runs.
				zone.LoadFile(Choixfile.FileName);
				// The model name is the file name without its folder and extension:
				// C:\app\model\lettre.rtf gives "lettre", wherever the file was picked.
				model_sortie = Path.GetFileNameWithoutExtension(Choixfile.FileName);
				txt_nom_model.Text = model_sortie;
				this.Text = "Edtiteur de Texte Médical :" + Choixfile.FileName;
				// From here Enregistrer writes back into the model file instead of a patient
				// report.
				fichier_sortie = Choixfile.FileName;
				tem_modif = false;
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");
			}
		}

		//pour le dernier examen radio du patient
		void CompteRenduExamenRadiologiqueToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{


				DataSet ds1;

				// Same construction as the lab report, with the radiology view and result.
				ds1 = Data.OrdreSqlDataSet("Select * From Req_Ligne_Examen_Rad Where id_pat=" + id_pat_mem.ToString() + " and id_ex_rad=" + id_exam_mem.ToString());
				DataRow[] tabligne = ds1.Tables[0].Select();
				string Texte = "";
				string Entete = "";
				for (int i = 0; i < tabligne.Length; i = i + 1)
				{
					if (i == 0)
					{
						Entete = "Examen Radiologique N° :" + tabligne[i][3].ToString() + " Date Etablissement : " + tabligne[i][4].ToString() + "\n\r";
					}

					Texte = Texte + "\t" + (i + 1).ToString() + "/ " + tabligne[i][2].ToString() + "\n\r";

				}
				Examen_rad x = new Examen_rad();
				x.Id_ex_rad = id_exam_mem;
				Data.RechercheId(x);
				Clipboard.SetText(Entete + Texte + "Résultat de l'Examen :" + x.Resultat_ex_rad + "\n\r");
				zone.SelectedText = Clipboard.GetText();

				x = null;

			}
			catch (Exception E)
			{

				Data.AfficherMessage(E.Message, "err");

			}

		}

		void InformationsProfessionnelDeSantéToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{
				//récupérer le praticien
				long id_praticien=0;
			    // Reads parametre.xml from the current directory; the last MEDECIN element's
			    // valeur wins, and without one the id stays 0.
			    XmlTextReader lecteur = new XmlTextReader("parametre.xml");
				// Without a resolver, no external DTD or entity is fetched.
				lecteur.XmlResolver = null;
				while (lecteur.Read())
				{
					if ((lecteur.NodeType == XmlNodeType.Element) && (lecteur.Name != "document"))
					{
						if (lecteur.Name == "MEDECIN")
						{
							// long.Parse throws when the attribute is missing or not a number, and
							// the error is displayed.
							id_praticien = long.Parse(lecteur.GetAttribute("valeur"));
						}
					}

				}
				lecteur.Close();

				Praticien p = new Praticien();
				p.Id_pra = id_praticien;
				Data.RechercheId(p);
				string Texte = "";
				Texte = Texte +  "\t" + p.Nom_pra + "\n\r";
				Texte = Texte + "\t"+ p.Specialite_pra +   "\n\r";
				Texte = Texte + "\t" + p.Desc_specialite + "\n\r";
				Texte = Texte + "\t" + p.Tel_pra + "\n\r";
				Texte = Texte + "\t" + p.Email_pra + "\n\r";

                zone.SelectedText = Texte;
				

				p = null;


			}
			catch (Exception E)
			{

				Data.AfficherMessage(E.Message, "err");

			}

		}

		void FermerLeFichierEnCoursToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{
				// Replacing the whole text fires TextChanged, so tem_modif is set after clearing.
				zone.SelectAll();
				zone.SelectedText = "";
				this.Text = "Edtiteur de Texte Médical";
				fichier_sortie = model_sortie = "";
				// Patient-based inserts then look up id 0.
				id_pat_mem = 0;
				


			}
			catch (Exception E)
			{

				Data.AfficherMessage(E.Message, "err");

			}

		}

		void InsertionEntêteToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{
                //lecture de la structure principale
				Ps r_ps = new Ps();
				Praticien p = new Praticien();
				// The header always uses practitioner 1, unlike the practitioner item, which reads
				// parametre.xml.
				p.Id_pra = 1; //recuperation de la structure par défaut
				Data.RechercheId(p);
				// The structure is found through the practitioner's Id_ps.
				r_ps.Id_ps = p.Id_ps;
				Data.RechercheId(r_ps);
				string Texte = "";
				Texte = Texte + "\t" + r_ps.Nom_rs_ps + "\n\r";
				Texte = Texte + "\t" + p.Specialite_pra + "\n\r";
				Texte = Texte + "\t" + p.Desc_specialite + "\n\r";
				Texte = Texte + "\t" + r_ps.Adresse_ps + "\n\r";
				Texte = Texte + "\t" + r_ps.Tel_ps + "\n\r";
				Texte = Texte + "\t" + r_ps.Email_ps + "\n\r";

				zone.SelectedText = Texte;

				r_ps = null;
				p = null;
			}
			catch (Exception E)
			{

				Data.AfficherMessage(E.Message, "err");

			}

		}

		//enregistrement audio
		void enregistrement_audio_Click(object sender, EventArgs e)
		{
			try
			{

				// The recorder receives the patient id and returns the recorded file path in
				// FicAudioRet.
				FormEnregistrementAudio f = new FormEnregistrementAudio(id_pat_mem);
				f.ShowDialog();
				string fic_audio = f.FicAudioRet;
				fic_audio = fic_audio.Replace("/", "\\");
				// "C:/audio/12.wav" becomes "file:\C:\audio\12.wav".
				fic_audio = "file:\\" + fic_audio.Trim();
                // The label is inserted bold and blue, then the style is set back to regular black
                // so the pasted path follows in normal text.
                zone.SelectionFont = new Font (zone.Font, FontStyle.Bold);
				zone.SelectionColor = Color.Blue;
				zone.SelectedText =   " 🎵 Fichier Audio: ";
				zone.SelectionFont = new Font(zone.Font, FontStyle.Regular);
				zone.SelectionColor = Color.Black;
				// The path is pasted through the clipboard, which is then cleared.
				Clipboard.SetText(fic_audio);
				zone.Paste();
				Choixfile.Dispose();
				Clipboard.Clear();
			}
			catch (Exception E)
			{
				Data.AfficherMessage(E.Message, "err");

			}
		}

        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, which was created with this container;
            // base.Dispose releases the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		//interface
        void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditeurMedical));
			this.zone = new RichTextBox();
			this.toolStrip1 = new ToolStrip();
			this.btn_enregistrer = new ToolStripButton();
			this.btn_enreg_model = new ToolStripButton();
			this.btn_liste_valeur = new ToolStripButton();
			this.btn_ouvrir_model = new ToolStripButton();
			this.btn_imprimer = new ToolStripButton();
			this.btn_copier = new ToolStripButton();
			this.btn_coller = new ToolStripButton();
			this.btn_annuler = new ToolStripButton();
			this.btn_refaire = new ToolStripButton();
			this.btn_tailleplus = new ToolStripButton();
			this.btn_taillemoins = new ToolStripButton();
			this.btn_gras = new ToolStripButton();
			this.btn_souligner = new ToolStripButton();
			this.btn_couleur = new ToolStripButton();
			this.btn_inserer = new ToolStripButton();
			this.btn_puce = new ToolStripButton();
			this.btn_left = new ToolStripButton();
			this.btn_centre = new ToolStripButton();
			this.btn_droite = new ToolStripButton();
			this.btn_retraitplus = new ToolStripButton();
			this.btn_retraitmoins = new ToolStripButton();
			this.enregistrement_audio = new ToolStripButton();
			this.btn_fermer = new ToolStripButton();
			this.Choixcolor = new ColorDialog();
			this.Choixfile = new OpenFileDialog();
			this.saveFile = new SaveFileDialog();
			this.mymenu = new ContextMenuStrip(this.components);
			this.informationsDuPatientToolStripMenuItem = new ToolStripMenuItem();
			this.informationsProfessionnelDeSantéToolStripMenuItem = new ToolStripMenuItem();
			this.insertionEntêteToolStripMenuItem = new ToolStripMenuItem();
			this.insérerDateEtHeureToolStripMenuItem = new ToolStripMenuItem();
			this.médicamentToolStripMenuItem = new ToolStripMenuItem();
			this.traitementsToolStripMenuItem = new ToolStripMenuItem();
			this.médicamentsPrescritsToolStripMenuItem = new ToolStripMenuItem();
			this.compteRenduAnalyseToolStripMenuItem = new ToolStripMenuItem();
			this.compteRenduExamenRadiologiqueToolStripMenuItem = new ToolStripMenuItem();
			this.envoyerVersUnDestinataireToolStripMenuItem = new ToolStripMenuItem();
			this.fermerLeFichierEnCoursToolStripMenuItem = new ToolStripMenuItem();
			this.choiximprimante = new PrintDialog();
			this.pan_save_model = new GroupBox();
			this.btn_ok = new Button();
			this.txt_nom_model = new System.Windows.Forms.TextBox();
			this.printersetup = new PageSetupDialog();
			this.toolStrip1.SuspendLayout();
			this.mymenu.SuspendLayout();
			this.pan_save_model.SuspendLayout();
			this.SuspendLayout();
			// 
			// zone
			// 
			this.zone.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.zone.Location = new System.Drawing.Point(0, 54);
			this.zone.Margin = new Padding(50, 50, 50, 50);
			this.zone.Name = "zone";
			this.zone.Size = new System.Drawing.Size(1236, 598);
			this.zone.TabIndex = 0;
			this.zone.Text = "";
			this.zone.WordWrap = false;
			this.zone.LinkClicked += new LinkClickedEventHandler(this.ZoneLinkClicked);
			this.zone.TextChanged += new EventHandler(this.ZoneTextChanged);
			this.zone.KeyPress += new KeyPressEventHandler(this.ZoneKeyPress);
			this.zone.MouseDown += new MouseEventHandler(this.ZoneMouseDown);
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {
			this.btn_enregistrer,
			this.btn_enreg_model,
			this.btn_liste_valeur,
			this.btn_ouvrir_model,
			this.btn_imprimer,
			this.btn_copier,
			this.btn_coller,
			this.btn_annuler,
			this.btn_refaire,
			this.btn_tailleplus,
			this.btn_taillemoins,
			this.btn_gras,
			this.btn_souligner,
			this.btn_couleur,
			this.btn_inserer,
			this.enregistrement_audio,
			this.btn_puce,
			this.btn_left,
			this.btn_centre,
			this.btn_droite,
			this.btn_retraitplus,
			this.btn_retraitmoins,
			this.btn_fermer});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = ToolStripRenderMode.Professional;
			this.toolStrip1.Size = new System.Drawing.Size(984, 39);
			this.toolStrip1.TabIndex = 17;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// btn_enregistrer
			// 
			this.btn_enregistrer.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_enregistrer.Image = ((System.Drawing.Image)(resources.GetObject("btn_enregistrer.Image")));
			this.btn_enregistrer.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_enregistrer.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_enregistrer.Name = "btn_enregistrer";
			this.btn_enregistrer.Size = new System.Drawing.Size(36, 36);
			this.btn_enregistrer.Text = "toolStripButton1";
			this.btn_enregistrer.ToolTipText = "Enregistrer";
			this.btn_enregistrer.Click += new System.EventHandler(this.Btn_enregistrerClick);
			// 
			// btn_enreg_model
			// 
			this.btn_enreg_model.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_enreg_model.Image = ((System.Drawing.Image)(resources.GetObject("btn_enreg_model.Image")));
			this.btn_enreg_model.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_enreg_model.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_enreg_model.Name = "btn_enreg_model";
			this.btn_enreg_model.Size = new System.Drawing.Size(36, 52);
			this.btn_enreg_model.Text = "toolStripButton1";
			this.btn_enreg_model.ToolTipText = "Enregistrer un Modèle";
			this.btn_enreg_model.Click += new System.EventHandler(this.Btn_enreg_modelClick);
			// 
			// btn_liste_valeur
			// 
			this.btn_liste_valeur.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_liste_valeur.Image = ((System.Drawing.Image)(resources.GetObject("btn_liste_valeur.Image")));
			this.btn_liste_valeur.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_liste_valeur.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_liste_valeur.Name = "btn_liste_valeur";
			this.btn_liste_valeur.Size = new System.Drawing.Size(36, 52);
			this.btn_liste_valeur.Text = "toolStripButton1";
			this.btn_liste_valeur.ToolTipText = "Ouvrir un Dossier Médical";
			this.btn_liste_valeur.Click += new System.EventHandler(this.Btn_liste_valeurClick);
			// 
			// btn_ouvrir_model
			// 
			this.btn_ouvrir_model.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_ouvrir_model.Image = ((System.Drawing.Image)(resources.GetObject("btn_ouvrir_model.Image")));
			this.btn_ouvrir_model.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_ouvrir_model.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_ouvrir_model.Name = "btn_ouvrir_model";
			this.btn_ouvrir_model.Size = new System.Drawing.Size(36, 36);
			this.btn_ouvrir_model.Text = "toolStripButton1";
			this.btn_ouvrir_model.ToolTipText = "Ouvrir un Modèle";
			this.btn_ouvrir_model.Click += new System.EventHandler(this.Btn_ouvrir_modelClick);
			// 
			// btn_imprimer
			// 
			this.btn_imprimer.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_imprimer.Image = ((System.Drawing.Image)(resources.GetObject("btn_imprimer.Image")));
			this.btn_imprimer.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_imprimer.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_imprimer.Name = "btn_imprimer";
			this.btn_imprimer.Size = new System.Drawing.Size(36, 36);
			this.btn_imprimer.Text = "toolStripButton1";
			this.btn_imprimer.ToolTipText = "Imprimer";
			this.btn_imprimer.Click += new System.EventHandler(this.Btn_imprimerClick);
			// 
			// btn_copier
			// 
			this.btn_copier.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_copier.Image = ((System.Drawing.Image)(resources.GetObject("btn_copier.Image")));
			this.btn_copier.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_copier.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_copier.Name = "btn_copier";
			this.btn_copier.Size = new System.Drawing.Size(36, 52);
			this.btn_copier.Text = "toolStripButton1";
			this.btn_copier.ToolTipText = "Copier";
			this.btn_copier.Click += new System.EventHandler(this.Btn_copierClick);
			// 
			// btn_coller
			// 
			this.btn_coller.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_coller.Image = ((System.Drawing.Image)(resources.GetObject("btn_coller.Image")));
			this.btn_coller.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_coller.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_coller.Name = "btn_coller";
			this.btn_coller.Size = new System.Drawing.Size(36, 52);
			this.btn_coller.Text = "toolStripButton1";
			this.btn_coller.ToolTipText = "Coller";
			this.btn_coller.Click += new System.EventHandler(this.Btn_collerClick);
			// 
			// btn_annuler
			// 
			this.btn_annuler.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_annuler.Image = ((System.Drawing.Image)(resources.GetObject("btn_annuler.Image")));
			this.btn_annuler.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_annuler.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_annuler.Name = "btn_annuler";
			this.btn_annuler.Size = new System.Drawing.Size(36, 52);
			this.btn_annuler.Text = "toolStripButton1";
			this.btn_annuler.ToolTipText = "Annuler";
			this.btn_annuler.Click += new System.EventHandler(this.Btn_annulerClick);
			// 
			// btn_refaire
			// 
			this.btn_refaire.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_refaire.Image = ((System.Drawing.Image)(resources.GetObject("btn_refaire.Image")));
			this.btn_refaire.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_refaire.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_refaire.Name = "btn_refaire";
			this.btn_refaire.Size = new System.Drawing.Size(36, 52);
			this.btn_refaire.Text = "toolStripButton1";
			this.btn_refaire.ToolTipText = "Refaire";
			this.btn_refaire.Click += new System.EventHandler(this.Btn_refaireClick);
			// 
			// btn_tailleplus
			// 
			this.btn_tailleplus.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_tailleplus.Image = ((System.Drawing.Image)(resources.GetObject("btn_tailleplus.Image")));
			this.btn_tailleplus.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_tailleplus.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_tailleplus.Name = "btn_tailleplus";
			this.btn_tailleplus.Size = new System.Drawing.Size(36, 52);
			this.btn_tailleplus.Text = "toolStripButton1";
			this.btn_tailleplus.ToolTipText = "Augmenter la Taille";
			this.btn_tailleplus.Click += new System.EventHandler(this.Btn_tailleplusClick);
			// 
			// btn_taillemoins
			// 
			this.btn_taillemoins.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_taillemoins.Image = ((System.Drawing.Image)(resources.GetObject("btn_taillemoins.Image")));
			this.btn_taillemoins.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_taillemoins.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_taillemoins.Name = "btn_taillemoins";
			this.btn_taillemoins.Size = new System.Drawing.Size(36, 52);
			this.btn_taillemoins.Text = "toolStripButton1";
			this.btn_taillemoins.ToolTipText = "Déminuer la Taille";
			this.btn_taillemoins.Click += new System.EventHandler(this.Btn_taillemoinsClick);
			// 
			// btn_gras
			// 
			this.btn_gras.BackColor = System.Drawing.SystemColors.Control;
			this.btn_gras.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_gras.Image = ((System.Drawing.Image)(resources.GetObject("btn_gras.Image")));
			this.btn_gras.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_gras.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_gras.Name = "btn_gras";
			this.btn_gras.Size = new System.Drawing.Size(36, 52);
			this.btn_gras.Text = "toolStripButton1";
			this.btn_gras.ToolTipText = "Gras";
			this.btn_gras.Click += new System.EventHandler(this.Btn_grasClick);
			// 
			// btn_souligner
			// 
			this.btn_souligner.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_souligner.Image = ((System.Drawing.Image)(resources.GetObject("btn_souligner.Image")));
			this.btn_souligner.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_souligner.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_souligner.Name = "btn_souligner";
			this.btn_souligner.Size = new System.Drawing.Size(36, 52);
			this.btn_souligner.Text = "toolStripButton1";
			this.btn_souligner.ToolTipText = "Souligné";
			this.btn_souligner.Click += new System.EventHandler(this.Btn_soulignerClick);
			// 
			// btn_couleur
			// 
			this.btn_couleur.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_couleur.Image = ((System.Drawing.Image)(resources.GetObject("btn_couleur.Image")));
			this.btn_couleur.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_couleur.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_couleur.Name = "btn_couleur";
			this.btn_couleur.Size = new System.Drawing.Size(36, 52);
			this.btn_couleur.Text = "toolStripButton1";
			this.btn_couleur.ToolTipText = "Couleur du Texte";
			this.btn_couleur.Click += new System.EventHandler(this.Btn_couleurClick);
			// 
			// btn_inserer
			// 
			this.btn_inserer.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_inserer.Image = ((System.Drawing.Image)(resources.GetObject("btn_inserer.Image")));
			this.btn_inserer.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_inserer.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_inserer.Name = "btn_inserer";
			this.btn_inserer.Size = new System.Drawing.Size(36, 52);
			this.btn_inserer.Text = "toolStripButton1";
			this.btn_inserer.ToolTipText = "Insérer une image";
			this.btn_inserer.Click += new System.EventHandler(this.Btn_insererClick);
			// 
			// btn_puce
			// 
			this.btn_puce.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_puce.Image = ((System.Drawing.Image)(resources.GetObject("btn_puce.Image")));
			this.btn_puce.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_puce.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_puce.Name = "btn_puce";
			this.btn_puce.Size = new System.Drawing.Size(36, 52);
			this.btn_puce.Text = "toolStripButton1";
			this.btn_puce.ToolTipText = "Liste à puce";
			this.btn_puce.Click += new System.EventHandler(this.Btn_puceClick);
			// 
			// btn_left
			// 
			this.btn_left.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_left.Image = ((System.Drawing.Image)(resources.GetObject("btn_left.Image")));
			this.btn_left.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_left.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_left.Name = "btn_left";
			this.btn_left.Size = new System.Drawing.Size(36, 52);
			this.btn_left.Text = "toolStripButton1";
			this.btn_left.ToolTipText = "Alignement gauche";
			this.btn_left.Click += new System.EventHandler(this.Btn_leftClick);
			// 
			// btn_centre
			// 
			this.btn_centre.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_centre.Image = ((System.Drawing.Image)(resources.GetObject("btn_centre.Image")));
			this.btn_centre.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_centre.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_centre.Name = "btn_centre";
			this.btn_centre.Size = new System.Drawing.Size(36, 52);
			this.btn_centre.Text = "toolStripButton1";
			this.btn_centre.ToolTipText = "Alignement au centre";
			this.btn_centre.Click += new System.EventHandler(this.Btn_centreClick);
			// 
			// btn_droite
			// 
			this.btn_droite.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_droite.Image = ((System.Drawing.Image)(resources.GetObject("btn_droite.Image")));
			this.btn_droite.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_droite.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_droite.Name = "btn_droite";
			this.btn_droite.Size = new System.Drawing.Size(36, 52);
			this.btn_droite.Text = "toolStripButton1";
			this.btn_droite.ToolTipText = "Alignement droite";
			this.btn_droite.Click += new System.EventHandler(this.Btn_droiteClick);
			// 
			// btn_retraitplus
			// 
			this.btn_retraitplus.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_retraitplus.Image = ((System.Drawing.Image)(resources.GetObject("btn_retraitplus.Image")));
			this.btn_retraitplus.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_retraitplus.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_retraitplus.Name = "btn_retraitplus";
			this.btn_retraitplus.Size = new System.Drawing.Size(36, 52);
			this.btn_retraitplus.Text = "toolStripButton1";
			this.btn_retraitplus.ToolTipText = "Retrait à droite";
			this.btn_retraitplus.Click += new System.EventHandler(this.Btn_retraitplusClick);
			// 
			// btn_retraitmoins
			// 
			this.btn_retraitmoins.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_retraitmoins.Image = ((System.Drawing.Image)(resources.GetObject("btn_retraitmoins.Image")));
			this.btn_retraitmoins.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_retraitmoins.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_retraitmoins.Name = "btn_retraitmoins";
			this.btn_retraitmoins.Size = new System.Drawing.Size(36, 52);
			this.btn_retraitmoins.Text = "toolStripButton1";
			this.btn_retraitmoins.ToolTipText = "Retrait à gauche";
			this.btn_retraitmoins.Click += new System.EventHandler(this.Btn_retraitmoinsClick);
			// 
			// enregistrement_audio
			// 
			this.enregistrement_audio.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.enregistrement_audio.Image = ((System.Drawing.Image)(resources.GetObject("enregistrement_audio.Image")));
			this.enregistrement_audio.ImageScaling = ToolStripItemImageScaling.None;
			this.enregistrement_audio.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.enregistrement_audio.Name = "enregistrement_audio";
			this.enregistrement_audio.Size = new System.Drawing.Size(36, 36);
			this.enregistrement_audio.Text = "toolStripButton1";
			this.enregistrement_audio.ToolTipText = "Enregistrement audio";
			this.enregistrement_audio.Click += new System.EventHandler(this.enregistrement_audio_Click);
			// 
			// btn_fermer
			// 
			this.btn_fermer.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btn_fermer.Image = ((System.Drawing.Image)(resources.GetObject("btn_fermer.Image")));
			this.btn_fermer.ImageScaling = ToolStripItemImageScaling.None;
			this.btn_fermer.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_fermer.Name = "btn_fermer";
			this.btn_fermer.Size = new System.Drawing.Size(36, 36);
			this.btn_fermer.Text = "toolStripButton1";
			this.btn_fermer.ToolTipText = "Fermer";
			this.btn_fermer.Click += new System.EventHandler(this.Btn_fermerClick);
			// 
			// Choixfile
			// 
			this.Choixfile.FileName = "openFileDialog1";
			this.Choixfile.Filter = "Images jpeg |*.jpg|Images png |*.png|Images tiff |*.tiff";
			// 
			// mymenu
			// 
			this.mymenu.Items.AddRange(new ToolStripItem[] {
			this.informationsDuPatientToolStripMenuItem,
			this.informationsProfessionnelDeSantéToolStripMenuItem,
			this.insertionEntêteToolStripMenuItem,
			this.insérerDateEtHeureToolStripMenuItem,
			this.médicamentToolStripMenuItem,
			this.traitementsToolStripMenuItem,
			this.médicamentsPrescritsToolStripMenuItem,
			this.compteRenduAnalyseToolStripMenuItem,
			this.compteRenduExamenRadiologiqueToolStripMenuItem,
			this.envoyerVersUnDestinataireToolStripMenuItem,
			this.fermerLeFichierEnCoursToolStripMenuItem});
			this.mymenu.Name = "mymenu";
			this.mymenu.Size = new System.Drawing.Size(279, 246);
			this.mymenu.ItemClicked += new ToolStripItemClickedEventHandler(this.MymenuItemClicked);
			// 
			// informationsDuPatientToolStripMenuItem
			// 
			this.informationsDuPatientToolStripMenuItem.Name = "informationsDuPatientToolStripMenuItem";
			this.informationsDuPatientToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
			this.informationsDuPatientToolStripMenuItem.Text = "Informations du Patient";
			this.informationsDuPatientToolStripMenuItem.Click += new System.EventHandler(this.InformationsDuPatientToolStripMenuItemClick);
			// 
			// informationsProfessionnelDeSantéToolStripMenuItem
			// 
			this.informationsProfessionnelDeSantéToolStripMenuItem.Name = "informationsProfessionnelDeSantéToolStripMenuItem";
			this.informationsProfessionnelDeSantéToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
			this.informationsProfessionnelDeSantéToolStripMenuItem.Text = "Informations Professionnel de Santé";
			this.informationsProfessionnelDeSantéToolStripMenuItem.Click += new System.EventHandler(this.InformationsProfessionnelDeSantéToolStripMenuItemClick);
			// 
			// insertionEntêteToolStripMenuItem
			// 
			this.insertionEntêteToolStripMenuItem.Name = "insertionEntêteToolStripMenuItem";
			this.insertionEntêteToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
			this.insertionEntêteToolStripMenuItem.Text = "Insertion Entête";
			this.insertionEntêteToolStripMenuItem.Click += new System.EventHandler(this.InsertionEntêteToolStripMenuItemClick);
			// 
			// insérerDateEtHeureToolStripMenuItem
			// 
			this.insérerDateEtHeureToolStripMenuItem.Name = "insérerDateEtHeureToolStripMenuItem";
			this.insérerDateEtHeureToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
			this.insérerDateEtHeureToolStripMenuItem.Text = "Date et Heure";
			// 
			// médicamentToolStripMenuItem
			// 
			this.médicamentToolStripMenuItem.Name = "médicamentToolStripMenuItem";
			this.médicamentToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
			this.médicamentToolStripMenuItem.Text = "Diagnostic";
			// 
			// traitementsToolStripMenuItem
			// 
			this.traitementsToolStripMenuItem.Name = "traitementsToolStripMenuItem";
			this.traitementsToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
			this.traitementsToolStripMenuItem.Text = "Traitements";
			// 
			// médicamentsPrescritsToolStripMenuItem
			// 
			this.médicamentsPrescritsToolStripMenuItem.Name = "médicamentsPrescritsToolStripMenuItem";
			this.médicamentsPrescritsToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
			this.médicamentsPrescritsToolStripMenuItem.Text = "Médicaments Prescrits";
			this.médicamentsPrescritsToolStripMenuItem.Click += new System.EventHandler(this.MédicamentsPrescritsToolStripMenuItemClick);
			// 
			// compteRenduAnalyseToolStripMenuItem
			// 
			this.compteRenduAnalyseToolStripMenuItem.Name = "compteRenduAnalyseToolStripMenuItem";
			this.compteRenduAnalyseToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
			this.compteRenduAnalyseToolStripMenuItem.Text = "Compte Rendu : Analyse";
			this.compteRenduAnalyseToolStripMenuItem.Click += new System.EventHandler(this.CompteRenduAnalyseToolStripMenuItemClick);
			// 
			// compteRenduExamenRadiologiqueToolStripMenuItem
			// 
			this.compteRenduExamenRadiologiqueToolStripMenuItem.Name = "compteRenduExamenRadiologiqueToolStripMenuItem";
			this.compteRenduExamenRadiologiqueToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
			this.compteRenduExamenRadiologiqueToolStripMenuItem.Text = "Compte Rendu : Examen Radiologique";
			this.compteRenduExamenRadiologiqueToolStripMenuItem.Click += new System.EventHandler(this.CompteRenduExamenRadiologiqueToolStripMenuItemClick);
			// 
			// envoyerVersUnDestinataireToolStripMenuItem
			// 
			this.envoyerVersUnDestinataireToolStripMenuItem.Name = "envoyerVersUnDestinataireToolStripMenuItem";
			this.envoyerVersUnDestinataireToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
			this.envoyerVersUnDestinataireToolStripMenuItem.Text = "Envoyer vers un Destinataire";
			this.envoyerVersUnDestinataireToolStripMenuItem.Click += new System.EventHandler(this.EnvoyerVersUnDestinataireToolStripMenuItemClick);
			// 
			// fermerLeFichierEnCoursToolStripMenuItem
			// 
			this.fermerLeFichierEnCoursToolStripMenuItem.Name = "fermerLeFichierEnCoursToolStripMenuItem";
			this.fermerLeFichierEnCoursToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
			this.fermerLeFichierEnCoursToolStripMenuItem.Text = "Fermer le fichier en cours";
			this.fermerLeFichierEnCoursToolStripMenuItem.Click += new System.EventHandler(this.FermerLeFichierEnCoursToolStripMenuItemClick);
			// 
			// choiximprimante
			// 
			this.choiximprimante.UseEXDialog = true;
			// 
			// pan_save_model
			// 
			this.pan_save_model.Controls.Add(this.btn_ok);
			this.pan_save_model.Controls.Add(this.txt_nom_model);
			this.pan_save_model.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.pan_save_model.ForeColor = System.Drawing.Color.Green;
			this.pan_save_model.Location = new System.Drawing.Point(354, 238);
			this.pan_save_model.Name = "pan_save_model";
			this.pan_save_model.Size = new System.Drawing.Size(543, 112);
			this.pan_save_model.TabIndex = 18;
			this.pan_save_model.TabStop = false;
			this.pan_save_model.Text = "Saisir le Nom du Modèle";
			this.pan_save_model.Visible = false;
			// 
			// btn_ok
			// 
			this.btn_ok.Location = new System.Drawing.Point(233, 69);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(75, 23);
			this.btn_ok.TabIndex = 1;
			this.btn_ok.Text = "OK";
			this.btn_ok.UseVisualStyleBackColor = true;
			this.btn_ok.Click += new System.EventHandler(this.Btn_okClick);
			// 
			// txt_nom_model
			// 
			this.txt_nom_model.Location = new System.Drawing.Point(27, 34);
			this.txt_nom_model.Name = "txt_nom_model";
			this.txt_nom_model.Size = new System.Drawing.Size(489, 22);
			this.txt_nom_model.TabIndex = 0;
			// 
			// FormEditeurMedical
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(984, 661);
			this.Controls.Add(this.pan_save_model);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.zone);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormEditeurMedical";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Editeur de Texte Médical";
			this.Activated += new System.EventHandler(this.FormEditeurMedicalActivated);
			this.FormClosing += new FormClosingEventHandler(this.FormEditeurMedicalFormClosing);
			this.Load += new System.EventHandler(this.FormEditeurMedicalLoad);
			this.SizeChanged += new System.EventHandler(this.FormEditeurMedicalSizeChanged);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.mymenu.ResumeLayout(false);
			this.pan_save_model.ResumeLayout(false);
			this.pan_save_model.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
