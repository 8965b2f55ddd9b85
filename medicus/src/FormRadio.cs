/*
 * Keeps a list of radiology entries, each an id and a label, shown in a grid, with toolbar buttons
 * to add, change and delete them through the static helpers of MelreNo.Data, which also show
 * messages. Loading fills lst_radio. A row click copies the row's first two cells into the text
 * boxes and the Id_radio_ret/Lib_radio_ret properties, and edit and delete then read the id back
 * from txt_id_radio. New ids come from a counter record that is read before each save and written
 * back, one higher, after a successful save. The load, save, edit, delete and row-click handlers
 * catch exceptions and show the message instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace medicus
{
	public class FormRadio : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_enregistrer;
        private System.Windows.Forms.ToolStripButton btn_modifier;
        private System.Windows.Forms.ToolStripButton btn_supprimer;
        private System.Windows.Forms.ToolStripButton btn_nouveau;
        private System.Windows.Forms.ToolStripButton btn_fermer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_lib_radio;
        private System.Windows.Forms.TextBox txt_id_radio;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView lst_radio;

        /// <summary>
        /// Set only by a row click, not by saving or editing; cleared when that entry is deleted.
        /// </summary>
        public long Id_radio_ret { get; set; }
        /// <summary>
        /// Set together with Id_radio_ret on a row click and reset to null after a successful
        /// delete.
        /// </summary>
        public string Lib_radio_ret { get; set; }

        public FormRadio()
		{
			InitializeComponent();
		}

		void Btn_fermerClick(object sender, System.EventArgs e)
		{
			Close();
		}

        void FormRadioLoad(object sender, EventArgs e)
        {
            try
            {
                MelreNo.Data.Liste("Radio", lst_radio);
            }
            catch (Exception ex)
            {
                MelreNo.Data.AfficherMessage(ex.Message, "err");
            }
        }
		
		void Btn_enregistrerClick(object sender, EventArgs e)
		{
            try
            {
                // The new id is whatever value RechercheId loads into compteur1. For example, if
                // it loads 7, the radio is saved with id 7 and 8 is stored for the next one.
                Radio r = new Radio();
                Compteur compteur1 = new Compteur(18);
                MelreNo.Data.RechercheId(compteur1);
                r.Id_radio = compteur1.Compteur_table;
                r.Lib_radio = txt_lib_radio.Text.Trim();

                // Shows the id before saving. On success, the btn_nouveau click clears it again.
                txt_id_radio.Text = r.Id_radio.ToString();
                if (MelreNo.Data.Enregistrer(r))
                {
                    MelreNo.Data.AfficherMessage("Données ajoutées avec succès", "inf");
                    MelreNo.Data.Liste("Radio", lst_radio);
                    btn_nouveau.PerformClick();
                    // The counter is only advanced after a successful save, so a failed save
                    // leaves the same id for the next attempt.
                    compteur1.Compteur_table += 1;
                    MelreNo.Data.Modifier(compteur1);
                }
                else
                {
                    MelreNo.Data.AfficherMessage("Erreur détectée", "inf");
                }
                r = null;
                compteur1 = null;
            }
            catch (Exception ex)
            {
                MelreNo.Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_modifierClick(object sender, EventArgs e)
        {
            try
            {
                Radio r = new Radio();
                // long.Parse throws a FormatException when the box is empty, for example after
                // Nouveau with no row clicked. The catch below turns it into an error message.
                r.Id_radio = long.Parse(txt_id_radio.Text);
                r.Lib_radio = txt_lib_radio.Text.Trim();
                if (MelreNo.Data.Modifier(r))
                {
                    MelreNo.Data.AfficherMessage("Données modifées avec succès", "inf");
                    MelreNo.Data.Liste("Radio", lst_radio);
                }
                else
                {
                    MelreNo.Data.AfficherMessage("Erreur détectée", "inf");
                }
            }
            catch (Exception ex)
            {
                MelreNo.Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Lst_radioCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Uses CurrentRow rather than e.RowIndex and assumes cell 0 is the id and cell 1
                // the label. The column order that Liste produces must keep that layout.
                int i = lst_radio.CurrentRow.Index;
                txt_id_radio.Text = lst_radio.Rows[i].Cells[0].Value.ToString();
                txt_lib_radio.Text = lst_radio.Rows[i].Cells[1].Value.ToString();
                Id_radio_ret = long.Parse(txt_id_radio.Text);
                Lib_radio_ret = txt_lib_radio.Text;
                txt_lib_radio.Focus();
            }
            catch (Exception ex)
            {
                MelreNo.Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_supprimerClick(object sender, EventArgs e)
        {
            try
            {
                Radio r = new Radio();
                r.Id_radio = long.Parse(txt_id_radio.Text);

                // The DialogResult is compared by its name, so the delete only runs when the user
                // answers Yes.
                if (MessageBox.Show("Voulez vous supprimer cette radio ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    if (MelreNo.Data.Supprimer(r))
                    {
                        MelreNo.Data.AfficherMessage("Données supprimées avec succès", "inf");
                        MelreNo.Data.Liste("Radio", lst_radio);
                        btn_nouveau.PerformClick();
                        // Stops a caller from reading back the entry that was just deleted.
                        Id_radio_ret = 0;
                        Lib_radio_ret = null;
                    }
                    else
                    {
                        MelreNo.Data.AfficherMessage("Erreur détectée", "inf");
                    }
                }
                r = null;
            }
            catch (Exception ex)
            {
                MelreNo.Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_nouveauClick(object sender, EventArgs e)
        {
            // The chained assignment clears both boxes, which leaves edit and delete without an id
            // until a row is clicked.
            txt_id_radio.Text = txt_lib_radio.Text = "";
            txt_lib_radio.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. txt_id_radio is disabled, so ids are only set by code. The grid is
        /// read-only and selects single full rows, which the cell-click handler relies on.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(medicus.FormRadio));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            btn_enregistrer = new System.Windows.Forms.ToolStripButton();
            btn_modifier = new System.Windows.Forms.ToolStripButton();
            btn_supprimer = new System.Windows.Forms.ToolStripButton();
            btn_nouveau = new System.Windows.Forms.ToolStripButton();
            btn_fermer = new System.Windows.Forms.ToolStripButton();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            txt_lib_radio = new System.Windows.Forms.TextBox();
            txt_id_radio = new System.Windows.Forms.TextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            lst_radio = new System.Windows.Forms.DataGridView();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lst_radio).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = System.Drawing.Color.Gray;
            toolStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btn_enregistrer, btn_modifier, btn_supprimer, btn_nouveau, btn_fermer });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(558, 55);
            toolStrip1.TabIndex = 15;
            toolStrip1.Text = "toolStrip1";
            // 
            // btn_enregistrer
            // 
            btn_enregistrer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btn_enregistrer.Image = (System.Drawing.Image)resources.GetObject("btn_enregistrer.Image");
            btn_enregistrer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_enregistrer.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_enregistrer.Name = "btn_enregistrer";
            btn_enregistrer.Size = new System.Drawing.Size(52, 52);
            btn_enregistrer.Text = "toolStripButton1";
            btn_enregistrer.ToolTipText = "Enregistrer";
            btn_enregistrer.Click += new System.EventHandler(Btn_enregistrerClick);
            // 
            // btn_modifier
            // 
            btn_modifier.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btn_modifier.Image = (System.Drawing.Image)resources.GetObject("btn_modifier.Image");
            btn_modifier.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_modifier.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_modifier.Name = "btn_modifier";
            btn_modifier.Size = new System.Drawing.Size(52, 52);
            btn_modifier.Text = "toolStripButton1";
            btn_modifier.ToolTipText = "Modifier";
            btn_modifier.Click += new System.EventHandler(Btn_modifierClick);
            // 
            // btn_supprimer
            // 
            btn_supprimer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btn_supprimer.Image = (System.Drawing.Image)resources.GetObject("btn_supprimer.Image");
            btn_supprimer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_supprimer.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_supprimer.Name = "btn_supprimer";
            btn_supprimer.Size = new System.Drawing.Size(52, 52);
            btn_supprimer.Text = "toolStripButton1";
            btn_supprimer.ToolTipText = "Supprimer";
            btn_supprimer.Click += new System.EventHandler(Btn_supprimerClick);
            // 
            // btn_nouveau
            // 
            btn_nouveau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btn_nouveau.Image = (System.Drawing.Image)resources.GetObject("btn_nouveau.Image");
            btn_nouveau.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_nouveau.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_nouveau.Name = "btn_nouveau";
            btn_nouveau.Size = new System.Drawing.Size(52, 52);
            btn_nouveau.Text = "toolStripButton1";
            btn_nouveau.ToolTipText = "Nouveau";
            btn_nouveau.Click += new System.EventHandler(Btn_nouveauClick);
            // 
            // btn_fermer
            // 
            btn_fermer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btn_fermer.Image = (System.Drawing.Image)resources.GetObject("btn_fermer.Image");
            btn_fermer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_fermer.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_fermer.Name = "btn_fermer";
            btn_fermer.Size = new System.Drawing.Size(52, 52);
            btn_fermer.Text = "toolStripButton1";
            btn_fermer.ToolTipText = "Fermer";
            btn_fermer.Click += new System.EventHandler(Btn_fermerClick);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txt_lib_radio);
            groupBox1.Controls.Add(txt_id_radio);
            groupBox1.ForeColor = System.Drawing.Color.Maroon;
            groupBox1.Location = new System.Drawing.Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(539, 90);
            groupBox1.TabIndex = 14;
            groupBox1.TabStop = false;
            groupBox1.Text = "Radio";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label2.Location = new System.Drawing.Point(66, 50);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(50, 13);
            label2.TabIndex = 8;
            label2.Text = "Libelle";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label1.Location = new System.Drawing.Point(52, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(64, 13);
            label1.TabIndex = 7;
            label1.Text = "ID-Radio";
            // 
            // txt_lib_radio
            // 
            txt_lib_radio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_lib_radio.Location = new System.Drawing.Point(122, 47);
            txt_lib_radio.MaxLength = 100;
            txt_lib_radio.Name = "txt_lib_radio";
            txt_lib_radio.Size = new System.Drawing.Size(404, 21);
            txt_lib_radio.TabIndex = 1;
            // 
            // txt_id_radio
            // 
            txt_id_radio.Enabled = false;
            txt_id_radio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_id_radio.Location = new System.Drawing.Point(122, 21);
            txt_id_radio.Name = "txt_id_radio";
            txt_id_radio.Size = new System.Drawing.Size(100, 21);
            txt_id_radio.TabIndex = 0;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lst_radio);
            groupBox2.ForeColor = System.Drawing.Color.Maroon;
            groupBox2.Location = new System.Drawing.Point(9, 157);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(539, 300);
            groupBox2.TabIndex = 16;
            groupBox2.TabStop = false;
            groupBox2.Text = "Liste";
            // 
            // lst_radio
            // 
            lst_radio.AllowUserToAddRows = false;
            lst_radio.AllowUserToDeleteRows = false;
            lst_radio.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            lst_radio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            lst_radio.DefaultCellStyle = dataGridViewCellStyle1;
            lst_radio.Dock = System.Windows.Forms.DockStyle.Fill;
            lst_radio.Location = new System.Drawing.Point(3, 16);
            lst_radio.MultiSelect = false;
            lst_radio.Name = "lst_radio";
            lst_radio.ReadOnly = true;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            lst_radio.RowsDefaultCellStyle = dataGridViewCellStyle2;
            lst_radio.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            lst_radio.Size = new System.Drawing.Size(533, 281);
            lst_radio.TabIndex = 1;
            lst_radio.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(Lst_radioCellClick);
            // 
            // FormRadio
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(558, 465);
            ControlBox = false;
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Name = "FormRadio";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Radiologie";
            Load += new System.EventHandler(FormRadioLoad);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lst_radio).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
	}
}
