using System.Drawing;
using System.Windows.Forms;

namespace medicus
{
    partial class ReportVirement
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txt_mois;
        private Button btn_filtre1;
        private Label lbl_attente;
        private Button btn_imprimer;
        private GroupBox grp_resultat;
        private DataGridView lst_res_filtre;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel msgzone;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportVirement));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            groupBox1 = new GroupBox();
            label1 = new Label();
            txt_mois = new TextBox();
            btn_filtre1 = new Button();
            lbl_attente = new Label();
            btn_imprimer = new Button();
            grp_resultat = new GroupBox();
            lst_res_filtre = new DataGridView();
            statusStrip1 = new StatusStrip();
            msgzone = new ToolStripStatusLabel();
            groupBox1.SuspendLayout();
            grp_resultat.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lst_res_filtre)).BeginInit();
            SuspendLayout();
            // groupBox1
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txt_mois);
            groupBox1.Controls.Add(btn_filtre1);
            groupBox1.Controls.Add(lbl_attente);
            groupBox1.Controls.Add(btn_imprimer);
            groupBox1.ForeColor = Color.Maroon;
            groupBox1.Location = new Point(3, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(994, 87);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Critères";
            // label1
            label1.AutoSize = true;
            label1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.FromArgb(0, 0, 192);
            label1.Location = new Point(9, 23);
            label1.Name = "label1";
            label1.Text = "Mois (MM/AAAA)";
            // txt_mois
            txt_mois.Location = new Point(130, 20);
            txt_mois.Name = "txt_mois";
            txt_mois.Size = new Size(100, 21);
            txt_mois.TabIndex = 1;
            // btn_filtre1
            btn_filtre1.Image = ((Image)(resources.GetObject("btn_filtre1.Image")));
            btn_filtre1.Location = new Point(236, 19);
            btn_filtre1.Name = "btn_filtre1";
            btn_filtre1.Size = new Size(26, 23);
            btn_filtre1.TabIndex = 2;
            btn_filtre1.UseVisualStyleBackColor = true;
            btn_filtre1.Click += new System.EventHandler(Btn_filtre1Click);
            // lbl_attente
            lbl_attente.AutoSize = true;
            lbl_attente.ForeColor = Color.Green;
            lbl_attente.Location = new Point(700, 46);
            lbl_attente.Name = "lbl_attente";
            lbl_attente.Text = "Impression en cours...veuillez patienter";
            lbl_attente.Visible = false;
            // btn_imprimer
            btn_imprimer.Image = ((Image)(resources.GetObject("btn_imprimer.Image")));
            btn_imprimer.Location = new Point(900, 19);
            btn_imprimer.Name = "btn_imprimer";
            btn_imprimer.Size = new Size(75, 59);
            btn_imprimer.TabIndex = 3;
            btn_imprimer.UseVisualStyleBackColor = true;
            btn_imprimer.Click += new System.EventHandler(Btn_imprimerClick);
            // grp_resultat
            grp_resultat.Controls.Add(lst_res_filtre);
            grp_resultat.ForeColor = Color.Maroon;
            grp_resultat.Location = new Point(3, 105);
            grp_resultat.Name = "grp_resultat";
            grp_resultat.Size = new Size(994, 424);
            grp_resultat.TabIndex = 4;
            grp_resultat.TabStop = false;
            grp_resultat.Text = "Résultat";
            dataGridViewCellStyle1.BackColor = Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = Color.Maroon;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            // lst_res_filtre
            lst_res_filtre.AllowUserToAddRows = false;
            lst_res_filtre.AllowUserToDeleteRows = false;
            lst_res_filtre.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lst_res_filtre.DefaultCellStyle = dataGridViewCellStyle1;
            lst_res_filtre.Dock = DockStyle.Fill;
            lst_res_filtre.MultiSelect = false;
            lst_res_filtre.Name = "lst_res_filtre";
            lst_res_filtre.ReadOnly = true;
            lst_res_filtre.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lst_res_filtre.TabIndex = 5;
            // statusStrip1
            statusStrip1.Items.AddRange(new ToolStripItem[] {
            msgzone});
            statusStrip1.Name = "statusStrip1";
            statusStrip1.TabIndex = 6;
            statusStrip1.Text = "statusStrip1";
            // msgzone
            msgzone.Name = "msgzone";
            // ReportVirement
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 554);
            Controls.Add(groupBox1);
            Controls.Add(grp_resultat);
            Controls.Add(statusStrip1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ReportVirement";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Etat des Virements";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            grp_resultat.ResumeLayout(false);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(lst_res_filtre)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
