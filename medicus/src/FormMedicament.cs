/*
 * Lists medicines joined to their family in a grid, filters that list by family or by a label
 * pattern, and saves, modifies or deletes one medicine through MelreNo.Data. The grid is filled
 * when the form loads and again after each successful write. Clicking a row copies its four cells
 * into the edit boxes, which the write handlers then read back. The family boxes are disabled, so
 * their values come only from a grid row or from the family picker dialog. Each handler that can
 * throw catches the exception and shows its message with the "err" kind.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MelreNo;
namespace medicus
{
    public partial class FormMedicament : Form
    {
        /// <summary>
        /// Set only when a grid row is clicked, together with id_med_ret, so both stay null until
        /// the user picks a row; a caller can read them after the form closes.
        /// </summary>
        private string lib_medic_ret;
        public string Lib_medic_ret
        {
            get { return lib_medic_ret; }
            set { lib_medic_ret = value; }
        }
        private string id_med_ret;
        public string Id_med_ret
        {
            get { return id_med_ret; }
            set { id_med_ret = value; }
        }
    
            
        
        
        public FormMedicament()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        
        
               
        void Btn_fermerClick(object sender, EventArgs e)
        {
            this.Close();
        }
           
        
    
        void FormMedicamentLoad(object sender, EventArgs e)
        {
            this.Left = 0;this.Top = 100;
            try
            {
            MelreNo.Data.ListeAvecJointure("Medicament",lst_med);
            // The designer turns off AllowUserToAddRows, so RowCount holds only data rows and no
            // blank new-row is counted.
            zone1.Text=lst_med.RowCount.ToString()+"  Médicaments";
            }
            catch(Exception  ex)
            {
            MelreNo.Data.AfficherMessage(ex.Message,"err");
            }
        }
     
  
        
        
       
        
  
        /// <summary>
        /// ShowDialog blocks until the family picker closes; its returned id and label then fill
        /// the two disabled family boxes.
        /// </summary>
        void Btn_rech_valeurClick(object sender, EventArgs e)
        {
         try
         {
             FormFamilleMedicament c = new FormFamilleMedicament();
            c.ShowDialog();
            txt_id_fam_med.Text=c.Id_type_med_ret.ToString();
            txt_lib_fam_med.Text=c.Libelle_type_med_ret;
         }
        catch(Exception  ex)
         {
            MelreNo.Data.AfficherMessage(ex.Message,"err");
         }
        }
        
        /// <summary>
        /// Filters the grid by the chosen family. Parsing to int and back lets only digits reach
        /// the query, e.g. "3" gives "WHERE medicament.id_type_med=3"; an empty or non-numeric box
        /// throws FormatException, which the catch reports.
        /// </summary>
        void Btn_filtre1Click(object sender, EventArgs e)
        {
        try
        {
         System.Text.StringBuilder sql =new System.Text.StringBuilder();
         sql.Append("SELECT medicament.id_med, medicament.libelle_med, medicament.id_type_med, famille_med.libelle_type_med");
         sql.Append(" FROM famille_med INNER JOIN medicament ON famille_med.id_type_med = medicament.id_type_med");
         sql.Append(" WHERE medicament.id_type_med=");sql.Append( int.Parse(txt_id_fam_med.Text).ToString());
        MelreNo.Data.OrdreSql(sql.ToString(),lst_med);
        zone1.Text=lst_med.RowCount.ToString()+"  Médicaments";
        }
        catch(Exception  ex)
         {
            MelreNo.Data.AfficherMessage(ex.Message,"err");
         }
        }
        
        
        void Btn_filtre2Click(object sender, EventArgs e)
        {
        try
        {
          // An empty label becomes "%", so LIKE '%' matches every row; the box keeps showing "%"
          // afterward.
          if (txt_lib_med.Text == "") {txt_lib_med.Text = "%";}
           System.Text.StringBuilder sql =new System.Text.StringBuilder();
           sql.Append("SELECT medicament.id_med, medicament.libelle_med, medicament.id_type_med, famille_med.libelle_type_med");
           sql.Append(" FROM famille_med INNER JOIN medicament ON famille_med.id_type_med = medicament.id_type_med");
           // Doubling single quotes keeps the text inside the literal, e.g. l'eau becomes
           // 'l''eau'. Wildcards typed by the user still apply, so "para%" matches every label
           // starting with para.
           sql.Append(" WHERE medicament.libelle_med LIKE '");sql.Append(txt_lib_med.Text.Replace("'", "''"));sql.Append("'");
          MelreNo.Data.OrdreSql(sql.ToString(),lst_med);
          zone1.Text=lst_med.RowCount.ToString()+"  Médicaments";
        }
        catch(Exception  ex)
         {
            MelreNo.Data.AfficherMessage(ex.Message,"err");
         }
        }
        
        
    
     
        /// <summary>
        /// Cell indexes 0 to 3 follow the column order id_med, libelle_med, id_type_med,
        /// libelle_type_med used by the filter queries.
        /// </summary>
        void Lst_medCellClick(object sender, DataGridViewCellEventArgs e)
        {
         try
         {
            int r;
            r = lst_med.CurrentRow.Index;
            txt_id_med.Text = lst_med.Rows[r].Cells[0].Value.ToString();
            txt_lib_med.Text = lst_med.Rows[r].Cells[1].Value.ToString();
            txt_id_fam_med.Text=lst_med.Rows[r].Cells[2].Value.ToString();
            txt_lib_fam_med.Text = lst_med.Rows[r].Cells[3].Value.ToString();
            lib_medic_ret=txt_lib_med.Text;
            id_med_ret=txt_id_med.Text;
            txt_id_med.Focus();
         }
          catch(Exception  ex)
         {
            MelreNo.Data.AfficherMessage(ex.Message,"err");
         }
        }
        
        
        /// <summary>
        /// Clears the four edit boxes only; Lib_medic_ret and Id_med_ret keep their last values.
        /// </summary>
        void Btn_nouveauClick(object sender, EventArgs e)
        {
            txt_id_med.Text = txt_id_fam_med.Text=txt_lib_fam_med.Text = txt_lib_med.Text = "";
        }
       
        /// <summary>
        /// A family must be picked first, since int.Parse of an empty family box throws before
        /// anything is written. On success the grid and count are reloaded, then the boxes are
        /// cleared through the Nouveau button.
        /// </summary>
        void Btn_enregistrerClick(object sender, EventArgs e)
        {
         try
         {
          Medicament f=new Medicament();
          f.Id_med=txt_id_med.Text;
          f.Libelle_med=txt_lib_med.Text;
          f.Id_type_med=int.Parse(txt_id_fam_med.Text);
 
         if(MelreNo.Data.Enregistrer(f))
            {
    
            MelreNo.Data.AfficherMessage("Données ajoutées avec succès","inf");
            MelreNo.Data.ListeAvecJointure("Medicament",lst_med);
            zone1.Text=lst_med.RowCount.ToString()+"  Médicaments";
            btn_nouveau.PerformClick();
            }
            else
            {
           MelreNo.Data.AfficherMessage("Erreur détectée","inf");
            }
        }
         catch (Exception ex)
         {
          MelreNo.Data.AfficherMessage(ex.Message,"err");
        }
        }
        
        
       
        void Btn_modifierClick(object sender, EventArgs e)
        {
         try
         {
             Medicament f=new Medicament();
             f.Id_med=txt_id_med.Text;
             // RechercheId runs before the label and family are set from the boxes, so those two
             // values always come from the form whatever the lookup fills in.
             MelreNo.Data.RechercheId(f);
             f.Libelle_med=txt_lib_med.Text;
             f.Id_type_med=int.Parse(txt_id_fam_med.Text);
            if(MelreNo.Data.Modifier(f))
            {
            MelreNo.Data.AfficherMessage("Données modifiées avec succès","inf");
            MelreNo.Data.ListeAvecJointure("Medicament",lst_med);
            zone1.Text=lst_med.RowCount.ToString()+"  Médicaments";
            }
            else
            {
           MelreNo.Data.AfficherMessage("Erreur détectée","inf");
            }
        }
         catch (Exception ex)
         {
          MelreNo.Data.AfficherMessage(ex.Message,"err");
        }
        }
        
      
      
        void Btn_supprimerClick(object sender, EventArgs e)
        {
         try
         {
            Medicament f=new Medicament();
            f.Id_med=txt_id_med.Text;
            MelreNo.Data.RechercheId(f);
         // The lookup runs before the question is asked; answering No leaves the record in place
         // and shows no message.
         if(MessageBox.Show("Voulez vous supprimer ce médicament ?","Confirmation Suppression",MessageBoxButtons.YesNo,MessageBoxIcon.Question).ToString() == "Yes")
            {
            if(MelreNo.Data.Supprimer(f))
            {            
            MelreNo.Data.AfficherMessage("Données supprimées avec succès","inf");
            MelreNo.Data.ListeAvecJointure("Medicament",lst_med);
            zone1.Text=lst_med.RowCount.ToString()+"  Médicaments";
            }
            else
            {
           MelreNo.Data.AfficherMessage("Erreur détectée","inf");
            }
            }
            
            f=null;
        }
         catch (Exception ex)
         {
          MelreNo.Data.AfficherMessage(ex.Message,"err");
        }
        }
        
       
        
        
        
        /// <summary>
        /// Enter (char 13) in the label box runs the label filter, the same as clicking
        /// btn_filtre2.
        /// </summary>
        void txt_lib_med_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) btn_filtre2.PerformClick();        
        }
    }
}
