/*
 * Runs a virtual waiting room. A chosen day's appointments are loaded from the rdv table into
 * lst_rdv, and clicking one fills the patient boxes. Those boxes can be queued into
 * lst_salle_attente, and a queued patient can then be moved into the consultation panel. The
 * rdv_cons field keeps the consultation patient's RDV time so that Effectuée and Non Effectuée can
 * mark that rdv row, falling back to the RDV box when nobody is in consultation.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
	public partial class FormSalleAttente : System.Windows.Forms.Form
	{
		// RDV time of the patient in consultation, set by En Consultation.
		string rdv_cons="";
		public FormSalleAttente()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		void Btn_fermerClick(object sender, System.EventArgs e)
		{
			Close();
		}
		void Btn_rdv_jourClick(object sender, EventArgs e)
		{
			try{
				
				
				// The day window runs from 08:00:00 to 20:45:00 on the chosen date, written month
				// first between # marks as a date literal.
				string d1="#"+DateTime.Parse(txt_date_choisi.Text).ToString("MM/dd/yyyy")+" 08:00:00"+"#";
				string d2="#"+DateTime.Parse(txt_date_choisi.Text).ToString("MM/dd/yyyy")+" 20:45:00"+"#";
				
			    string requet="Select * from rdv WHERE rdv.date_rdv Between "+d1+" and "+d2;
				DataSet ds=new DataSet();
				DataTable d=new DataTable();
				ds=Data.OrdreSqlDataSet(requet);
				d=ds.Tables[0];
				
				DataRow[] rows=d.Select();
				lst_rdv.Rows.Clear();
				for(int i=0;i<rows.Length;i++)
				{
					
					// Column 0 is a 1-based counter and the next four take the first four fields
					// of each result row, so Cells[2] is the patient id and Cells[4] is Réalisé.
					lst_rdv.Rows.Add(i+1,rows[i][0],rows[i][1],rows[i][2],rows[i][3]);
					// A patient id of "0" gives white, otherwise "Oui" gives light green, and any
					// other value gives goldenrod. Grid row i matches rows[i] only because the
					// grid was cleared first.
					if(lst_rdv.Rows[i].Cells[2].Value.ToString()=="0"){
						
						lst_rdv.Rows[i].DefaultCellStyle.BackColor=System.Drawing.Color.White;
						
					}
					else if(lst_rdv.Rows[i].Cells[4].Value.ToString()=="Oui")
					{
						lst_rdv.Rows[i].DefaultCellStyle.BackColor=System.Drawing.Color.LightGreen;
						
						
					}
					else{
						
						lst_rdv.Rows[i].DefaultCellStyle.BackColor=System.Drawing.Color.Goldenrod;
						
					}
					
				}
				// An empty day still leaves the grid cleared before the message.
				if(rows.Length==0){
					Data.AfficherMessage("Cette Journée n'est pas encore planifiée","inf");
				}
				d.Dispose();
				ds.Dispose();
				ds=null;
				d=null;
				
			}
			catch(Exception ex){
				Data.AfficherMessage(ex.Message,"err");
			}
			
		}
		void CalendrierValueChanged(object sender, EventArgs e)
		{
			// The picker value is written with its time part, and Btn_rdv_jourClick parses it back
			// and keeps only the date.
			txt_date_choisi.Text=calendrier.Value.ToString();
		}
		void Lst_rdvCellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try{
				int i=lst_rdv.CurrentRow.Index;
				// Rows with patient id "0" leave the three boxes unchanged.
				if(lst_rdv.Rows[i].Cells[2].Value.ToString()=="0")
				{
					return;
				}
				txt_id_pat.Text=lst_rdv.Rows[i].Cells[2].Value.ToString();
				txt_nom.Text=lst_rdv.Rows[i].Cells[3].Value.ToString();
				txt_rdv.Text=lst_rdv.Rows[i].Cells[1].Value.ToString();
				
			}
			catch(Exception ex){
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		void Btn_attribuerClick(object sender, EventArgs e)
		{
			try{
				// The column order RDV, id, name is read back by index in Btn_libererClick, so
				// both must change together.
				lst_salle_attente.Rows.Add(txt_rdv.Text,txt_id_pat.Text,txt_nom.Text);
			}
			catch(Exception ex){
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		void Btn_libererClick(object sender, EventArgs e)
		{
			try{
				// CurrentRow is null on an empty queue, so the catch shows the error instead.
				int i=lst_salle_attente.CurrentRow.Index;
				txt_en_consult.Text=lst_salle_attente.Rows[i].Cells[2].Value.ToString();
				txt_id_pat_cons.Text=lst_salle_attente.Rows[i].Cells[1].Value.ToString();
				// The RDV time is saved before the row is removed because the mark buttons need it
				// later.
				rdv_cons=lst_salle_attente.Rows[i].Cells[0].Value.ToString();
				lst_salle_attente.Rows.RemoveAt(i);
			}catch(Exception ex){
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		void Timer1Tick(object sender, EventArgs e)
		{
			// Flipping visibility every 500 ms makes the consultation label blink.
			if(txt_en_consult.Visible)
			{
				txt_en_consult.Visible=false;
			}
			else{
				txt_en_consult.Visible=true;
			}
		}
		void Lst_salle_attenteCellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try{
				int i=lst_salle_attente.CurrentRow.Index;
				
				// The row is dropped without writing anything to the database.
				lst_salle_attente.Rows.RemoveAt(i);
			}catch(Exception ex){
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		void Btn_nouveauClick(object sender, EventArgs e)
		{
			try{
				txt_id_pat.Text=txt_nom.Text="";
				// The time part is set to midnight on today's date.
				txt_rdv.Text=DateTime.Now.ToShortDateString()+" 00:00:00";
			}catch(Exception ex){
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		void Btn_new_patClick(object sender, EventArgs e)
		{
			try{
				txt_id_pat.Text="-1";
				// Each click appends the suffix again.
				txt_nom.Text=txt_nom.Text+" (Sans RDV)";
				txt_rdv.Text=DateTime.Now.ToShortDateString()+" 00:00:00";
			}catch(Exception ex){
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		void Btn_smsClick(object sender, EventArgs e)
		{
			try{
				// The rdv row is found by its date and time alone, matched to the second: that of
				// the patient in consultation, else the RDV box.
				string d3=DateTime.Parse(txt_id_pat_cons.Text=="" ? txt_rdv.Text : rdv_cons).ToString("MM/dd/yyyy HH:mm:ss");
				// A null result stops before the message, leaving the consultation panel as it
				// was.
				if (Data.OrdreSqlDataSet("Update rdv set effectuer='Oui' where date_rdv=#"+d3+"#")==null) return;
				Data.AfficherMessage("Patient a été consulté avec succès","inf");
				// Clearing txt_id_pat_cons makes the next mark fall back to txt_rdv.
				txt_en_consult.Text="P e r s o n n e";
				txt_id_pat_cons.Text="";
				
			}catch(Exception ex){
				Data.AfficherMessage(ex.Message,"err");
			}
		}
		void Btn_non_effcClick(object sender, EventArgs e)
		{
			try{
				// Same lookup as Btn_smsClick, but it stores 'Non'.
				string d3=DateTime.Parse(txt_id_pat_cons.Text=="" ? txt_rdv.Text : rdv_cons).ToString("MM/dd/yyyy HH:mm:ss");
				if (Data.OrdreSqlDataSet("Update rdv set effectuer='Non' where date_rdv=#"+d3+"#")==null) return;
				Data.AfficherMessage("RDV non effectué","inf");
				txt_en_consult.Text="P e r s o n n e";
				txt_id_pat_cons.Text="";
			}catch(Exception ex){
				Data.AfficherMessage(ex.Message,"err");
			}
		}
	}
}
