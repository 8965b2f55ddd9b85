namespace medicus
{
    partial class FormChoixPosologie
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_fermer;
        private System.Windows.Forms.GroupBox groupBox1;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChoixPosologie));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            btn_fermer = new System.Windows.Forms.ToolStripButton();
            groupBox1 = new System.Windows.Forms.GroupBox();
            lst_posologie = new System.Windows.Forms.DataGridView();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lst_posologie)).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = System.Drawing.Color.Gray;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            btn_fermer});
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(458, 55);
            toolStrip1.TabIndex = 0;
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
            groupBox1.Controls.Add(lst_posologie);
            groupBox1.ForeColor = System.Drawing.Color.Maroon;
            groupBox1.Location = new System.Drawing.Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(439, 300);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Posologies";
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
            // FormChoixPosologie
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(458, 370);
            ControlBox = false;
            Controls.Add(groupBox1);
            Controls.Add(toolStrip1);
            Name = "FormChoixPosologie";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Choix d'une posologie";
            Load += new System.EventHandler(FormChoixPosologieLoad);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(lst_posologie)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
