/*
 * Records services given to patients. On load, the act combo and the req_prestation grid are
 * filled. Choosing a patient through FormFiltrePatient, or choosing an act, runs ProposerTarif to
 * fill in a proposed tariff. Saisie turns the boxes into a Prestation for saving and updating, and
 * a grid click copies a row back into the boxes. New ids come from a Compteur record read before
 * each insert. The handlers that touch data catch exceptions and show the message through
 * Data.AfficherMessage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
	/// <summary>
	/// Services given to patients. N° PEC "*" marks a consultation billed on a consultation
	/// invoice (FormLigneFacture); any other value is the insurer's PEC number (FormLigneBordereau).
	/// </summary>
	public partial class FormPrestation : Form
	{
		public FormPrestation()
		{
			InitializeComponent();
		}

		void FormPrestationLoad(object sender, EventArgs e)
		{
			try
			{
				// The combo shows libelle_act and yields id_act, which Saisie and ProposerTarif
				// read as SelectedValue.
				txt_id_act.DataSource = Data.ListeDataSet("Acte").Tables[0];
				txt_id_act.DisplayMember = "libelle_act";
				txt_id_act.ValueMember = "id_act";
				Data.Liste("Req_prestation", lst_prest);
				btn_nouveau.PerformClick();
			}
			catch (Exception ex)
			{
				Data.AfficherMessage(ex.Message, "err");
			}
		}

		/// <summary>
		/// Proposes the tariff the patient's entité negotiated for the act (det_convention of the
		/// entité's convention), else the act's own tariff.
		/// </summary>
		void ProposerTarif()
		{
			if (txt_id_act.SelectedValue == null)
				return;
			// With no patient chosen, @pat is 0. When the subquery finds no convention line for
			// that patient and act, coalesce falls back to acte.tarif_act, and limit 1 keeps one
			// row if several match. Example: an act tariff of 5000 with a convention line at 4000
			// for the patient's entité gives 4000; without that line it gives 5000.
			DataSet ds = Data.OrdreSqlParametreDataSet("select coalesce((select d.tarif_conv from det_convention d"
				+ " join entite e on e.code_conv = d.code_conv join patient p on p.code_ent = e.code_ent"
				+ " where p.id_pat = @pat and d.id_act = @act limit 1), a.tarif_act) from acte a where a.id_act = @act",
				new Dictionary<string, object> { { "@pat", txt_id_pat.Text == "" ? 0L : long.Parse(txt_id_pat.Text) }, { "@act", txt_id_act.SelectedValue } });
			// If the act id matches no acte row, the result has no rows and Rows[0] throws, which
			// the calling handler reports.
			txt_tarif_prest.Text = ds.Tables[0].Rows[0][0].ToString();
		}

		void Btn_rech_patientClick(object sender, EventArgs e)
		{
			try
			{
				FormFiltrePatient f = new FormFiltrePatient();
				f.ShowDialog();
				// A 0 return leaves the current patient and tariff as they were. Otherwise the
				// patient is reloaded by id to get its name, and the tariff is proposed again for
				// that patient.
				if (f.Id_pat_ret == 0)
					return;
				Patient p = new Patient();
				p.Id_pat = f.Id_pat_ret;
				Data.RechercheId(p);
				txt_id_pat.Text = p.Id_pat.ToString();
				txt_nom_pat.Text = p.Nom_prenom;
				ProposerTarif();
			}
			catch (Exception ex)
			{
				Data.AfficherMessage(ex.Message, "err");
			}
		}

		void Txt_id_actSelectionChangeCommitted(object sender, EventArgs e)
		{
			try
			{
				// The tariff is proposed again for the newly selected act, using the patient
				// already in the boxes.
				ProposerTarif();
			}
			catch (Exception ex)
			{
				Data.AfficherMessage(ex.Message, "err");
			}
		}

		Prestation Saisie()
		{
			// long.Parse and float.Parse throw on empty or non-numeric boxes, and float.Parse uses
			// the current culture. The (long) cast needs the combo value to be a boxed Int64, and
			// the callers catch and show these errors. Date drops the time of day.
			return new Prestation
			{
				Date_prest = txt_date_prest.Value.Date,
				Id_pat = long.Parse(txt_id_pat.Text),
				Id_act = (long)txt_id_act.SelectedValue,
				Tarif_prest = float.Parse(txt_tarif_prest.Text),
				Doc_ref_prest = txt_doc_ref_prest.Text.Trim(),
				Bus_prest = txt_bus_prest.Text.Trim(),
				Pec_prest = txt_pec_prest.Text.Trim()
			};
		}

		void Btn_enregistrerClick(object sender, EventArgs e)
		{
			try
			{
				// Without a patient or a N° PEC the service would be listed by no bordereau or
				// invoice.
				if (txt_id_pat.Text == "" || txt_pec_prest.Text.Trim() == "")
				{
					Data.AfficherMessage("Veuillez choisir le patient et saisir le N° PEC (* pour une consultation) !!!", "inf");
					return;
				}
				Prestation p = Saisie();
				// Counter 27 supplies the service ids; it advances only after a successful insert.
				Compteur c = new Compteur(27);
				Data.RechercheId(c);
				p.Id_prest = c.Compteur_table;
				txt_id_prest.Text = p.Id_prest.ToString();
				if (Data.Enregistrer(p))
				{
					Data.AfficherMessage("Données ajoutées avec succès", "inf");
					Data.Liste("Req_prestation", lst_prest);
					btn_nouveau.PerformClick();
					c.Compteur_table++;
					Data.Modifier(c);
				}
				else
					Data.AfficherMessage("Erreur détectée", "inf");
			}
			catch (Exception ex)
			{
				Data.AfficherMessage(ex.Message, "err");
			}
		}

		void Btn_modifierClick(object sender, EventArgs e)
		{
			try
			{
				Prestation p = Saisie();
				// The id comes from txt_id_prest, which a grid click or a save fills. When the box
				// is empty, long.Parse throws and nothing is modified.
				p.Id_prest = long.Parse(txt_id_prest.Text);
				if (Data.Modifier(p))
				{
					Data.AfficherMessage("Données modifiées avec succès", "inf");
					Data.Liste("Req_prestation", lst_prest);
				}
				else
					Data.AfficherMessage("Erreur détectée", "inf");
			}
			catch (Exception ex)
			{
				Data.AfficherMessage(ex.Message, "err");
			}
		}

		void Btn_supprimerClick(object sender, EventArgs e)
		{
			try
			{
				Prestation p = new Prestation();
				p.Id_prest = long.Parse(txt_id_prest.Text);
				if (MessageBox.Show("Voulez vous supprimer cette prestation ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
				{
					if (Data.Supprimer(p))
					{
						Data.AfficherMessage("Données supprimées avec succès", "inf");
						Data.Liste("Req_prestation", lst_prest);
						btn_nouveau.PerformClick();
					}
					else
						Data.AfficherMessage("Erreur détectée", "inf");
				}
			}
			catch (Exception ex)
			{
				Data.AfficherMessage(ex.Message, "err");
			}
		}

		void Btn_nouveauClick(object sender, EventArgs e)
		{
			// The act combo keeps its current selection.
			txt_id_prest.Text = txt_id_pat.Text = txt_nom_pat.Text = txt_tarif_prest.Text = "";
			txt_bus_prest.Text = txt_doc_ref_prest.Text = txt_pec_prest.Text = "";
			txt_date_prest.Value = DateTime.Today;
		}

		void Lst_prestCellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Columns of req_prestation: id_prest, date_prest, id_pat, identifiant, nom_prenom,
				// id_act, libelle_act, tarif_prest, bus_prest, doc_ref_prest, pec_prest.
				DataGridViewRow r = lst_prest.CurrentRow;
				txt_id_prest.Text = r.Cells[0].Value.ToString();
				// The cast needs a non-null date cell. Columns 3 and 6, identifiant and
				// libelle_act, are only for display and are not copied.
				txt_date_prest.Value = (DateTime)r.Cells[1].Value;
				txt_id_pat.Text = r.Cells[2].Value.ToString();
				txt_nom_pat.Text = r.Cells[4].Value.ToString();
				txt_id_act.SelectedValue = r.Cells[5].Value;
				txt_tarif_prest.Text = r.Cells[7].Value.ToString();
				txt_bus_prest.Text = r.Cells[8].Value.ToString();
				txt_doc_ref_prest.Text = r.Cells[9].Value.ToString();
				txt_pec_prest.Text = r.Cells[10].Value.ToString();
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
