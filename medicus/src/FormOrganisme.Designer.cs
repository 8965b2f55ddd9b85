using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace medicus
{
    partial class FormOrganisme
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
        private TextBox txt_code_org;
        private Label label2;
        private TextBox txt_nom_org_abreg;
        private Label label3;
        private TextBox txt_nom_org_comp;
        private Label label4;
        private ComboBox txt_type_org;
        private Label label5;
        private TextBox txt_adresse_org;
        private Label label6;
        private TextBox txt_contact_org;
        private GroupBox groupBox2;
        private DataGridView lst_organisme;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormOrganisme));
            toolStrip1 = new ToolStrip();
            btn_enregistrer = new ToolStripButton();
            btn_modifier = new ToolStripButton();
            btn_supprimer = new ToolStripButton();
            btn_nouveau = new ToolStripButton();
            btn_fermer = new ToolStripButton();
            groupBox1 = new GroupBox();
            label1 = new Label();
            txt_code_org = new TextBox();
            label2 = new Label();
            txt_nom_org_abreg = new TextBox();
            label3 = new Label();
            txt_nom_org_comp = new TextBox();
            label4 = new Label();
            txt_type_org = new ComboBox();
            label5 = new Label();
            txt_adresse_org = new TextBox();
            label6 = new Label();
            txt_contact_org = new TextBox();
            groupBox2 = new GroupBox();
            lst_organisme = new DataGridView();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)(lst_organisme)).BeginInit();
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
            groupBox1.Controls.Add(txt_code_org);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txt_nom_org_abreg);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(txt_nom_org_comp);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(txt_type_org);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(txt_adresse_org);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(txt_contact_org);
            groupBox1.ForeColor = Color.Maroon;
            groupBox1.Location = new Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(621, 188);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Organisme";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(15, 25);
            label1.Name = "label1";
            label1.Text = "Code";
            // 
            // txt_code_org
            // 
            txt_code_org.Enabled = false;
            txt_code_org.Location = new Point(130, 22);
            txt_code_org.Name = "txt_code_org";
            txt_code_org.Size = new Size(100, 20);
            txt_code_org.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(15, 52);
            label2.Name = "label2";
            label2.Text = "Nom abrégé";
            // 
            // txt_nom_org_abreg
            // 
            txt_nom_org_abreg.Location = new Point(130, 49);
            txt_nom_org_abreg.Name = "txt_nom_org_abreg";
            txt_nom_org_abreg.Size = new Size(200, 20);
            txt_nom_org_abreg.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(15, 79);
            label3.Name = "label3";
            label3.Text = "Raison sociale";
            // 
            // txt_nom_org_comp
            // 
            txt_nom_org_comp.Location = new Point(130, 76);
            txt_nom_org_comp.Name = "txt_nom_org_comp";
            txt_nom_org_comp.Size = new Size(470, 20);
            txt_nom_org_comp.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(15, 106);
            label4.Name = "label4";
            label4.Text = "Type";
            // 
            // txt_type_org
            // 
            txt_type_org.Items.AddRange(new object[] {
            "Caisse",
            "Mutuelle",
            "Assurance"});
            txt_type_org.Location = new Point(130, 103);
            txt_type_org.Name = "txt_type_org";
            txt_type_org.Size = new Size(200, 21);
            txt_type_org.TabIndex = 3;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(15, 133);
            label5.Name = "label5";
            label5.Text = "Adresse";
            // 
            // txt_adresse_org
            // 
            txt_adresse_org.Location = new Point(130, 130);
            txt_adresse_org.Name = "txt_adresse_org";
            txt_adresse_org.Size = new Size(470, 20);
            txt_adresse_org.TabIndex = 4;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(15, 160);
            label6.Name = "label6";
            label6.Text = "Contact";
            // 
            // txt_contact_org
            // 
            txt_contact_org.Location = new Point(130, 157);
            txt_contact_org.Name = "txt_contact_org";
            txt_contact_org.Size = new Size(470, 20);
            txt_contact_org.TabIndex = 5;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lst_organisme);
            groupBox2.ForeColor = Color.Maroon;
            groupBox2.Location = new Point(9, 255);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(621, 267);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Liste";
            // 
            // lst_organisme
            // 
            lst_organisme.AllowUserToAddRows = false;
            lst_organisme.AllowUserToDeleteRows = false;
            lst_organisme.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            lst_organisme.Dock = DockStyle.Fill;
            lst_organisme.MultiSelect = false;
            lst_organisme.Name = "lst_organisme";
            lst_organisme.ReadOnly = true;
            lst_organisme.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lst_organisme.TabIndex = 0;
            lst_organisme.CellClick += new DataGridViewCellEventHandler(Lst_organismeCellClick);
            // 
            // FormOrganisme
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(640, 530);
            ControlBox = false;
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Name = "FormOrganisme";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Organisme Partenaire";
            Load += new EventHandler(FormOrganismeLoad);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(lst_organisme)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
