using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace medicus
{
    partial class FormActe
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
        private TextBox txt_id_act;
        private Label label2;
        private TextBox txt_libelle_act;
        private Label label3;
        private TextBox txt_tarif_act;
        private Label label4;
        private ComboBox txt_id_gr_ac;
        private GroupBox groupBox2;
        private DataGridView lst_acte;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormActe));
            toolStrip1 = new ToolStrip();
            btn_enregistrer = new ToolStripButton();
            btn_modifier = new ToolStripButton();
            btn_supprimer = new ToolStripButton();
            btn_nouveau = new ToolStripButton();
            btn_fermer = new ToolStripButton();
            groupBox1 = new GroupBox();
            label1 = new Label();
            txt_id_act = new TextBox();
            label2 = new Label();
            txt_libelle_act = new TextBox();
            label3 = new Label();
            txt_tarif_act = new TextBox();
            label4 = new Label();
            txt_id_gr_ac = new ComboBox();
            groupBox2 = new GroupBox();
            lst_acte = new DataGridView();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)(lst_acte)).BeginInit();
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
            toolStrip1.Size = new Size(640, 55);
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
            groupBox1.Controls.Add(txt_id_act);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txt_libelle_act);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(txt_tarif_act);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(txt_id_gr_ac);
            groupBox1.ForeColor = Color.Maroon;
            groupBox1.Location = new Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(621, 134);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Acte";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(15, 25);
            label1.Name = "label1";
            label1.Text = "ID-Acte";
            // 
            // txt_id_act
            // 
            txt_id_act.Enabled = false;
            txt_id_act.Location = new Point(130, 22);
            txt_id_act.Name = "txt_id_act";
            txt_id_act.Size = new Size(100, 20);
            txt_id_act.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(15, 52);
            label2.Name = "label2";
            label2.Text = "Libellé";
            // 
            // txt_libelle_act
            // 
            txt_libelle_act.Location = new Point(130, 49);
            txt_libelle_act.Name = "txt_libelle_act";
            txt_libelle_act.Size = new Size(470, 20);
            txt_libelle_act.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(15, 79);
            label3.Name = "label3";
            label3.Text = "Tarif";
            // 
            // txt_tarif_act
            // 
            txt_tarif_act.Location = new Point(130, 76);
            txt_tarif_act.Name = "txt_tarif_act";
            txt_tarif_act.Size = new Size(100, 20);
            txt_tarif_act.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(15, 106);
            label4.Name = "label4";
            label4.Text = "Groupe";
            // 
            // txt_id_gr_ac
            // 
            txt_id_gr_ac.DisplayMember = "libelle_gr_ac";
            txt_id_gr_ac.DropDownStyle = ComboBoxStyle.DropDownList;
            txt_id_gr_ac.ValueMember = "id_gr_ac";
            txt_id_gr_ac.Location = new Point(130, 103);
            txt_id_gr_ac.Name = "txt_id_gr_ac";
            txt_id_gr_ac.Size = new Size(300, 21);
            txt_id_gr_ac.TabIndex = 3;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lst_acte);
            groupBox2.ForeColor = Color.Maroon;
            groupBox2.Location = new Point(9, 201);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(621, 271);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Liste";
            // 
            // lst_acte
            // 
            lst_acte.AllowUserToAddRows = false;
            lst_acte.AllowUserToDeleteRows = false;
            lst_acte.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lst_acte.Dock = DockStyle.Fill;
            lst_acte.MultiSelect = false;
            lst_acte.Name = "lst_acte";
            lst_acte.ReadOnly = true;
            lst_acte.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lst_acte.TabIndex = 0;
            lst_acte.CellClick += new DataGridViewCellEventHandler(Lst_acteCellClick);
            // 
            // FormActe
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(640, 480);
            ControlBox = false;
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Name = "FormActe";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Liste des Actes";
            Load += new EventHandler(FormActeLoad);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(lst_acte)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
