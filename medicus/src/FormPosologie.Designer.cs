namespace medicus
{
    partial class FormPosologie
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_enregistrer;
        private System.Windows.Forms.ToolStripButton btn_modifier;
        private System.Windows.Forms.ToolStripButton btn_supprimer;
        private System.Windows.Forms.ToolStripButton btn_nouveau;
        private System.Windows.Forms.ToolStripButton btn_fermer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_id_pos;
        private System.Windows.Forms.TextBox txt_libelle_pos;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView lst_posologie;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPosologie));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            btn_enregistrer = new System.Windows.Forms.ToolStripButton();
            btn_modifier = new System.Windows.Forms.ToolStripButton();
            btn_supprimer = new System.Windows.Forms.ToolStripButton();
            btn_nouveau = new System.Windows.Forms.ToolStripButton();
            btn_fermer = new System.Windows.Forms.ToolStripButton();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            txt_id_pos = new System.Windows.Forms.TextBox();
            txt_libelle_pos = new System.Windows.Forms.TextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            lst_posologie = new System.Windows.Forms.DataGridView();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lst_posologie)).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = System.Drawing.Color.Gray;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            btn_enregistrer,
            btn_modifier,
            btn_supprimer,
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
            groupBox1.Controls.Add(txt_id_pos);
            groupBox1.Controls.Add(txt_libelle_pos);
            groupBox1.ForeColor = System.Drawing.Color.Maroon;
            groupBox1.Location = new System.Drawing.Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(539, 80);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Posologie";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Navy;
            label1.Location = new System.Drawing.Point(40, 24);
            label1.Name = "label1";
            label1.Text = "ID-Posologie";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.Navy;
            label2.Location = new System.Drawing.Point(40, 50);
            label2.Name = "label2";
            label2.Text = "Libelle";
            // 
            // txt_id_pos
            // 
            txt_id_pos.Enabled = false;
            txt_id_pos.Location = new System.Drawing.Point(122, 21);
            txt_id_pos.Name = "txt_id_pos";
            txt_id_pos.Size = new System.Drawing.Size(100, 20);
            txt_id_pos.TabIndex = 0;
            // 
            // txt_libelle_pos
            // 
            txt_libelle_pos.Location = new System.Drawing.Point(122, 47);
            txt_libelle_pos.MaxLength = 100;
            txt_libelle_pos.Name = "txt_libelle_pos";
            txt_libelle_pos.Size = new System.Drawing.Size(404, 20);
            txt_libelle_pos.TabIndex = 1;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lst_posologie);
            groupBox2.ForeColor = System.Drawing.Color.Maroon;
            groupBox2.Location = new System.Drawing.Point(9, 147);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(539, 300);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            groupBox2.Text = "Liste";
            // 
            // lst_posologie
            // 
            lst_posologie.AllowUserToAddRows = false;
            lst_posologie.AllowUserToDeleteRows = false;
            lst_posologie.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightYellow;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            lst_posologie.DefaultCellStyle = dataGridViewCellStyle1;
            lst_posologie.Dock = System.Windows.Forms.DockStyle.Fill;
            lst_posologie.MultiSelect = false;
            lst_posologie.Name = "lst_posologie";
            lst_posologie.ReadOnly = true;
            lst_posologie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            lst_posologie.TabIndex = 0;
            lst_posologie.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(Lst_posologieCellClick);
            // 
            // FormPosologie
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(558, 455);
            ControlBox = false;
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(toolStrip1);
            Font = new System.Drawing.Font("Verdana", 8.25F);
            Name = "FormPosologie";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Les Posologies Usuelles";
            Load += new System.EventHandler(FormPosologieLoad);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(lst_posologie)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
