using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace medicus
{
    partial class FormGroupeActe
    {
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_enregistrer;
        private ToolStripButton btn_modifier;
        private ToolStripButton btn_supprimer;
        private ToolStripButton btn_nouveau;
        private ToolStripButton btn_fermer;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txt_id_gr_ac;
        private Label label2;
        private TextBox txt_libelle_gr_ac;
        private GroupBox groupBox2;
        private DataGridView lst_groupe;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormGroupeActe));
            toolStrip1 = new ToolStrip();
            btn_enregistrer = new ToolStripButton();
            btn_modifier = new ToolStripButton();
            btn_supprimer = new ToolStripButton();
            btn_nouveau = new ToolStripButton();
            btn_fermer = new ToolStripButton();
            groupBox1 = new GroupBox();
            label1 = new Label();
            txt_id_gr_ac = new TextBox();
            label2 = new Label();
            txt_libelle_gr_ac = new TextBox();
            groupBox2 = new GroupBox();
            lst_groupe = new DataGridView();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)(lst_groupe)).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = Color.Gray;
            toolStrip1.Items.AddRange(new ToolStripItem[] {
            btn_enregistrer,
            btn_modifier,
            btn_supprimer,
            btn_nouveau,
            btn_fermer});
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(558, 55);
            // 
            // btn_enregistrer
            // 
            btn_enregistrer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_enregistrer.Image = ((Image)(resources.GetObject("btn_enregistrer.Image")));
            btn_enregistrer.ImageScaling = ToolStripItemImageScaling.None;
            btn_enregistrer.Name = "btn_enregistrer";
            btn_enregistrer.Size = new Size(52, 52);
            btn_enregistrer.ToolTipText = "Enregistrer";
            btn_enregistrer.Click += new EventHandler(Btn_enregistrerClick);
            // 
            // btn_modifier
            // 
            btn_modifier.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_modifier.Image = ((Image)(resources.GetObject("btn_modifier.Image")));
            btn_modifier.ImageScaling = ToolStripItemImageScaling.None;
            btn_modifier.Name = "btn_modifier";
            btn_modifier.Size = new Size(52, 52);
            btn_modifier.ToolTipText = "Modifier";
            btn_modifier.Click += new EventHandler(Btn_modifierClick);
            // 
            // btn_supprimer
            // 
            btn_supprimer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_supprimer.Image = ((Image)(resources.GetObject("btn_supprimer.Image")));
            btn_supprimer.ImageScaling = ToolStripItemImageScaling.None;
            btn_supprimer.Name = "btn_supprimer";
            btn_supprimer.Size = new Size(52, 52);
            btn_supprimer.ToolTipText = "Supprimer";
            btn_supprimer.Click += new EventHandler(Btn_supprimerClick);
            // 
            // btn_nouveau
            // 
            btn_nouveau.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_nouveau.Image = ((Image)(resources.GetObject("btn_nouveau.Image")));
            btn_nouveau.ImageScaling = ToolStripItemImageScaling.None;
            btn_nouveau.Name = "btn_nouveau";
            btn_nouveau.Size = new Size(52, 52);
            btn_nouveau.ToolTipText = "Nouveau";
            btn_nouveau.Click += new EventHandler(Btn_nouveauClick);
            // 
            // btn_fermer
            // 
            btn_fermer.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_fermer.Image = ((Image)(resources.GetObject("btn_fermer.Image")));
            btn_fermer.ImageScaling = ToolStripItemImageScaling.None;
            btn_fermer.Name = "btn_fermer";
            btn_fermer.Size = new Size(52, 52);
            btn_fermer.ToolTipText = "Fermer";
            btn_fermer.Click += new EventHandler(Btn_fermerClick);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txt_id_gr_ac);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txt_libelle_gr_ac);
            groupBox1.ForeColor = Color.Maroon;
            groupBox1.Location = new Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(539, 80);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Groupe d'Actes";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(15, 25);
            label1.Name = "label1";
            label1.Text = "ID-Groupe";
            // 
            // txt_id_gr_ac
            // 
            txt_id_gr_ac.Enabled = false;
            txt_id_gr_ac.Location = new Point(130, 22);
            txt_id_gr_ac.Name = "txt_id_gr_ac";
            txt_id_gr_ac.Size = new Size(100, 20);
            txt_id_gr_ac.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(15, 52);
            label2.Name = "label2";
            label2.Text = "Libellé";
            // 
            // txt_libelle_gr_ac
            // 
            txt_libelle_gr_ac.Location = new Point(130, 49);
            txt_libelle_gr_ac.Name = "txt_libelle_gr_ac";
            txt_libelle_gr_ac.Size = new Size(390, 20);
            txt_libelle_gr_ac.TabIndex = 1;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lst_groupe);
            groupBox2.ForeColor = Color.Maroon;
            groupBox2.Location = new Point(9, 147);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(539, 265);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Liste";
            // 
            // lst_groupe
            // 
            lst_groupe.AllowUserToAddRows = false;
            lst_groupe.AllowUserToDeleteRows = false;
            lst_groupe.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lst_groupe.Dock = DockStyle.Fill;
            lst_groupe.MultiSelect = false;
            lst_groupe.Name = "lst_groupe";
            lst_groupe.ReadOnly = true;
            lst_groupe.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lst_groupe.TabIndex = 0;
            lst_groupe.CellClick += new DataGridViewCellEventHandler(Lst_groupeCellClick);
            // 
            // FormGroupeActe
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(558, 420);
            ControlBox = false;
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Name = "FormGroupeActe";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Groupe d'Actes";
            Load += new EventHandler(FormGroupeActeLoad);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(lst_groupe)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
