using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Patient picker: lists the patients whose name and identifiant contain the typed parts; a row
    /// click returns the patient's id in Id_pat_ret and closes the window.
    /// </summary>
    public partial class FormFiltrePatient : Form
    {
        /// <summary>
        /// The chosen patient's id; 0 when the window is closed without a choice.
        /// </summary>
        public long Id_pat_ret { get; set; }

        public FormFiltrePatient()
        {
            InitializeComponent();
        }

        public FormFiltrePatient(string identifiant) : this()
        {
            txt_identifiant.Text = identifiant;
        }

        void FormFiltrePatientLoad(object sender, EventArgs e)
        {
            Btn_filtreClick(sender, e);
        }

        void Btn_filtreClick(object sender, EventArgs e)
        {
            try
            {
                lst_patient.DataSource = Data.OrdreSqlParametreDataSet("Select p.id_pat, p.identifiant, p.nom_prenom, p.date_nais, e.libelle_ent"
                    + " From patient p Left Join entite e On e.code_ent = p.code_ent"
                    + " Where upper(p.nom_prenom) Like upper(@nom) And upper(p.identifiant) Like upper(@identifiant) Order By p.nom_prenom",
                    new Dictionary<string, object> { { "@nom", "%" + txt_nom_prenom.Text.Trim() + "%" }, { "@identifiant", "%" + txt_identifiant.Text.Trim() + "%" } }).Tables[0];
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Lst_patientCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Id_pat_ret = long.Parse(lst_patient.CurrentRow.Cells[0].Value.ToString());
                DialogResult = DialogResult.OK;
                Close();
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
