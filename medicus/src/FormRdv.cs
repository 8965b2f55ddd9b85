/*
 * Keeps an appointment book one day at a time: a grid of 52 quarter-hour slots is generated empty
 * or loaded from the rdv table for the date in txt_date_choisi, then slots are booked or freed in
 * the grid. Saving deletes that day's rows and inserts every slot again. A slot is free when its
 * patient ID cell is "0" and its name "vide"; booked rows are goldenrod. Patient fields come from
 * a search dialog or an ID lookup. Printing goes XML, then XSL-FO, then PDF, and SMS confirmations
 * go to a modem through AT commands on a serial port.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using MelreNo;
using System.Xml;
using System.Xml.Xsl;
using System.IO.Ports;
using System.Threading;

namespace medicus
{
	/// <summary>
	/// Gestion des rendez-vous.
	/// </summary> 
	public class FormRdv : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupe1;
		/// <summary>
		/// Practitioner loaded with Id_pra 1 in FormRdvLoad; send_sms reads its name and phone for
		/// the message footer.
		/// </summary>
		public Praticien myps =new Praticien();

		public FormRdv()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
		}
		void Btn_fermerClick(object sender, System.EventArgs e)
		{
			this.Close();
		}
	
		void Btn_liste_valeurClick(object sender, System.EventArgs e)
		{
		
			try
			{
				// Both fields are cleared first, so if the dialog or the lookup fails they don't
				// keep a previous patient.
				txt_id_pat.Text="";txt_nom.Text="";
			 FormFiltrePatient form = new FormFiltrePatient(txt_identif.Text.Trim());
            form.ShowDialog();
            // The ID chosen in the dialog goes into txt_id_pat, and the search click below then
            // fills the name and phone from it.
            txt_id_pat.Text=form.Id_pat_ret.ToString();
            form.Dispose();
            btn_rechercher.PerformClick();
			}
			catch (Exception ex) 
			{
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		void Btn_rechercherClick(object sender, System.EventArgs e)
		{
			try
			{
				Patient mypat =new Patient();
				// A non-numeric ID throws here and ends in the catch's error message.
				mypat.Id_pat=long.Parse(txt_id_pat.Text);
				Data.RechercheId(mypat);
				// A null name after the lookup is the only sign used for "no such patient".
				if (mypat.Nom_prenom==null)
				{
					Data.AfficherMessage("Patient inexistant, vérifiez l'ID saisi !!!","exc");
					mypat=null;
					return;
				}
				txt_nom.Text=mypat.Nom_prenom;
				txt_tel.Text=mypat.Telephone;
				mypat=null;
			}
			catch (Exception er) 
			{
				Data.AfficherMessage(er.Message,"err");
			}
		
		}
		void FormRdvLoad(object sender, System.EventArgs e)
		{
			
			// "0" and "vide" are the free-slot markers used throughout the grid, so the form opens
			// with no patient selected.
			txt_id_pat.Text="0";
			txt_nom.Text="vide";
			txt_identif.Text="";
			txt_identif.Focus();
			try
			{
				// Only practitioner 1 is loaded; its data feeds every SMS sent from this form.
				myps.Id_pra=1;
				Data.RechercheId(myps);
				// Fills the port combo with the machine's serial ports; Btn_smsClick opens
				// whichever name is typed or picked there.
				foreach (string myport in System.IO.Ports.SerialPort.GetPortNames())
				{
					txt_port.Items.Add(myport);
				}			
			}
			catch (Exception ert) 
			{
				Data.AfficherMessage(ert.Message,"err");
			}
			
		}
		void Btn_calendrierClick(object sender, System.EventArgs e)
		{
			try
			{
				lst_rdv.Rows.Clear();
				// The chosen date is reformatted as day-first text; the time part of the picker
				// value is dropped.
				string mydate_rdv=DateTime.Parse(txt_date_choisi.Text).ToString("dd/MM/yyyy");
				
				//attribution des heures
				string[] tabheure=new string[52];
				int compt=0;
				// Hours 8 to 20 times minutes 0, 15, 30 and 45 give 13 × 4 = 52 entries, exactly
				// the array size, ending at 20:45.
				for(int hour=8;hour<21;hour++)
				{
					for (int min=0;min<46;min=min+15)
					{
						tabheure[compt]=hour.ToString().PadLeft(2,'0') +":"+min.ToString().PadLeft(2,'0');
						compt=compt+1;
					}
				}
				
				//chargement de la liste des rendez vous
				for (int cpt = 0; cpt < 52; cpt++)
				{
					// Columns are N°, date-time text, patient ID and name; e.g. cpt 0 becomes row
					// 1 at "08:00" with "0"/"vide", and cpt 51 becomes row 52 at "20:45".
					lst_rdv.Rows.Add((cpt+1) ,mydate_rdv +" "+ tabheure[cpt],0,"vide");
				}
			}
			catch (Exception er)
			{
				
				Data.AfficherMessage( er.Message,"err");
			}
			
		
		}
		void CalendrierValueChanged(object sender, System.EventArgs e)
		{
			
			// txt_date_choisi is the only date source that the generate, delete and reload actions
			// parse; save and print take the day of the grid's rows.
			txt_date_choisi.Text=this.calendrier.Value.ToString();	
		}
		void Btn_nouveauClick(object sender, System.EventArgs e)
		{
			// Resets only the patient fields to the free markers; the grid is left as it is.
			txt_id_pat.Text="0";
			txt_nom.Text="vide";
			txt_identif.Text=txt_tel.Text="";
		}
		void Lst_rdvCellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
		
		}
		void Btn_libererClick(object sender, System.EventArgs e)
		{
			try
			{
				// Throws if no row is current, which the catch reports.
				int index=lst_rdv.CurrentRow.Index;
				// Writing the free markers makes save count the slot as empty and printing skip
				// it.
				lst_rdv.Rows[index].Cells[2].Value="0";
				lst_rdv.Rows[index].Cells[3].Value="vide";	
				lst_rdv.Rows[index].DefaultCellStyle.BackColor= System.Drawing.Color.White;
			}
			catch (Exception er)
			{
				Data.AfficherMessage(er.Message,"err");
			}			
		}
		void Btn_attribuerClick(object sender, System.EventArgs e)
		{
			try
			{
				// "0" means no patient is selected, so nothing is booked; the "-1" set by
				// Btn_new_patClick passes this test.
				if (txt_id_pat.Text=="0")
					return;
				int index=lst_rdv.CurrentRow.Index;
				lst_rdv.Rows[index].Cells[2].Value=txt_id_pat.Text;
				lst_rdv.Rows[index].Cells[3].Value=txt_nom.Text;
				// Goldenrod matches the colour Btn_rdv_jourClick gives booked rows on reload.
				this.lst_rdv.Rows[index].DefaultCellStyle.BackColor= System.Drawing.Color.Goldenrod;				
			}
			catch (Exception er)
			{				
				Data.AfficherMessage(er.Message,"err");
			}	
		}
		
		
		void Btn_enregistrerClick(object sender, System.EventArgs e)
		{
			try
			{
				int c=0;
				// The #...# date literal is read month-first, so it uses MM/dd even though the
				// grid shows dd/MM. Between is inclusive, so the range covers exactly the 52 slots
				// of the grid's day (its first row), the day that is inserted again below.
				string d1="#"+DateTime.Parse(lst_rdv.Rows[0].Cells[1].Value.ToString()).ToString("MM/dd/yyyy") +" 08:00:00#";
				string d2="#"+DateTime.Parse(lst_rdv.Rows[0].Cells[1].Value.ToString()).ToString("MM/dd/yyyy") +" 20:45:00#";
				// Deleting before inserting lets a day be saved repeatedly without piling up
				// duplicate rows.
				Data.OrdreSqlDataSet("DELETE * from rdv WHERE rdv.date_rdv Between "+d1+" and "+ d2);
				// Every row is inserted, free ones included, so a reload shows the full 52-slot
				// day again.
				for (int i=0;i<lst_rdv.RowCount;i++)
				{
					Rdv myrd =new Rdv();
					myrd.Date_rdv=DateTime.Parse(lst_rdv.Rows[i].Cells[1].Value.ToString());
					myrd.Id_pat=long.Parse(lst_rdv.Rows[i].Cells[2].Value.ToString());
					myrd.Nom=lst_rdv.Rows[i].Cells[3].Value.ToString();
					myrd.Effectuer="Non";
					if (Data.Enregistrer(myrd))
					{
						// The count only covers rows that saved and aren't "vide", so the final
						// message reports booked slots, not rows written.
						if (myrd.Nom!="vide")
						c=c+1;						
					}
					else
					{
						Data.AfficherMessage("Erreur rencontrée...RDV :"+lst_rdv.Rows[i].Cells[1].Value.ToString(),"inf");
					}
					myrd=null;
				}
				
				Data.AfficherMessage(c.ToString()+" RDV enregistrés avec succés","inf");
				
			}
			catch (Exception er)
			{
				Data.AfficherMessage(er.Message,"err");
			}	
		}
		void Btn_supprimerClick(object sender, System.EventArgs e)
		{
			try
			{
				string d1="#"+DateTime.Parse(txt_date_choisi.Text).ToString("MM/dd/yyyy") +" 08:00:00#";
				string d2="#"+DateTime.Parse(txt_date_choisi.Text).ToString("MM/dd/yyyy") +" 20:45:00#";
				string ordre="DELETE * from rdv WHERE rdv.date_rdv Between "+d1+" and "+ d2;
				// The confirmation shows the date month-first, the same form used in the query.
				DialogResult d=MessageBox.Show(DateTime.Parse(txt_date_choisi.Text).ToString("MM/dd/yyyy") + ": Voulez vous supprimer cette Journée ?","Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (d.ToString()=="Yes")
				{
					Data.OrdreSqlDataSet(ordre);
				}
			}
			catch (Exception er)
			{
				Data.AfficherMessage(er.Message,"err");
			}	
			
		}
		void Btn_rdv_jourClick(object sender, System.EventArgs e)
		{
			try
			{
				string d1="#"+DateTime.Parse(txt_date_choisi.Text).ToString("MM/dd/yyyy") +" 08:00:00#";
				string d2="#"+DateTime.Parse(txt_date_choisi.Text).ToString("MM/dd/yyyy") +" 20:45:00#";
				string ordre="Select * from rdv WHERE rdv.date_rdv Between "+d1+" and "+ d2;
				
				
				DataSet myds =new DataSet();
				DataTable mydt=new DataTable();
				//Recherche des rendez vous de cette Journée
				myds=Data.OrdreSqlDataSet(ordre);
				mydt=myds.Tables[0];
				// Rows come back in the order Select() gives; no sort by time is applied here.
				System.Data.DataRow[] myrow=mydt.Select();
				this.lst_rdv.Rows.Clear();
				for (int i=0;i<myrow.Length;i++)
				{					
					// Fields 0, 1 and 2 of each result row fill the date, patient ID and name
					// columns, so the table's first three columns must be in that order.
					lst_rdv.Rows.Add(i+1 ,myrow[i][0],myrow[i][1],myrow[i][2]);
					if (lst_rdv.Rows[i].Cells[2].Value.ToString()=="0")
					{
						lst_rdv.Rows[i].DefaultCellStyle.BackColor= System.Drawing.Color.White;
					}
					else
					{	
						this.lst_rdv.Rows[i].DefaultCellStyle.BackColor= System.Drawing.Color.Goldenrod;
					}
					
				}
				// Rows were cleared above, so an unplanned day leaves an empty grid as well as
				// this message.
				if (myrow.Length==0) 
				{
					Data.AfficherMessage("Cette Journée n'est pas encore planifiée","inf");
				}
				mydt.Dispose();
				myds.Dispose();
				myds=null;
				mydt=null;
			}
			catch (Exception er)
			{
				Data.AfficherMessage(er.Message,"err");
			}	
		}
		void Btn_imp_prestClick(object sender, System.EventArgs e)
		{
			try
			{
				if (lst_rdv.RowCount==0)
				{
					Data.AfficherMessage("zéro ligne trouvé","inf");
					return;
				}
				XmlDocument exp = new XmlDocument();
				XmlNode mydoc=exp.CreateElement("document");
				exp.AppendChild(mydoc);
				XmlNode mytit=exp.CreateElement("titres");
				mydoc.AppendChild(mytit);
				XmlNode mytitre=exp.CreateElement("titre");
				// The title date is taken from the first grid row, not from txt_date_choisi.
				mytitre.InnerText="Rendez-vous Planifiés le " + DateTime.Parse(lst_rdv.Rows[0].Cells[1].Value.ToString()).ToShortDateString();
				
				mytit.AppendChild(mytitre);
				XmlNode my_ref=exp.CreateElement("references");
				mydoc.AppendChild(my_ref);
				// Starting at -1 only adds a skipped pass; rows whose ID is "0" are free and are
				// left out of the printout.
				for (int i=-1;i<lst_rdv.RowCount;i++)
				{
					if (i==-1 || lst_rdv.Rows[i].Cells[2].Value.ToString()=="0")
						continue;
				
					XmlNode myligne=exp.CreateElement("ligne");
					// Each ligne is added directly under the document root, after references, not
					// inside it.
					mydoc.AppendChild(myligne);
					XmlNode myrdv=exp.CreateElement("myrdv");
					myrdv.InnerText=lst_rdv.Rows[i].Cells[1].Value.ToString();
					
					myligne.AppendChild(myrdv);
					XmlNode mypat=exp.CreateElement("mypat");
					// The patient cell prints as ID then name, e.g. "12 name".
					mypat.InnerText=lst_rdv.Rows[i].Cells[2].Value.ToString() + " " + lst_rdv.Rows[i].Cells[3].Value.ToString();
					myligne.AppendChild(mypat);
				}
				XmlNode mycadres=exp.CreateElement("cadres");
				mydoc.AppendChild(mycadres);
				XmlNode myszone1=exp.CreateElement("zone1");
				myszone1.InnerText="./.";
				mycadres.AppendChild(myszone1);

				// The XML, FO and PDF files are written relative to the working directory; the PDF
				// goes into its impression subfolder.
				exp.Save("exportPDF.xml");
				
								
				Data.AfficherMessage("Fichier XML généré avec succès","inf");
				XslCompiledTransform Xslt = new XslCompiledTransform();
				Xslt.Load("rdv.xsl");
				Xslt.Transform("exportPDF.xml", "exportPDF.fo");			
				Fonet.FonetDriver mydr= Fonet.FonetDriver.Make();
				string mypath=System.IO.Directory.GetCurrentDirectory()+"\\impression\\rdv.pdf";
				mydr.Render("exportPDF.fo",mypath);			
			
				System.Diagnostics.Process myprocess =new System.Diagnostics.Process();
				myprocess.StartInfo.FileName=mypath;
				// Mono's shell execute does not pass a document on to xdg-open ("Access denied"): call it directly.
				if (Environment.OSVersion.Platform == PlatformID.Unix) { myprocess.StartInfo.Arguments="\""+mypath.Replace('\\','/')+"\""; myprocess.StartInfo.FileName="xdg-open"; }
				myprocess.Start();
				
			}
			catch (Exception er)
			{
				Data.AfficherMessage(er.Message,"err");
			}	
		}
		
		void Btn_new_patClick(object sender, System.EventArgs e)
		{
			txt_nom.Text=txt_nom.Text + " (Nouveau)";
			txt_id_pat.Text="-1";
		}
		void Btn_smsClick(object sender, System.EventArgs e)
		{
			try {
				// A new SerialPort replaces the designer's instance on every send, with only the
				// port name set from the combo.
				serialPort = new SerialPort();
				serialPort.PortName= txt_port.Text.Trim();
				serialPort.Open();
				// A true result only means the commands were written while the port was open; no
				// modem reply is read.
				if(send_sms())
				{
					Data.AfficherMessage("OK, Message envoyé avec succès","inf");
					serialPort.Close();
				}
				else
				{
					Data.AfficherMessage("Echec, Envoi message","err");
					serialPort.Close();
				}
			} catch (Exception ex) {MessageBox.Show(ex.Message);}
			finally { serialPort.Close(); }
		}
		
		public bool send_sms()
		{
				string myres="Nous Confirmons votre Rendez-vous pour le ";
			
				// The appointment time comes from the current grid row, while the number comes
				// from txt_tel, so both must refer to the same patient before sending.
				int index=lst_rdv.CurrentRow.Index;
				myres=myres+ lst_rdv.Rows[index].Cells[1].Value.ToString();
					myres=myres +"\nCabinet "+myps.Nom_pra;
					myres=myres +"\n"+myps.Tel_pra;	
				// Quotes and line breaks are stripped because the number is placed inside the
				// quoted AT+CMGS argument and a line break would end the command.
				string mytel=txt_tel.Text.Replace("\"","").Replace("\r","").Replace("\n","");	
				// 160 characters is the text-mode SMS limit; longer text is cut, losing the end of
				// the footer first.
				if (myres.Length> 160)
				{
					myres=myres.Substring(0,160);
				}
				if (serialPort.IsOpen)
				{
					serialPort.WriteLine("AT"+"\r");//verification du modem
					// Each 200 ms pause gives the modem time to handle the previous command before
					// the next one is written.
					Thread.Sleep(200);
					serialPort.WriteLine("AT+CMGF=1"+"\r");//passage en mode texte
					Thread.Sleep(200);

					serialPort.WriteLine("AT+CMGS=\"" + mytel + "\"" + "\r"); //specification du numero destinataire
					Thread.Sleep(200);
					serialPort.WriteLine(myres + '\u001a');//le message
					return true;
				}
			return false;
		  }
		
		void Lst_rdvCellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				int index=lst_rdv.CurrentRow.Index;
				
				// Free slots are ignored so a click on them keeps the currently selected patient.
				if (lst_rdv.Rows[index].Cells[2].Value.ToString()=="0") return;
				txt_id_pat.Text=lst_rdv.Rows[index].Cells[2].Value.ToString();	
				// The name and phone are blanked, not filled; a search click fills them from the
				// copied ID.
				txt_nom.Text =txt_identif.Text =txt_tel.Text="";
				
			}
			catch (Exception er)
			{
				Data.AfficherMessage(er.Message,"err");
			}
		}
		void Btn_envoi_smsClick(object sender, System.EventArgs e)
		{
            // The toolbar button reuses the group-box SMS handler.
            btn_sms.PerformClick() ;
		}
		
		#region Code généré par le Concepteur Windows Forms
		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a managed dispose releases the designer container, which holds serialPort.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Code généré par le Concepteur Windows Forms
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// The four designer columns fix the cell indexes used everywhere: 0 N°, 1 date-time, 2
		/// patient ID, 3 name.
		/// </summary>
		private System.Windows.Forms.DataGridView lst_rdv;
		private System.Windows.Forms.DataGridViewTextBoxColumn Id_rdv;
		private System.Windows.Forms.DataGridViewTextBoxColumn date_rdv;
		private System.Windows.Forms.DataGridViewTextBoxColumn id_pat;
		private System.Windows.Forms.DataGridViewTextBoxColumn nom;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btn_enregistrer;
		private System.Windows.Forms.ToolStripButton btn_rechercher;
		private System.Windows.Forms.ToolStripButton btn_nouveau;
		private System.Windows.Forms.ToolStripButton btn_liste_valeur;
		private System.Windows.Forms.ToolStripButton btn_imp_prest;
		private System.Windows.Forms.ToolStripButton btn_fermer;
		private System.Windows.Forms.TextBox txt_nom;
		private System.Windows.Forms.TextBox txt_identif;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txt_id_pat;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolStripButton btn_supprimer;
		private System.Windows.Forms.DateTimePicker calendrier;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txt_date_choisi;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ToolStripButton btn_calendrier;
		private System.Windows.Forms.Button btn_attribuer;
		private System.Windows.Forms.Button btn_liberer;
		private System.Windows.Forms.ToolStripButton btn_envoi_sms;
		private System.Windows.Forms.ToolStripButton btn_rdv_jour;
		private System.Windows.Forms.Button btn_new_pat;
		private System.Windows.Forms.Button btn_sms;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txt_tel;
		/// <summary>
		/// Created in the container with DtrEnable set, but the send handler replaces it before
		/// each use.
		/// </summary>
		private System.IO.Ports.SerialPort serialPort;
		private System.Windows.Forms.ComboBox txt_port;
		
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRdv));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupe1 = new System.Windows.Forms.GroupBox();
            this.btn_sms = new System.Windows.Forms.Button();
            this.btn_liberer = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_attribuer = new System.Windows.Forms.Button();
            this.txt_tel = new System.Windows.Forms.TextBox();
            this.btn_new_pat = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_nom = new System.Windows.Forms.TextBox();
            this.txt_identif = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_id_pat = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lst_rdv = new System.Windows.Forms.DataGridView();
            this.Id_rdv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_rdv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_pat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_enregistrer = new System.Windows.Forms.ToolStripButton();
            this.btn_calendrier = new System.Windows.Forms.ToolStripButton();
            this.btn_supprimer = new System.Windows.Forms.ToolStripButton();
            this.btn_rechercher = new System.Windows.Forms.ToolStripButton();
            this.btn_nouveau = new System.Windows.Forms.ToolStripButton();
            this.btn_rdv_jour = new System.Windows.Forms.ToolStripButton();
            this.btn_envoi_sms = new System.Windows.Forms.ToolStripButton();
            this.btn_liste_valeur = new System.Windows.Forms.ToolStripButton();
            this.btn_imp_prest = new System.Windows.Forms.ToolStripButton();
            this.btn_fermer = new System.Windows.Forms.ToolStripButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_date_choisi = new System.Windows.Forms.TextBox();
            this.calendrier = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.txt_port = new System.Windows.Forms.ComboBox();
            this.groupe1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lst_rdv)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupe1
            // 
            this.groupe1.Controls.Add(this.btn_sms);
            this.groupe1.Controls.Add(this.btn_liberer);
            this.groupe1.Controls.Add(this.label5);
            this.groupe1.Controls.Add(this.btn_attribuer);
            this.groupe1.Controls.Add(this.txt_tel);
            this.groupe1.Controls.Add(this.btn_new_pat);
            this.groupe1.Controls.Add(this.label8);
            this.groupe1.Controls.Add(this.label2);
            this.groupe1.Controls.Add(this.txt_nom);
            this.groupe1.Controls.Add(this.txt_identif);
            this.groupe1.Controls.Add(this.label1);
            this.groupe1.Controls.Add(this.txt_id_pat);
            this.groupe1.Location = new System.Drawing.Point(6, 59);
            this.groupe1.Name = "groupe1";
            this.groupe1.Size = new System.Drawing.Size(779, 132);
            this.groupe1.TabIndex = 0;
            this.groupe1.TabStop = false;
            // 
            // btn_sms
            // 
            this.btn_sms.Location = new System.Drawing.Point(654, 92);
            this.btn_sms.Name = "btn_sms";
            this.btn_sms.Size = new System.Drawing.Size(105, 23);
            this.btn_sms.TabIndex = 30;
            this.btn_sms.Text = "Envoi SMS";
            this.btn_sms.UseVisualStyleBackColor = true;
            this.btn_sms.Click += new System.EventHandler(this.Btn_smsClick);
            // 
            // btn_liberer
            // 
            this.btn_liberer.Location = new System.Drawing.Point(654, 60);
            this.btn_liberer.Name = "btn_liberer";
            this.btn_liberer.Size = new System.Drawing.Size(105, 23);
            this.btn_liberer.TabIndex = 29;
            this.btn_liberer.Text = "Libérer";
            this.btn_liberer.UseVisualStyleBackColor = true;
            this.btn_liberer.Click += new System.EventHandler(this.Btn_libererClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label5.Location = new System.Drawing.Point(46, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Téléphone";
            // 
            // btn_attribuer
            // 
            this.btn_attribuer.Location = new System.Drawing.Point(654, 28);
            this.btn_attribuer.Name = "btn_attribuer";
            this.btn_attribuer.Size = new System.Drawing.Size(105, 23);
            this.btn_attribuer.TabIndex = 28;
            this.btn_attribuer.Text = "Attribuer";
            this.btn_attribuer.UseVisualStyleBackColor = true;
            this.btn_attribuer.Click += new System.EventHandler(this.Btn_attribuerClick);
            // 
            // txt_tel
            // 
            this.txt_tel.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txt_tel.Location = new System.Drawing.Point(126, 94);
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.Size = new System.Drawing.Size(225, 21);
            this.txt_tel.TabIndex = 26;
            // 
            // btn_new_pat
            // 
            this.btn_new_pat.BackColor = System.Drawing.Color.Teal;
            this.btn_new_pat.ForeColor = System.Drawing.Color.White;
            this.btn_new_pat.Image = ((System.Drawing.Image)(resources.GetObject("btn_new_pat.Image")));
            this.btn_new_pat.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_new_pat.Location = new System.Drawing.Point(266, 11);
            this.btn_new_pat.Name = "btn_new_pat";
            this.btn_new_pat.Size = new System.Drawing.Size(131, 50);
            this.btn_new_pat.TabIndex = 25;
            this.btn_new_pat.Text = "Nouveau Patient";
            this.btn_new_pat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_new_pat.UseVisualStyleBackColor = false;
            this.btn_new_pat.Click += new System.EventHandler(this.Btn_new_patClick);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label8.Location = new System.Drawing.Point(25, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "Identification";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label2.Location = new System.Drawing.Point(13, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Nom et Prénom";
            // 
            // txt_nom
            // 
            this.txt_nom.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txt_nom.Location = new System.Drawing.Point(126, 67);
            this.txt_nom.Name = "txt_nom";
            this.txt_nom.Size = new System.Drawing.Size(485, 21);
            this.txt_nom.TabIndex = 22;
            // 
            // txt_identif
            // 
            this.txt_identif.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txt_identif.Location = new System.Drawing.Point(126, 13);
            this.txt_identif.Name = "txt_identif";
            this.txt_identif.Size = new System.Drawing.Size(134, 21);
            this.txt_identif.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(46, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "ID-Patient";
            // 
            // txt_id_pat
            // 
            this.txt_id_pat.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txt_id_pat.Location = new System.Drawing.Point(126, 40);
            this.txt_id_pat.Name = "txt_id_pat";
            this.txt_id_pat.Size = new System.Drawing.Size(134, 21);
            this.txt_id_pat.TabIndex = 19;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lst_rdv);
            this.groupBox2.Location = new System.Drawing.Point(6, 234);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(779, 435);
            this.groupBox2.TabIndex = 1;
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
            this.nom});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lst_rdv.DefaultCellStyle = dataGridViewCellStyle1;
            this.lst_rdv.Location = new System.Drawing.Point(6, 19);
            this.lst_rdv.MultiSelect = false;
            this.lst_rdv.Name = "lst_rdv";
            this.lst_rdv.ReadOnly = true;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.lst_rdv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.lst_rdv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lst_rdv.Size = new System.Drawing.Size(766, 398);
            this.lst_rdv.TabIndex = 49;
            this.lst_rdv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Lst_rdvCellClick);
            this.lst_rdv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Lst_rdvCellDoubleClick);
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
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Gray;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_enregistrer,
            this.btn_calendrier,
            this.btn_supprimer,
            this.btn_rechercher,
            this.btn_nouveau,
            this.btn_rdv_jour,
            this.btn_envoi_sms,
            this.btn_liste_valeur,
            this.btn_imp_prest,
            this.btn_fermer});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(788, 55);
            this.toolStrip1.TabIndex = 13;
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
            this.btn_enregistrer.ToolTipText = "Enregistrer Journée";
            this.btn_enregistrer.Click += new System.EventHandler(this.Btn_enregistrerClick);
            // 
            // btn_calendrier
            // 
            this.btn_calendrier.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_calendrier.Image = ((System.Drawing.Image)(resources.GetObject("btn_calendrier.Image")));
            this.btn_calendrier.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_calendrier.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_calendrier.Name = "btn_calendrier";
            this.btn_calendrier.Size = new System.Drawing.Size(52, 52);
            this.btn_calendrier.Text = "toolStripButton2";
            this.btn_calendrier.ToolTipText = "Générer une Journée Vide";
            this.btn_calendrier.Click += new System.EventHandler(this.Btn_calendrierClick);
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
            // btn_rechercher
            // 
            this.btn_rechercher.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_rechercher.Image = ((System.Drawing.Image)(resources.GetObject("btn_rechercher.Image")));
            this.btn_rechercher.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_rechercher.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_rechercher.Name = "btn_rechercher";
            this.btn_rechercher.Size = new System.Drawing.Size(52, 52);
            this.btn_rechercher.Text = "toolStripButton1";
            this.btn_rechercher.ToolTipText = "Rechercher";
            this.btn_rechercher.Click += new System.EventHandler(this.Btn_rechercherClick);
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
            // btn_envoi_sms
            // 
            this.btn_envoi_sms.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_envoi_sms.Image = ((System.Drawing.Image)(resources.GetObject("btn_envoi_sms.Image")));
            this.btn_envoi_sms.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_envoi_sms.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_envoi_sms.Name = "btn_envoi_sms";
            this.btn_envoi_sms.Size = new System.Drawing.Size(52, 52);
            this.btn_envoi_sms.Text = "toolStripButton2";
            this.btn_envoi_sms.ToolTipText = "Envoi de SMS";
            this.btn_envoi_sms.Click += new System.EventHandler(this.Btn_envoi_smsClick);
            // 
            // btn_liste_valeur
            // 
            this.btn_liste_valeur.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_liste_valeur.Image = ((System.Drawing.Image)(resources.GetObject("btn_liste_valeur.Image")));
            this.btn_liste_valeur.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_liste_valeur.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_liste_valeur.Name = "btn_liste_valeur";
            this.btn_liste_valeur.Size = new System.Drawing.Size(52, 52);
            this.btn_liste_valeur.Text = "toolStripButton1";
            this.btn_liste_valeur.ToolTipText = "Liste de valeurs";
            this.btn_liste_valeur.Click += new System.EventHandler(this.Btn_liste_valeurClick);
            // 
            // btn_imp_prest
            // 
            this.btn_imp_prest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_imp_prest.Image = ((System.Drawing.Image)(resources.GetObject("btn_imp_prest.Image")));
            this.btn_imp_prest.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_imp_prest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_imp_prest.Name = "btn_imp_prest";
            this.btn_imp_prest.Size = new System.Drawing.Size(52, 52);
            this.btn_imp_prest.Text = "toolStripButton1";
            this.btn_imp_prest.ToolTipText = "Imprimer";
            this.btn_imp_prest.Click += new System.EventHandler(this.Btn_imp_prestClick);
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label3.Location = new System.Drawing.Point(20, 218);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 26;
            this.label3.Text = "Date :";
            // 
            // txt_date_choisi
            // 
            this.txt_date_choisi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txt_date_choisi.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txt_date_choisi.Location = new System.Drawing.Point(71, 215);
            this.txt_date_choisi.Name = "txt_date_choisi";
            this.txt_date_choisi.Size = new System.Drawing.Size(139, 21);
            this.txt_date_choisi.TabIndex = 25;
            // 
            // calendrier
            // 
            this.calendrier.CustomFormat = "dd/MM/yyyy HH:MM";
            this.calendrier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.calendrier.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.calendrier.Location = new System.Drawing.Point(632, 212);
            this.calendrier.Name = "calendrier";
            this.calendrier.Size = new System.Drawing.Size(133, 22);
            this.calendrier.TabIndex = 0;
            this.calendrier.ValueChanged += new System.EventHandler(this.CalendrierValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label4.Location = new System.Drawing.Point(534, 218);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "Calendrier :";
            // 
            // serialPort
            // 
            this.serialPort.DtrEnable = true;
            // 
            // txt_port
            // 
            this.txt_port.FormattingEnabled = true;
            this.txt_port.Location = new System.Drawing.Point(660, 16);
            this.txt_port.Name = "txt_port";
            this.txt_port.Size = new System.Drawing.Size(105, 21);
            this.txt_port.TabIndex = 31;
            this.txt_port.Text = "Choisir un Port";
            // 
            // FormRdv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 671);
            this.ControlBox = false;
            this.Controls.Add(this.txt_port);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.calendrier);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_date_choisi);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupe1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FormRdv";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestion des Rendez vous";
            this.Load += new System.EventHandler(this.FormRdvLoad);
            this.groupe1.ResumeLayout(false);
            this.groupe1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lst_rdv)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
		#endregion
}
