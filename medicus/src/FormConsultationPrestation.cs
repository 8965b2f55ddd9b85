/*
 * Searches req_prestation by patient text and date range, binds the rows to the grid and sums
 * tarif_prest. On load, the range is set to the current month and the search runs once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
	/// <summary>
	/// Read-only search of the services recorded, by patient (part of the name or identifiant) and
	/// by period.
	/// </summary>
	public partial class FormConsultationPrestation : Form
	{
		public FormConsultationPrestation()
		{
			InitializeComponent();
		}

		void FormConsultationPrestationLoad(object sender, EventArgs e)
		{
			try
			{
				// The current month is shown first.
				txt_date_debut.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
				txt_date_fin.Value = DateTime.Today;
				btn_rechercher.PerformClick();
			}
			catch (Exception ex)
			{
				Data.AfficherMessage(ex.Message, "err");
			}
		}

		void Btn_rechercherClick(object sender, EventArgs e)
		{
			try
			{
				// ilike is case-insensitive, and empty patient text gives "%%", which matches any
				// non-null name or identifiant. The end bound is the next day with a strict <, so
				// picking the 15th gives < 16th midnight.
				DataSet ds = Data.OrdreSqlParametreDataSet("select * from req_prestation where (nom_prenom ilike @pat or identifiant ilike @pat)"
					+ " and date_prest >= @du and date_prest < @au order by date_prest, id_prest",
					new Dictionary<string, object> { { "@pat", "%" + txt_patient.Text.Trim() + "%" },
						{ "@du", txt_date_debut.Value.Date }, { "@au", txt_date_fin.Value.Date.AddDays(1) } });
				lst_prest.DataSource = ds.Tables[0];
				float total = 0;
				foreach (DataRow r in ds.Tables[0].Rows)
					total += (float)r["tarif_prest"];
				lbl_resultat.Text = lst_prest.RowCount + " Prestations   Total : " + total.ToString("c");
			}
			catch (Exception ex)
			{
				Data.AfficherMessage(ex.Message, "err");
			}
		}

		void Btn_fermerClick(object sender, EventArgs e)
		{
			Close();
		}
	}
}
