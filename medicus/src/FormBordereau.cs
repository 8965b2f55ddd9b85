/*
 * Lets the user create, edit and delete bordereaux. On load, the entité list fills the combo, the
 * bordereaux fill the grid, and a simulated click on "Nouveau" resets the fields. Save, modify and
 * delete each build their record from the fields, call Data, then reload the grid. Save and delete
 * also reset the fields again. A grid row click copies the row back into the fields. The read-only
 * txt_id_br holds the id that modify and delete parse, so one of them needs a selected row (or a
 * save just made) first. Most handlers catch exceptions and show the message instead of letting
 * them escape.
 */
using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
	/// <summary>
	/// Bordereaux: the PEC services of an entité for one month, whose invoices FormLigneBordereau
	/// enters.
	/// </summary>
	public partial class FormBordereau : Form
	{
		public FormBordereau()
		{
			InitializeComponent();
		}

		void FormBordereauLoad(object sender, EventArgs e)
		{
			try
			{
				// Binding with code_ent as ValueMember is what lets Saisie read SelectedValue as
				// the entité code and lets a grid click select an entry by that code.
				txt_code_ent.DataSource = Data.ListeDataSet("Entite").Tables[0];
				txt_code_ent.DisplayMember = "libelle_ent";
				txt_code_ent.ValueMember = "code_ent";
				// Columns: id_br, num_br, date_br, mois_ref_br, date_dep_br, then the entité's.
				Data.ListeAvecJointure("Bordereau", lst_bord);
				// Runs Btn_nouveauClick, so the form opens on empty fields with both dates set to
				// today.
				btn_nouveau.PerformClick();
			}
			catch (Exception ex)
			{
				Data.AfficherMessage(ex.Message, "err");
			}
		}

		/// <summary>
		/// Both dates are cut to midnight with .Date, and Id_br is left unset for the caller to
		/// fill. If no entité is selected, SelectedValue is null and the (int) cast throws, which
		/// the calling handler's catch reports.
		/// </summary>
		Bordereau Saisie()
		{
			return new Bordereau
			{
				Num_br = txt_num_br.Text.Trim(),
				Date_br = txt_date_br.Value.Date,
				Mois_ref_br = txt_mois_ref_br.Text.Trim(),
				Date_dep_br = txt_date_dep_br.Value.Date,
				Code_ent = (int)txt_code_ent.SelectedValue
			};
		}

		void Btn_enregistrerClick(object sender, EventArgs e)
		{
			try
			{
				// The number names the invoices of the slip ("1-<N°>", ...), so it is required.
				if (txt_num_br.Text.Trim() == "")
				{
					Data.AfficherMessage("Veuillez saisir le N° du Bordereau !!!", "inf");
					return;
				}
				Bordereau b = Saisie();
				// Counter 29 supplies the slip ids; it advances only after a successful insert.
				Compteur c = new Compteur(29);
				Data.RechercheId(c);
				b.Id_br = c.Compteur_table;
				txt_id_br.Text = b.Id_br.ToString();
				if (Data.Enregistrer(b))
				{
					Data.AfficherMessage("Données ajoutées avec succès", "inf");
					Data.ListeAvecJointure("Bordereau", lst_bord);
					// Clears txt_id_br, so a later modify or delete needs a row to be clicked
					// first.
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
				Bordereau b = Saisie();
				// After a reset, txt_id_br is empty, so long.Parse throws FormatException and the
				// catch shows it without touching the data.
				b.Id_br = long.Parse(txt_id_br.Text);
				if (Data.Modifier(b))
				{
					Data.AfficherMessage("Données modifiées avec succès", "inf");
					Data.ListeAvecJointure("Bordereau", lst_bord);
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
				Bordereau b = new Bordereau();
				b.Id_br = long.Parse(txt_id_br.Text);
				// DialogResult.Yes.ToString() is "Yes", so only that answer deletes. "No" leaves
				// the record and the fields as they are.
				if (MessageBox.Show("Voulez vous supprimer ce Bordereau ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
				{
					if (Data.Supprimer(b))
					{
						Data.AfficherMessage("Données supprimées avec succès", "inf");
						Data.ListeAvecJointure("Bordereau", lst_bord);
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
			txt_id_br.Text = txt_num_br.Text = "";
			txt_date_br.Value = txt_date_dep_br.Value = DateTime.Today;
			// The month as Don_Facturation.ref_mois writes it.
			txt_mois_ref_br.Text = DateTime.Today.ToString("MM/yyyy");
			txt_num_br.Focus();
		}

		void Lst_bordCellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Cell indexes 0 to 5 follow the column order noted in FormBordereauLoad. A DBNull
				// date cell fails the DateTime cast and ends up in the catch.
				DataGridViewRow r = lst_bord.CurrentRow;
				txt_id_br.Text = r.Cells[0].Value.ToString();
				txt_num_br.Text = r.Cells[1].Value.ToString();
				txt_date_br.Value = (DateTime)r.Cells[2].Value;
				txt_mois_ref_br.Text = r.Cells[3].Value.ToString();
				txt_date_dep_br.Value = (DateTime)r.Cells[4].Value;
				// Selects the combo entry whose code_ent equals the cell value.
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
