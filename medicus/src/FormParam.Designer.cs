using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace medicus
{
    partial class FormParam
    {
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_enregistrer;
        private ToolStripButton btn_fermer;
        private GroupBox groupBox1;
        private Label label1;
        private ComboBox cmb_medecin;
        private GroupBox groupBox2;
        private DataGridView lst_param;
        private DataGridViewTextBoxColumn col_nom;
        private DataGridViewTextBoxColumn col_valeur;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormParam));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            toolStrip1 = new ToolStrip();
            btn_enregistrer = new ToolStripButton();
            btn_fermer = new ToolStripButton();
            groupBox1 = new GroupBox();
            label1 = new Label();
            cmb_medecin = new ComboBox();
            groupBox2 = new GroupBox();
            lst_param = new DataGridView();
            col_nom = new DataGridViewTextBoxColumn();
            col_valeur = new DataGridViewTextBoxColumn();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)lst_param).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = Color.Gray;
            toolStrip1.Items.AddRange(new ToolStripItem[] { btn_enregistrer, btn_fermer });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(558, 55);
            // 
            // btn_enregistrer
            // 
            btn_enregistrer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_enregistrer.Image = (Image)resources.GetObject("btn_enregistrer.Image");
            btn_enregistrer.ImageScaling = ToolStripItemImageScaling.None;
            btn_enregistrer.Name = "btn_enregistrer";
            btn_enregistrer.Size = new Size(52, 52);
            btn_enregistrer.ToolTipText = "Enregistrer";
            btn_enregistrer.Click += new EventHandler(Btn_enregistrerClick);
            // 
            // btn_fermer
            // 
            btn_fermer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_fermer.Image = (Image)resources.GetObject("btn_fermer.Image");
            btn_fermer.ImageScaling = ToolStripItemImageScaling.None;
            btn_fermer.Name = "btn_fermer";
            btn_fermer.Size = new Size(52, 52);
            btn_fermer.ToolTipText = "Fermer";
            btn_fermer.Click += new EventHandler(Btn_fermerClick);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cmb_medecin);
            groupBox1.Controls.Add(label1);
            groupBox1.ForeColor = Color.Maroon;
            groupBox1.Location = new Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(539, 60);
            groupBox1.TabIndex = 1;
            groupBox1.Text = "Médecin (MEDECIN)";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(20, 27);
            label1.Name = "label1";
            label1.Text = "Médecin";
            // 
            // cmb_medecin
            // 
            cmb_medecin.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_medecin.Location = new Point(170, 24);
            cmb_medecin.Name = "cmb_medecin";
            cmb_medecin.Size = new Size(330, 21);
            cmb_medecin.TabIndex = 0;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lst_param);
            groupBox2.ForeColor = Color.Maroon;
            groupBox2.Location = new Point(9, 127);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(539, 240);
            groupBox2.TabIndex = 2;
            groupBox2.Text = "Autres paramètres";
            // 
            // lst_param
            // 
            lst_param.AllowUserToAddRows = false;
            lst_param.AllowUserToDeleteRows = false;
            lst_param.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lst_param.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.BackColor = Color.LightYellow;
            dataGridViewCellStyle1.Font = new Font("Verdana", 8.25F);
            dataGridViewCellStyle1.ForeColor = Color.Maroon;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            lst_param.DefaultCellStyle = dataGridViewCellStyle1;
            lst_param.Dock = DockStyle.Fill;
            lst_param.MultiSelect = false;
            lst_param.Name = "lst_param";
            lst_param.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lst_param.TabIndex = 0;
            lst_param.Columns.AddRange(new DataGridViewColumn[] { col_nom, col_valeur });
            // 
            // col_nom
            // 
            col_nom.HeaderText = "Paramètre";
            col_nom.Name = "col_nom";
            col_nom.ReadOnly = true;
            // 
            // col_valeur
            // 
            col_valeur.HeaderText = "Valeur";
            col_valeur.Name = "col_valeur";
            // 
            // FormParam
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(558, 375);
            ControlBox = false;
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Name = "FormParam";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Paramètres Système";
            Load += new EventHandler(FormParamLoad);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((ISupportInitialize)lst_param).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
