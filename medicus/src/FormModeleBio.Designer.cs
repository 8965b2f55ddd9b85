namespace medicus
{
    partial class FormModeleBio
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_enregistrer;
        private System.Windows.Forms.ToolStripButton btn_modifier;
        private System.Windows.Forms.ToolStripButton btn_supprimer;
        private System.Windows.Forms.ToolStripButton btn_liste_model;
        private System.Windows.Forms.ToolStripButton btn_nouveau;
        private System.Windows.Forms.ToolStripButton btn_fermer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_id_mod_bio;
        private System.Windows.Forms.TextBox txt_lib_mod_bio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbo_analyse;
        private System.Windows.Forms.Button btn_ajouter;
        private System.Windows.Forms.Button btn_retirer;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_presc;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_analyse;
        private System.Windows.Forms.DataGridViewTextBoxColumn libelle_analyse;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView lst_ligne;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormModeleBio));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            btn_enregistrer = new System.Windows.Forms.ToolStripButton();
            btn_modifier = new System.Windows.Forms.ToolStripButton();
            btn_supprimer = new System.Windows.Forms.ToolStripButton();
            btn_liste_model = new System.Windows.Forms.ToolStripButton();
            btn_nouveau = new System.Windows.Forms.ToolStripButton();
            btn_fermer = new System.Windows.Forms.ToolStripButton();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            txt_id_mod_bio = new System.Windows.Forms.TextBox();
            txt_lib_mod_bio = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            cbo_analyse = new System.Windows.Forms.ComboBox();
            btn_ajouter = new System.Windows.Forms.Button();
            btn_retirer = new System.Windows.Forms.Button();
            id_presc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            id_analyse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            libelle_analyse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            groupBox2 = new System.Windows.Forms.GroupBox();
            lst_ligne = new System.Windows.Forms.DataGridView();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lst_ligne)).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = System.Drawing.Color.Gray;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            btn_enregistrer,
            btn_modifier,
            btn_supprimer,
            btn_liste_model,
            btn_nouveau,
            btn_fermer});
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(558, 55);
            toolStrip1.TabIndex = 0;
            // 
            // btn_enregistrer
            // 
            btn_enregistrer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btn_enregistrer.Image = ((System.Drawing.Image)(resources.GetObject("btn_enregistrer.Image")));
            btn_enregistrer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_enregistrer.Name = "btn_enregistrer";
            btn_enregistrer.Size = new System.Drawing.Size(52, 52);
            btn_enregistrer.ToolTipText = "Enregistrer";
            btn_enregistrer.Click += new System.EventHandler(Btn_enregistrerClick);
            // 
            // btn_modifier
            // 
            btn_modifier.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btn_modifier.Image = ((System.Drawing.Image)(resources.GetObject("btn_modifier.Image")));
            btn_modifier.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_modifier.Name = "btn_modifier";
            btn_modifier.Size = new System.Drawing.Size(52, 52);
            btn_modifier.ToolTipText = "Modifier";
            btn_modifier.Click += new System.EventHandler(Btn_modifierClick);
            // 
            // btn_supprimer
            // 
            btn_supprimer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btn_supprimer.Image = ((System.Drawing.Image)(resources.GetObject("btn_supprimer.Image")));
            btn_supprimer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_supprimer.Name = "btn_supprimer";
            btn_supprimer.Size = new System.Drawing.Size(52, 52);
            btn_supprimer.ToolTipText = "Supprimer";
            btn_supprimer.Click += new System.EventHandler(Btn_supprimerClick);
            // 
            // btn_liste_model
            // 
            btn_liste_model.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btn_liste_model.Image = ((System.Drawing.Image)(resources.GetObject("btn_liste_model.Image")));
            btn_liste_model.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_liste_model.Name = "btn_liste_model";
            btn_liste_model.Size = new System.Drawing.Size(52, 52);
            btn_liste_model.ToolTipText = "Liste des modèles";
            btn_liste_model.Click += new System.EventHandler(Btn_liste_modelClick);
            // 
            // btn_nouveau
            // 
            btn_nouveau.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btn_nouveau.Image = ((System.Drawing.Image)(resources.GetObject("btn_nouveau.Image")));
            btn_nouveau.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_nouveau.Name = "btn_nouveau";
            btn_nouveau.Size = new System.Drawing.Size(52, 52);
            btn_nouveau.ToolTipText = "Nouveau";
            btn_nouveau.Click += new System.EventHandler(Btn_nouveauClick);
            // 
            // btn_fermer
            // 
            btn_fermer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btn_fermer.Image = ((System.Drawing.Image)(resources.GetObject("btn_fermer.Image")));
            btn_fermer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_fermer.Name = "btn_fermer";
            btn_fermer.Size = new System.Drawing.Size(52, 52);
            btn_fermer.ToolTipText = "Fermer";
            btn_fermer.Click += new System.EventHandler(Btn_fermerClick);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txt_id_mod_bio);
            groupBox1.Controls.Add(txt_lib_mod_bio);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(cbo_analyse);
            groupBox1.Controls.Add(btn_ajouter);
            groupBox1.Controls.Add(btn_retirer);
            groupBox1.ForeColor = System.Drawing.Color.Maroon;
            groupBox1.Location = new System.Drawing.Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(539, 106);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Modèle";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Navy;
            label1.Location = new System.Drawing.Point(40, 24);
            label1.Name = "label1";
            label1.Text = "ID-Modèle";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.Navy;
            label2.Location = new System.Drawing.Point(40, 50);
            label2.Name = "label2";
            label2.Text = "Libelle";
            // 
            // txt_id_mod_bio
            // 
            txt_id_mod_bio.Enabled = false;
            txt_id_mod_bio.Location = new System.Drawing.Point(122, 21);
            txt_id_mod_bio.Name = "txt_id_mod_bio";
            txt_id_mod_bio.Size = new System.Drawing.Size(100, 20);
            txt_id_mod_bio.TabIndex = 0;
            // 
            // txt_lib_mod_bio
            // 
            txt_lib_mod_bio.Location = new System.Drawing.Point(122, 47);
            txt_lib_mod_bio.MaxLength = 100;
            txt_lib_mod_bio.Name = "txt_lib_mod_bio";
            txt_lib_mod_bio.Size = new System.Drawing.Size(404, 20);
            txt_lib_mod_bio.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.Navy;
            label3.Location = new System.Drawing.Point(40, 76);
            label3.Name = "label3";
            label3.Text = "Analyse";
            // 
            // cbo_analyse
            // 
            cbo_analyse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbo_analyse.Location = new System.Drawing.Point(122, 73);
            cbo_analyse.Name = "cbo_analyse";
            cbo_analyse.Size = new System.Drawing.Size(250, 21);
            cbo_analyse.TabIndex = 2;
            // 
            // btn_ajouter
            // 
            btn_ajouter.Location = new System.Drawing.Point(378, 72);
            btn_ajouter.Name = "btn_ajouter";
            btn_ajouter.Size = new System.Drawing.Size(70, 23);
            btn_ajouter.TabIndex = 3;
            btn_ajouter.Text = "Ajouter";
            btn_ajouter.Click += new System.EventHandler(Btn_ajouterClick);
            // 
            // btn_retirer
            // 
            btn_retirer.Location = new System.Drawing.Point(454, 72);
            btn_retirer.Name = "btn_retirer";
            btn_retirer.Size = new System.Drawing.Size(70, 23);
            btn_retirer.TabIndex = 4;
            btn_retirer.Text = "Retirer";
            btn_retirer.Click += new System.EventHandler(Btn_retirerClick);
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lst_ligne);
            groupBox2.ForeColor = System.Drawing.Color.Maroon;
            groupBox2.Location = new System.Drawing.Point(9, 173);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(539, 300);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            groupBox2.Text = "Analyses du modèle";
            // 
            // lst_ligne
            // 
            lst_ligne.AllowUserToAddRows = false;
            lst_ligne.AllowUserToDeleteRows = false;
            lst_ligne.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            lst_ligne.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            id_presc,
            id_analyse,
            libelle_analyse});
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightYellow;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            lst_ligne.DefaultCellStyle = dataGridViewCellStyle1;
            lst_ligne.Dock = System.Windows.Forms.DockStyle.Fill;
            lst_ligne.MultiSelect = false;
            lst_ligne.Name = "lst_ligne";
            lst_ligne.ReadOnly = true;
            lst_ligne.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            lst_ligne.TabIndex = 0;
            // 
            // id_presc
            // 
            id_presc.HeaderText = "N°";
            id_presc.Name = "id_presc";
            // 
            // id_analyse
            // 
            id_analyse.HeaderText = "ID-Analyse";
            id_analyse.Name = "id_analyse";
            // 
            // libelle_analyse
            // 
            libelle_analyse.HeaderText = "Analyse";
            libelle_analyse.Name = "libelle_analyse";
            // 
            // FormModeleBio
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(558, 481);
            ControlBox = false;
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(toolStrip1);
            Font = new System.Drawing.Font("Verdana", 8.25F);
            Name = "FormModeleBio";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Modèle Examen Biologique Type";
            Load += new System.EventHandler(FormModeleBioLoad);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(lst_ligne)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
