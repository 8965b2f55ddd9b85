using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace medicus
{
    partial class FormConvetion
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
        private TextBox txt_code_conv;
        private Label label2;
        private TextBox txt_libelle_conv;
        private Label label3;
        private ComboBox txt_code_org;
        private GroupBox groupBox2;
        private DataGridView lst_convention;
        private GroupBox groupBox3;
        private Label label4;
        private ComboBox txt_id_act;
        private Label label5;
        private TextBox txt_tarif_conv;
        private Button btn_ajouter_tarif;
        private Button btn_supprimer_tarif;
        private DataGridView lst_det;
        private GroupBox groupBox4;
        private Label label6;
        private TextBox txt_libelle_ent;
        private Button btn_ajouter_ent;
        private Button btn_supprimer_ent;
        private DataGridView lst_entite;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormConvetion));
            toolStrip1 = new ToolStrip();
            btn_enregistrer = new ToolStripButton();
            btn_modifier = new ToolStripButton();
            btn_supprimer = new ToolStripButton();
            btn_nouveau = new ToolStripButton();
            btn_fermer = new ToolStripButton();
            groupBox1 = new GroupBox();
            label1 = new Label();
            txt_code_conv = new TextBox();
            label2 = new Label();
            txt_libelle_conv = new TextBox();
            label3 = new Label();
            txt_code_org = new ComboBox();
            groupBox2 = new GroupBox();
            lst_convention = new DataGridView();
            groupBox3 = new GroupBox();
            label4 = new Label();
            txt_id_act = new ComboBox();
            label5 = new Label();
            txt_tarif_conv = new TextBox();
            btn_ajouter_tarif = new Button();
            btn_supprimer_tarif = new Button();
            lst_det = new DataGridView();
            groupBox4 = new GroupBox();
            label6 = new Label();
            txt_libelle_ent = new TextBox();
            btn_ajouter_ent = new Button();
            btn_supprimer_ent = new Button();
            lst_entite = new DataGridView();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            ((ISupportInitialize)(lst_convention)).BeginInit();
            ((ISupportInitialize)(lst_det)).BeginInit();
            ((ISupportInitialize)(lst_entite)).BeginInit();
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
            groupBox1.Controls.Add(txt_code_conv);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txt_libelle_conv);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(txt_code_org);
            groupBox1.ForeColor = Color.Maroon;
            groupBox1.Location = new Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(621, 107);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Convention";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(15, 25);
            label1.Name = "label1";
            label1.Text = "Code";
            // 
            // txt_code_conv
            // 
            txt_code_conv.Location = new Point(130, 22);
            txt_code_conv.Name = "txt_code_conv";
            txt_code_conv.Size = new Size(100, 20);
            txt_code_conv.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(15, 52);
            label2.Name = "label2";
            label2.Text = "Libellé";
            // 
            // txt_libelle_conv
            // 
            txt_libelle_conv.Location = new Point(130, 49);
            txt_libelle_conv.Name = "txt_libelle_conv";
            txt_libelle_conv.Size = new Size(470, 20);
            txt_libelle_conv.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(15, 79);
            label3.Name = "label3";
            label3.Text = "Organisme";
            // 
            // txt_code_org
            // 
            txt_code_org.DisplayMember = "nom_org_abreg";
            txt_code_org.DropDownStyle = ComboBoxStyle.DropDownList;
            txt_code_org.ValueMember = "code_org";
            txt_code_org.Location = new Point(130, 76);
            txt_code_org.Name = "txt_code_org";
            txt_code_org.Size = new Size(300, 21);
            txt_code_org.TabIndex = 2;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lst_convention);
            groupBox2.ForeColor = Color.Maroon;
            groupBox2.Location = new Point(9, 174);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(621, 180);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Liste";
            // 
            // lst_convention
            // 
            lst_convention.AllowUserToAddRows = false;
            lst_convention.AllowUserToDeleteRows = false;
            lst_convention.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lst_convention.Dock = DockStyle.Fill;
            lst_convention.MultiSelect = false;
            lst_convention.Name = "lst_convention";
            lst_convention.ReadOnly = true;
            lst_convention.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lst_convention.TabIndex = 0;
            lst_convention.CellClick += new DataGridViewCellEventHandler(Lst_conventionCellClick);
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(label4);
            groupBox3.Controls.Add(txt_id_act);
            groupBox3.Controls.Add(label5);
            groupBox3.Controls.Add(txt_tarif_conv);
            groupBox3.Controls.Add(btn_ajouter_tarif);
            groupBox3.Controls.Add(btn_supprimer_tarif);
            groupBox3.Controls.Add(lst_det);
            groupBox3.ForeColor = Color.Maroon;
            groupBox3.Location = new Point(9, 360);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(305, 250);
            groupBox3.TabIndex = 2;
            groupBox3.TabStop = false;
            groupBox3.Text = "Tarifs négociés";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(10, 25);
            label4.Name = "label4";
            label4.Text = "Acte";
            // 
            // txt_id_act
            // 
            txt_id_act.DisplayMember = "libelle_act";
            txt_id_act.DropDownStyle = ComboBoxStyle.DropDownList;
            txt_id_act.ValueMember = "id_act";
            txt_id_act.Location = new Point(60, 22);
            txt_id_act.Name = "txt_id_act";
            txt_id_act.Size = new Size(220, 21);
            txt_id_act.TabIndex = 0;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(10, 52);
            label5.Name = "label5";
            label5.Text = "Tarif";
            // 
            // txt_tarif_conv
            // 
            txt_tarif_conv.Location = new Point(60, 49);
            txt_tarif_conv.Name = "txt_tarif_conv";
            txt_tarif_conv.Size = new Size(80, 20);
            txt_tarif_conv.TabIndex = 1;
            // 
            // btn_ajouter_tarif
            // 
            btn_ajouter_tarif.Location = new Point(150, 48);
            btn_ajouter_tarif.Name = "btn_ajouter_tarif";
            btn_ajouter_tarif.Size = new Size(65, 23);
            btn_ajouter_tarif.TabIndex = 2;
            btn_ajouter_tarif.Text = "Ajouter";
            btn_ajouter_tarif.Click += new EventHandler(Btn_ajouter_tarifClick);
            // 
            // btn_supprimer_tarif
            // 
            btn_supprimer_tarif.Location = new Point(220, 48);
            btn_supprimer_tarif.Name = "btn_supprimer_tarif";
            btn_supprimer_tarif.Size = new Size(65, 23);
            btn_supprimer_tarif.TabIndex = 3;
            btn_supprimer_tarif.Text = "Retirer";
            btn_supprimer_tarif.Click += new EventHandler(Btn_supprimer_tarifClick);
            // 
            // lst_det
            // 
            lst_det.AllowUserToAddRows = false;
            lst_det.AllowUserToDeleteRows = false;
            lst_det.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lst_det.Location = new Point(10, 80);
            lst_det.MultiSelect = false;
            lst_det.Name = "lst_det";
            lst_det.ReadOnly = true;
            lst_det.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lst_det.Size = new Size(280, 160);
            lst_det.TabIndex = 4;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(label6);
            groupBox4.Controls.Add(txt_libelle_ent);
            groupBox4.Controls.Add(btn_ajouter_ent);
            groupBox4.Controls.Add(btn_supprimer_ent);
            groupBox4.Controls.Add(lst_entite);
            groupBox4.ForeColor = Color.Maroon;
            groupBox4.Location = new Point(325, 360);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(305, 250);
            groupBox4.TabIndex = 3;
            groupBox4.TabStop = false;
            groupBox4.Text = "Entités";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(10, 25);
            label6.Name = "label6";
            label6.Text = "Libellé";
            // 
            // txt_libelle_ent
            // 
            txt_libelle_ent.Location = new Point(60, 22);
            txt_libelle_ent.Name = "txt_libelle_ent";
            txt_libelle_ent.Size = new Size(220, 20);
            txt_libelle_ent.TabIndex = 0;
            // 
            // btn_ajouter_ent
            // 
            btn_ajouter_ent.Location = new Point(150, 48);
            btn_ajouter_ent.Name = "btn_ajouter_ent";
            btn_ajouter_ent.Size = new Size(65, 23);
            btn_ajouter_ent.TabIndex = 1;
            btn_ajouter_ent.Text = "Ajouter";
            btn_ajouter_ent.Click += new EventHandler(Btn_ajouter_entClick);
            // 
            // btn_supprimer_ent
            // 
            btn_supprimer_ent.Location = new Point(220, 48);
            btn_supprimer_ent.Name = "btn_supprimer_ent";
            btn_supprimer_ent.Size = new Size(65, 23);
            btn_supprimer_ent.TabIndex = 2;
            btn_supprimer_ent.Text = "Retirer";
            btn_supprimer_ent.Click += new EventHandler(Btn_supprimer_entClick);
            // 
            // lst_entite
            // 
            lst_entite.AllowUserToAddRows = false;
            lst_entite.AllowUserToDeleteRows = false;
            lst_entite.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lst_entite.Location = new Point(10, 80);
            lst_entite.MultiSelect = false;
            lst_entite.Name = "lst_entite";
            lst_entite.ReadOnly = true;
            lst_entite.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lst_entite.Size = new Size(280, 160);
            lst_entite.TabIndex = 3;
            // 
            // FormConvetion
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(640, 620);
            ControlBox = false;
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Controls.Add(groupBox3);
            Controls.Add(groupBox4);
            Name = "FormConvetion";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Gestion des Conventions";
            Load += new EventHandler(FormConvetionLoad);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((ISupportInitialize)(lst_convention)).EndInit();
            ((ISupportInitialize)(lst_det)).EndInit();
            ((ISupportInitialize)(lst_entite)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
