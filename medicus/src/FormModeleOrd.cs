/*
 * Maintains prescription templates: a header (a byte id and a label) and a list of medicine lines.
 * The header is held in two text boxes and the lines in a five-column grid. The template id box is
 * the state most handlers share. Saving or picking a header fills it; loading, saving lines,
 * renaming and deleting all parse it; clicking a grid row overwrites it. A header must therefore
 * exist before its lines are saved. Lines are built from the medicine and posology dialogs, added
 * to the grid, then saved together with numbers taken from a separate counter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelreNo;

namespace medicus
  
{
    public class FormModeleOrd : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Cell indexes are fixed by the column order set up in InitializeComponent: 0 line id, 1
        /// medicine id, 2 medicine label, 3 posology, 4 template id; loading, saving and row clicks
        /// all read or write by these indexes.
        /// </summary>
        private System.Windows.Forms.DataGridView lst_pos;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txt_posologie;
        private System.Windows.Forms.TextBox txt_lib_med;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_id_med;
        private System.Windows.Forms.TextBox txt_id_presc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_lib_mod_ord;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_id_mod_ord;
        private System.Windows.Forms.ToolStripButton btn_fermer;
        private System.Windows.Forms.ToolStripButton btn_retirer_med;
        private System.Windows.Forms.ToolStripButton btn_ajouter_med;
        private System.Windows.Forms.ToolStripButton btn_posologie;
        private System.Windows.Forms.ToolStripButton btn_medicament;
        private System.Windows.Forms.ToolStripButton btn_detail_ord;
        private System.Windows.Forms.ToolStripButton btn_enreg_prescription;
        private System.Windows.Forms.ToolStripButton btn_enregistrer;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_liste_model;
        private System.Windows.Forms.ToolStripButton btn_modifier;
        private System.Windows.Forms.ToolStripButton btn_supprimer;
        private System.Windows.Forms.ToolStripButton btn_nouveau;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_prest;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_med;
        private System.Windows.Forms.DataGridViewTextBoxColumn lib_med;
        private System.Windows.Forms.DataGridViewTextBoxColumn lib_pos;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_ord;
        public FormModeleOrd()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Grid additions and removals are only written to the database by the line-save button, so
        /// closing discards any that were not saved.
        /// </summary>
        void Btn_fermerClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The line boxes are cleared before the dialog opens, so a previous line's posology is not
        /// left beside a newly chosen medicine; the id and label are then copied from the dialog's
        /// return properties.
        /// </summary>
        void Btn_medicamentClick(object sender, EventArgs e)
        {
            try
            {
                FormMedicament frm_med = new FormMedicament();
                this.txt_lib_med.Text = this.txt_posologie.Text = this.txt_id_med.Text = "";
                frm_med.ShowDialog();
                this.txt_id_med.Text = frm_med.Id_med_ret;
                this.txt_lib_med.Text = frm_med.Lib_medic_ret;
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// Only the posology box changes, so the medicine already chosen stays in place for the
        /// next added row.
        /// </summary>
        void Btn_posologieClick(object sender, EventArgs e)
        {
            try
            {
                FormChoixPosologie frmposo = new FormChoixPosologie();
                frmposo.ShowDialog();
                txt_posologie.Text = frmposo.Lib_pos_ret;
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// The box values are copied as they stand, with no check that a medicine or posology was
        /// chosen.
        /// </summary>
        void Btn_ajouter_medClick(object sender, EventArgs e)
        {
            try
            {
               // The line id is left empty here and is only assigned when the lines are saved. The
               // last cell copies the current template id; saving the lines uses the id box
               // instead.
               lst_pos.Rows.Add("", this.txt_id_med.Text, this.txt_lib_med.Text, this.txt_posologie.Text, this.txt_id_mod_ord.Text);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// The row leaves the grid only; with no current row, CurrentRow is null and the resulting
        /// exception is shown as a message.
        /// </summary>
        void Btn_retirer_medClick(object sender, EventArgs e)
        {
            try
            {
                Int32 curindex = lst_pos.CurrentRow.Index;
                lst_pos.Rows.RemoveAt(curindex);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// The new header id comes from counter 20. The counter is advanced and stored only after a
        /// successful insert, so a failed insert leaves the same id for the next try. For example,
        /// counter 7 gives template 7, and the counter becomes 8. The id box is overwritten before
        /// saving, even when saving then fails.
        /// </summary>
        void Btn_enregistrerClick(object sender, EventArgs e)
        {
            try
            { 
                Modele_ord tmp_mod_ord = new Modele_ord();
                Compteur tmp_comp = new Compteur(20);//compteur repertoire modèle type
                Data.RechercheId(tmp_comp);
                // The id is kept as a byte, so it can only hold 0 to 255: a counter beyond that
                // throws here rather than wrapping onto, and replacing, an existing template.
                tmp_mod_ord.Id_mod_ord =Convert.ToByte(tmp_comp.Compteur_table);// identifiant du modèle
                txt_id_mod_ord.Text = tmp_mod_ord.Id_mod_ord.ToString();
                // The record under the new id is looked up and passed to Data.Supprimer before its
                // label is set and it is inserted.
                Data.RechercheId(tmp_mod_ord);
                Data.Supprimer(tmp_mod_ord);
                
                tmp_mod_ord.Lib_mod_ord = txt_lib_mod_ord.Text.Trim();
               
                if (Data.Enregistrer(tmp_mod_ord))
                {
                    Data.AfficherMessage("Données ajoutées avec succès", "inf");
                    tmp_comp.Compteur_table++;
                    Data.Modifier(tmp_comp);
                }
                else
                {
                    Data.AfficherMessage("Erreur détectée", "inf");
                }
                tmp_mod_ord = null;
                tmp_comp = null;

            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// Text in the id box that is not a byte makes byte.Parse throw before any query runs, and
        /// the exception is shown. The label box is refreshed from the stored header before the
        /// lines are read.
        /// </summary>
        void Btn_detail_ordClick(object sender, EventArgs e)
        {
            try
            {
                Modele_ord tmp_mod_ord = new Modele_ord();
                tmp_mod_ord.Id_mod_ord =byte.Parse(txt_id_mod_ord.Text);
                 Data.RechercheId(tmp_mod_ord);
                txt_lib_mod_ord.Text =tmp_mod_ord.Lib_mod_ord;
                tmp_mod_ord = null;
                
                DataSet ds = Data.OrdreSqlDataSet("Select * From Req_Ligne_Modele_Ord Where id_mod_ord=" + txt_id_mod_ord.Text);
                DataTable dt_Postes = new DataTable();
                string filter ;
                // Int64.Parse normalises the box text, so "007" gives the filter "id_mod_ord=7",
                // which repeats the query's condition on the returned table.
                filter = "id_mod_ord=" + Int64.Parse(txt_id_mod_ord.Text).ToString();
                dt_Postes = ds.Tables[0];
                DataRow[] postes = dt_Postes.Select(filter);
                // The grid is cleared before filling, so an empty result leaves it empty, not
                // holding the previous template's rows.
                lst_pos.Rows.Clear();
                if (postes.Length == 0)
                {
                    Data.AfficherMessage("Aucune données retournées !!!",
                    "inf");
                  

                }
                else
                {
                    for (int i = 0; i < postes.Length; i++)
                    {

                        // Query columns are copied by position, so the view's first five columns
                        // must match the grid's column order.
                        this.lst_pos.Rows.Add(postes[i][0], postes[i][1],
                        postes[i][2], postes[i][3], postes[i][4]);

                    }

                }
                ds.Dispose();
                dt_Postes.Dispose();
                ds = null;
                dt_Postes = null;

            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_enreg_prescriptionClick(object sender, EventArgs e)
        {
            try
            {
                Compteur tmp_comp  = new Compteur(21);//compteur repertoire ordonnance
                
                byte id_mod;
                // When the id box does not hold a byte, the old lines are not deleted, and the
                // first row fails to parse it, so no row is inserted.
                if (byte.TryParse(txt_id_mod_ord.Text, out id_mod))
                {
                    Data.OrdreSqlDataSet("Delete from ligne_mod_ord where id_mod_ord=" +
                    id_mod.ToString());
                }
                // The flag is reset for each row, so the success message reflects only the last
                // row; with an empty grid the old lines are still deleted and no message appears.
                bool etat_enr = false;
                for (int i = 0; i < lst_pos.RowCount; i++)
                {
                    Ligne_mod_ord tmp_l_mod = new Ligne_mod_ord();
                    Data.RechercheId(tmp_comp);
                    lst_pos.Rows[i].Cells[0].Value = tmp_comp.Compteur_table.ToString();
                    tmp_l_mod.Id_presc = tmp_comp.Compteur_table;
                    tmp_l_mod.Id_med = lst_pos.Rows[i].Cells[1].Value.ToString() ;
                    tmp_l_mod.Lib_posologie = lst_pos.Rows[i].Cells[3].Value.ToString();
                    // Every row is stored under the template in the id box, the one whose lines
                    // were deleted above, whatever template id the row was added or loaded with.
                    tmp_l_mod.Id_mod_ord =byte.Parse(txt_id_mod_ord.Text);
                  
                    etat_enr = false;
                    if (Data.Enregistrer(tmp_l_mod))
                    {
                        etat_enr = true;
                        tmp_comp.Compteur_table++;
                        Data.Modifier(tmp_comp);
                    }
                    else
                    {
                        Data.AfficherMessage("Erreur détectée prescription médicament", "inf");
                    }

                }
                if (etat_enr)
                {
                    Data.AfficherMessage("Le Détail de l'ordonnance type est enregistré avec succès", "inf");
                }
                tmp_comp = null;
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// The template id cell is copied into the id box as well, so a later save, rename or
        /// delete acts on that row's template. A row that has not been saved yet has an empty line
        /// id cell, so the line box is emptied.
        /// </summary>
        void Lst_posCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int indrow = lst_pos.CurrentRow.Index;
                txt_id_presc.Text = lst_pos.Rows[indrow].Cells[0].Value.ToString();
                txt_id_med.Text = lst_pos.Rows[indrow].Cells[1].Value.ToString();
                txt_lib_med.Text = lst_pos.Rows[indrow].Cells[2].Value.ToString();
                txt_posologie.Text = lst_pos.Rows[indrow].Cells[3].Value.ToString();
                txt_id_mod_ord.Text = lst_pos.Rows[indrow].Cells[4].Value.ToString();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// Only the header boxes are filled; the grid keeps its rows until the detail button
        /// reloads the lines for the chosen id.
        /// </summary>
        void Btn_liste_modelClick(object sender, EventArgs e)
        {
            try
            {
                FormChoixModel frmcm = new FormChoixModel("Ordonnance");
                frmcm.ShowDialog();
                this.txt_id_mod_ord.Text = frmcm.Id_mod_ret.ToString();
                this.txt_lib_mod_ord.Text = frmcm.Lib_mod_ret;

            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// The stored record is looked up by the id in the box and only its label is replaced, so
        /// this handler cannot change a template's id.
        /// </summary>
        void Btn_modifierClick(object sender, EventArgs e)
        {
            try
            {
                Modele_ord tmp_mod_ord = new Modele_ord();
                tmp_mod_ord.Id_mod_ord = byte.Parse(txt_id_mod_ord.Text);
                Data.RechercheId(tmp_mod_ord);
                
                tmp_mod_ord.Lib_mod_ord = txt_lib_mod_ord.Text.Trim();

                if (Data.Modifier(tmp_mod_ord))
                {
                    Data.AfficherMessage("Données modifiées avec succès", "inf");

                }
                else
                {
                    Data.AfficherMessage("Erreur détectée", "inf");
                }

            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// The id is parsed before the confirmation, so an invalid id shows an error without
        /// asking. This handler issues no delete on ligne_mod_ord itself and leaves the grid and
        /// boxes as they are.
        /// </summary>
        void Btn_supprimerClick(object sender, EventArgs e)
        {
            try
            {
                Modele_ord tmp_mod_ord = new Modele_ord();
                tmp_mod_ord.Id_mod_ord = byte.Parse(txt_id_mod_ord.Text);
                // The returned DialogResult is compared through its name, so only the Yes button
                // goes on to the delete.
                if (MessageBox.Show("Voulez vous supprimer ce modèle ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    if (Data.Supprimer(tmp_mod_ord))
                    {
                        Data.AfficherMessage("Données supprimées avec succès", "inf");
                    }
                    else
                    {
                        Data.AfficherMessage("Erreur détectée", "inf");
                    }
                }
                
                
                tmp_mod_ord = null;

            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }


        /// <summary>
        /// Only the header boxes and the grid are cleared; the medicine line boxes keep their
        /// values for the next added row.
        /// </summary>
        void Btn_nouveauClick(object sender, EventArgs e)
        {
            try
            {
                this.txt_id_mod_ord.Text = this.txt_lib_mod_ord.Text = "";
                lst_pos.Rows.Clear();
                
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The grid is read-only, with no user adding or deleting of rows and a single full-row
        /// selection, so rows change only through the add, remove, load and new handlers. Each
        /// toolbar button and the grid's cell click are wired here to the handlers above, and the
        /// column order added to the grid fixes the cell indexes those handlers use.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormModeleOrd));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lst_pos = new System.Windows.Forms.DataGridView();
            this.id_prest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_med = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lib_med = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lib_pos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txt_posologie = new System.Windows.Forms.TextBox();
            this.txt_lib_med = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_id_med = new System.Windows.Forms.TextBox();
            this.txt_id_presc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_lib_mod_ord = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_id_mod_ord = new System.Windows.Forms.TextBox();
            this.btn_fermer = new System.Windows.Forms.ToolStripButton();
            this.btn_retirer_med = new System.Windows.Forms.ToolStripButton();
            this.btn_ajouter_med = new System.Windows.Forms.ToolStripButton();
            this.btn_posologie = new System.Windows.Forms.ToolStripButton();
            this.btn_medicament = new System.Windows.Forms.ToolStripButton();
            this.btn_detail_ord = new System.Windows.Forms.ToolStripButton();
            this.btn_enreg_prescription = new System.Windows.Forms.ToolStripButton();
            this.btn_enregistrer = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_modifier = new System.Windows.Forms.ToolStripButton();
            this.btn_supprimer = new System.Windows.Forms.ToolStripButton();
            this.btn_liste_model = new System.Windows.Forms.ToolStripButton();
            this.btn_nouveau = new System.Windows.Forms.ToolStripButton();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lst_pos)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lst_pos);
            this.groupBox2.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox2.Location = new System.Drawing.Point(9, 201);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1130, 300);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Médicaments Préscrits";
            // 
            // lst_pos
            // 
            this.lst_pos.AllowUserToAddRows = false;
            this.lst_pos.AllowUserToDeleteRows = false;
            this.lst_pos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.lst_pos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lst_pos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_prest,
            this.id_med,
            this.lib_med,
            this.lib_pos,
            this.id_ord});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lst_pos.DefaultCellStyle = dataGridViewCellStyle1;
            this.lst_pos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lst_pos.Location = new System.Drawing.Point(3, 16);
            this.lst_pos.MultiSelect = false;
            this.lst_pos.Name = "lst_pos";
            this.lst_pos.ReadOnly = true;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.lst_pos.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.lst_pos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lst_pos.Size = new System.Drawing.Size(1124, 281);
            this.lst_pos.TabIndex = 1;
            this.lst_pos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Lst_posCellClick);
            // 
            // id_prest
            // 
            this.id_prest.HeaderText = "Ligne";
            this.id_prest.Name = "id_prest";
            this.id_prest.ReadOnly = true;
            // 
            // id_med
            // 
            this.id_med.HeaderText = "Id Medic";
            this.id_med.Name = "id_med";
            this.id_med.ReadOnly = true;
            // 
            // lib_med
            // 
            this.lib_med.HeaderText = "Médicament";
            this.lib_med.Name = "lib_med";
            this.lib_med.ReadOnly = true;
            // 
            // lib_pos
            // 
            this.lib_pos.HeaderText = "Posologie";
            this.lib_pos.Name = "lib_pos";
            this.lib_pos.ReadOnly = true;
            // 
            // id_ord
            // 
            this.id_ord.HeaderText = "Modèle";
            this.id_ord.Name = "id_ord";
            this.id_ord.ReadOnly = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txt_posologie);
            this.groupBox3.Controls.Add(this.txt_lib_med);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txt_id_med);
            this.groupBox3.Controls.Add(this.txt_id_presc);
            this.groupBox3.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox3.Location = new System.Drawing.Point(577, 59);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(562, 136);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Ligne Médicament";
            // 
            // txt_posologie
            // 
            this.txt_posologie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_posologie.Location = new System.Drawing.Point(104, 104);
            this.txt_posologie.MaxLength = 100;
            this.txt_posologie.Name = "txt_posologie";
            this.txt_posologie.Size = new System.Drawing.Size(444, 21);
            this.txt_posologie.TabIndex = 13;
            // 
            // txt_lib_med
            // 
            this.txt_lib_med.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lib_med.Location = new System.Drawing.Point(104, 77);
            this.txt_lib_med.MaxLength = 100;
            this.txt_lib_med.Name = "txt_lib_med";
            this.txt_lib_med.Size = new System.Drawing.Size(444, 21);
            this.txt_lib_med.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label4.Location = new System.Drawing.Point(28, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Posologie";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label5.Location = new System.Drawing.Point(6, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Médicaments";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label6.Location = new System.Drawing.Point(24, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Num-ligne";
            // 
            // txt_id_med
            // 
            this.txt_id_med.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id_med.Location = new System.Drawing.Point(104, 50);
            this.txt_id_med.MaxLength = 100;
            this.txt_id_med.Name = "txt_id_med";
            this.txt_id_med.Size = new System.Drawing.Size(133, 21);
            this.txt_id_med.TabIndex = 1;
            // 
            // txt_id_presc
            // 
            this.txt_id_presc.Enabled = false;
            this.txt_id_presc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id_presc.Location = new System.Drawing.Point(104, 23);
            this.txt_id_presc.Name = "txt_id_presc";
            this.txt_id_presc.Size = new System.Drawing.Size(133, 21);
            this.txt_id_presc.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label2.Location = new System.Drawing.Point(25, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Libellé";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(24, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "ID Modèle";
            // 
            // txt_lib_mod_ord
            // 
            this.txt_lib_mod_ord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txt_lib_mod_ord.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lib_mod_ord.Location = new System.Drawing.Point(26, 83);
            this.txt_lib_mod_ord.MaxLength = 100;
            this.txt_lib_mod_ord.Name = "txt_lib_mod_ord";
            this.txt_lib_mod_ord.Size = new System.Drawing.Size(530, 21);
            this.txt_lib_mod_ord.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_lib_mod_ord);
            this.groupBox1.Controls.Add(this.txt_id_mod_ord);
            this.groupBox1.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox1.Location = new System.Drawing.Point(9, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(562, 136);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Données Modèle";
            // 
            // txt_id_mod_ord
            // 
            this.txt_id_mod_ord.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id_mod_ord.Location = new System.Drawing.Point(26, 39);
            this.txt_id_mod_ord.Name = "txt_id_mod_ord";
            this.txt_id_mod_ord.Size = new System.Drawing.Size(133, 21);
            this.txt_id_mod_ord.TabIndex = 0;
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
            // btn_retirer_med
            // 
            this.btn_retirer_med.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_retirer_med.Image = ((System.Drawing.Image)(resources.GetObject("btn_retirer_med.Image")));
            this.btn_retirer_med.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_retirer_med.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_retirer_med.Name = "btn_retirer_med";
            this.btn_retirer_med.Size = new System.Drawing.Size(52, 52);
            this.btn_retirer_med.Text = "toolStripButton1";
            this.btn_retirer_med.ToolTipText = "Retirer un médicament";
            this.btn_retirer_med.Click += new System.EventHandler(this.Btn_retirer_medClick);
            // 
            // btn_ajouter_med
            // 
            this.btn_ajouter_med.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_ajouter_med.Image = ((System.Drawing.Image)(resources.GetObject("btn_ajouter_med.Image")));
            this.btn_ajouter_med.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_ajouter_med.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_ajouter_med.Name = "btn_ajouter_med";
            this.btn_ajouter_med.Size = new System.Drawing.Size(52, 52);
            this.btn_ajouter_med.Text = "toolStripButton1";
            this.btn_ajouter_med.ToolTipText = "Ajouter un médicament";
            this.btn_ajouter_med.Click += new System.EventHandler(this.Btn_ajouter_medClick);
            // 
            // btn_posologie
            // 
            this.btn_posologie.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_posologie.Image = ((System.Drawing.Image)(resources.GetObject("btn_posologie.Image")));
            this.btn_posologie.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_posologie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_posologie.Name = "btn_posologie";
            this.btn_posologie.Size = new System.Drawing.Size(52, 52);
            this.btn_posologie.Text = "toolStripButton1";
            this.btn_posologie.ToolTipText = "Liste des Posologies";
            this.btn_posologie.Click += new System.EventHandler(this.Btn_posologieClick);
            // 
            // btn_medicament
            // 
            this.btn_medicament.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_medicament.Image = ((System.Drawing.Image)(resources.GetObject("btn_medicament.Image")));
            this.btn_medicament.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_medicament.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_medicament.Name = "btn_medicament";
            this.btn_medicament.Size = new System.Drawing.Size(52, 52);
            this.btn_medicament.Text = "toolStripButton1";
            this.btn_medicament.ToolTipText = "Liste des Médicaments";
            this.btn_medicament.Click += new System.EventHandler(this.Btn_medicamentClick);
            // 
            // btn_detail_ord
            // 
            this.btn_detail_ord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_detail_ord.Image = ((System.Drawing.Image)(resources.GetObject("btn_detail_ord.Image")));
            this.btn_detail_ord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_detail_ord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_detail_ord.Name = "btn_detail_ord";
            this.btn_detail_ord.Size = new System.Drawing.Size(52, 52);
            this.btn_detail_ord.Text = "toolStripButton1";
            this.btn_detail_ord.ToolTipText = "Détail Modèle";
            this.btn_detail_ord.Click += new System.EventHandler(this.Btn_detail_ordClick);
            // 
            // btn_enreg_prescription
            // 
            this.btn_enreg_prescription.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_enreg_prescription.Image = ((System.Drawing.Image)(resources.GetObject("btn_enreg_prescription.Image")));
            this.btn_enreg_prescription.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_enreg_prescription.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_enreg_prescription.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_enreg_prescription.Name = "btn_enreg_prescription";
            this.btn_enreg_prescription.Size = new System.Drawing.Size(52, 52);
            this.btn_enreg_prescription.Text = "toolStripButton1";
            this.btn_enreg_prescription.ToolTipText = "Enregistrer la prescription";
            this.btn_enreg_prescription.Click += new System.EventHandler(this.Btn_enreg_prescriptionClick);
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
            this.btn_enregistrer.ToolTipText = "Enregistrer Modèle Ordonnance";
            this.btn_enregistrer.Click += new System.EventHandler(this.Btn_enregistrerClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Gray;
            this.toolStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_enregistrer,
            this.btn_modifier,
            this.btn_supprimer,
            this.btn_nouveau,
            this.btn_enreg_prescription,
            this.btn_liste_model,
            this.btn_detail_ord,
            this.btn_medicament,
            this.btn_posologie,
            this.btn_ajouter_med,
            this.btn_retirer_med,
            this.btn_fermer});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1144, 55);
            this.toolStrip1.TabIndex = 16;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_modifier
            // 
            this.btn_modifier.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_modifier.Image = ((System.Drawing.Image)(resources.GetObject("btn_modifier.Image")));
            this.btn_modifier.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_modifier.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_modifier.Name = "btn_modifier";
            this.btn_modifier.Size = new System.Drawing.Size(52, 52);
            this.btn_modifier.Text = "toolStripButton1";
            this.btn_modifier.ToolTipText = "Modifier Modèle Ordonnance";
            this.btn_modifier.Click += new System.EventHandler(this.Btn_modifierClick);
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
            // btn_liste_model
            // 
            this.btn_liste_model.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_liste_model.Image = ((System.Drawing.Image)(resources.GetObject("btn_liste_model.Image")));
            this.btn_liste_model.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_liste_model.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_liste_model.Name = "btn_liste_model";
            this.btn_liste_model.Size = new System.Drawing.Size(52, 52);
            this.btn_liste_model.Text = "toolStripButton1";
            this.btn_liste_model.ToolTipText = "Liste des Modèles";
            this.btn_liste_model.Click += new System.EventHandler(this.Btn_liste_modelClick);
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
            // FormModeleOrd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 507);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormModeleOrd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modèle Type des Ordonnances";
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lst_pos)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
