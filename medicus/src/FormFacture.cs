/*
 * Maintains consultation invoices. On load, the entité list fills a combo and the joined invoice
 * list fills a grid. The user then adds, updates or deletes one invoice through the input fields.
 * Saisie builds a Facture from those fields for both insert and update, and clicking a grid row
 * copies that invoice back into them. txt_id_fact carries the id that update and delete parse. New
 * ids come from counter 30, read before the insert and written back incremented once it succeeds.
 * After a change the grid is reloaded, and insert and delete also reset the fields through
 * btn_nouveau.
 */
using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
	/// <summary>
	/// Consultation invoices: the consultations ('*' services) of an entité for one month, whose
	/// lines FormLigneFacture enters.
	/// </summary>
	public partial class FormFacture : Form
	{
		public FormFacture()
		{
			InitializeComponent();
		}

		void FormFactureLoad(object sender, EventArgs e)
		{
			try
			{
				// The combo shows libelle_ent and returns code_ent as SelectedValue, which Saisie
				// casts to int.
				txt_code_ent.DataSource = Data.ListeDataSet("Entite").Tables[0];
				txt_code_ent.DisplayMember = "libelle_ent";
				txt_code_ent.ValueMember = "code_ent";
				// Columns: id_fact, num_fact, date_fact, mois_ref_fact, date_dep_fact, then the entité's.
				Data.ListeAvecJointure("Facture", lst_facture);
				// PerformClick runs Btn_nouveauClick, so the form opens with empty fields dated
				// today.
				btn_nouveau.PerformClick();
			}
			catch (Exception ex)
			{
				Data.AfficherMessage(ex.Message, "err");
			}
		}

		/// <summary>
		/// The returned Facture has no id, so each caller sets Id_fact. With no entité selected,
		/// SelectedValue is null and the int cast throws, which the callers' catch reports.
		/// </summary>
		Facture Saisie()
		{
			return new Facture
			{
				Num_fact = txt_num_fact.Text.Trim(),
				Date_fact = txt_date_fact.Value.Date,
				Mois_ref_fact = txt_mois_ref_fact.Text.Trim(),
				Date_dep_fact = txt_date_dep_fact.Value.Date,
				Code_ent = (int)txt_code_ent.SelectedValue
			};
		}

		void Btn_enregistrerClick(object sender, EventArgs e)
		{
			try
			{
				// The number names the lines of the invoice ("1-<N°>", ...), so it is required.
				if (txt_num_fact.Text.Trim() == "")
				{
					Data.AfficherMessage("Veuillez saisir le N° de la Facture !!!", "inf");
					return;
				}
				Facture f = Saisie();
				// Counter 30 supplies the invoice ids; it advances only after a successful insert.
				Compteur c = new Compteur(30);
				Data.RechercheId(c);
				// Example: with the counter at 7, the invoice gets id 7, shown in txt_id_fact, and
				// the counter is stored as 8 only after the insert.
				f.Id_fact = c.Compteur_table;
				txt_id_fact.Text = f.Id_fact.ToString();
				if (Data.Enregistrer(f))
				{
					Data.AfficherMessage("Données ajoutées avec succès", "inf");
					Data.ListeAvecJointure("Facture", lst_facture);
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
				Facture f = Saisie();
				// Parsing an empty txt_id_fact, when no invoice has been picked, throws, and the
				// catch shows the message.
				f.Id_fact = long.Parse(txt_id_fact.Text);
				if (Data.Modifier(f))
				{
					Data.AfficherMessage("Données modifiées avec succès", "inf");
					Data.ListeAvecJointure("Facture", lst_facture);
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
				Facture f = new Facture();
				f.Id_fact = long.Parse(txt_id_fact.Text);
				// Comparing the DialogResult name to "Yes" means that a No leaves the invoice in
				// place.
				if (MessageBox.Show("Voulez vous supprimer cette Facture ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
				{
					if (Data.Supprimer(f))
					{
						Data.AfficherMessage("Données supprimées avec succès", "inf");
						Data.ListeAvecJointure("Facture", lst_facture);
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
			// With txt_id_fact cleared, update and delete fail on parse until a grid row is picked
			// again.
			txt_id_fact.Text = txt_num_fact.Text = "";
			txt_date_fact.Value = txt_date_dep_fact.Value = DateTime.Today;
			// The month as Don_Facturation.ref_mois writes it.
			txt_mois_ref_fact.Text = DateTime.Today.ToString("MM/yyyy");
			txt_num_fact.Focus();
		}

		void Lst_factureCellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				DataGridViewRow r = lst_facture.CurrentRow;
				// Cell indexes follow the Facture join columns. Cell 5, the first entité column,
				// is matched against the combo's code_ent values.
				txt_id_fact.Text = r.Cells[0].Value.ToString();
				txt_num_fact.Text = r.Cells[1].Value.ToString();
				txt_date_fact.Value = (DateTime)r.Cells[2].Value;
				txt_mois_ref_fact.Text = r.Cells[3].Value.ToString();
				txt_date_dep_fact.Value = (DateTime)r.Cells[4].Value;
				txt_code_ent.SelectedValue = r.Cells[5].Value;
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
