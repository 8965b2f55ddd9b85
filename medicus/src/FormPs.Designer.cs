using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace medicus
{
    partial class FormPs
    {
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_modifier;
        private ToolStripButton btn_fermer;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txt_id_ps;
        private Label label2;
        private TextBox txt_nom_rs_ps;
        private Label label3;
        private TextBox txt_nature_ps;
        private Label label4;
        private TextBox txt_adresse_ps;
        private Label label5;
        private TextBox txt_ville_ps;
        private Label label6;
        private TextBox txt_tel_ps;
        private Label label7;
        private TextBox txt_email_ps;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPs));
            toolStrip1 = new ToolStrip();
            btn_modifier = new ToolStripButton();
            btn_fermer = new ToolStripButton();
            groupBox1 = new GroupBox();
            label1 = new Label();
            txt_id_ps = new TextBox();
            label2 = new Label();
            txt_nom_rs_ps = new TextBox();
            label3 = new Label();
            txt_nature_ps = new TextBox();
            label4 = new Label();
            txt_adresse_ps = new TextBox();
            label5 = new Label();
            txt_ville_ps = new TextBox();
            label6 = new Label();
            txt_tel_ps = new TextBox();
            label7 = new Label();
            txt_email_ps = new TextBox();
            toolStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = Color.Gray;
            toolStrip1.Items.AddRange(new ToolStripItem[] { btn_modifier, btn_fermer });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(558, 55);
            // 
            // btn_modifier
            // 
            btn_modifier.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_modifier.Image = (Image)resources.GetObject("btn_modifier.Image");
            btn_modifier.ImageScaling = ToolStripItemImageScaling.None;
            btn_modifier.Name = "btn_modifier";
            btn_modifier.Size = new Size(52, 52);
            btn_modifier.ToolTipText = "Modifier";
            btn_modifier.Click += new EventHandler(Btn_modifierClick);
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
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(txt_adresse_ps);
            groupBox1.Controls.Add(txt_email_ps);
            groupBox1.Controls.Add(txt_id_ps);
            groupBox1.Controls.Add(txt_nature_ps);
            groupBox1.Controls.Add(txt_nom_rs_ps);
            groupBox1.Controls.Add(txt_tel_ps);
            groupBox1.Controls.Add(txt_ville_ps);
            groupBox1.ForeColor = Color.Maroon;
            groupBox1.Location = new Point(9, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(539, 221);
            groupBox1.TabIndex = 1;
            groupBox1.Text = "Cabinet";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(20, 27);
            label1.Name = "label1";
            label1.Text = "ID";
            // 
            // txt_id_ps
            // 
            txt_id_ps.Enabled = false;
            txt_id_ps.Location = new Point(170, 24);
            txt_id_ps.Name = "txt_id_ps";
            txt_id_ps.Size = new Size(100, 20);
            txt_id_ps.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(20, 54);
            label2.Name = "label2";
            label2.Text = "Raison sociale";
            // 
            // txt_nom_rs_ps
            // 
            txt_nom_rs_ps.Location = new Point(170, 51);
            txt_nom_rs_ps.Name = "txt_nom_rs_ps";
            txt_nom_rs_ps.Size = new Size(330, 20);
            txt_nom_rs_ps.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(20, 81);
            label3.Name = "label3";
            label3.Text = "Nature";
            // 
            // txt_nature_ps
            // 
            txt_nature_ps.Location = new Point(170, 78);
            txt_nature_ps.Name = "txt_nature_ps";
            txt_nature_ps.Size = new Size(330, 20);
            txt_nature_ps.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(20, 108);
            label4.Name = "label4";
            label4.Text = "Adresse";
            // 
            // txt_adresse_ps
            // 
            txt_adresse_ps.Location = new Point(170, 105);
            txt_adresse_ps.Name = "txt_adresse_ps";
            txt_adresse_ps.Size = new Size(330, 20);
            txt_adresse_ps.TabIndex = 3;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(20, 135);
            label5.Name = "label5";
            label5.Text = "Ville";
            // 
            // txt_ville_ps
            // 
            txt_ville_ps.Location = new Point(170, 132);
            txt_ville_ps.Name = "txt_ville_ps";
            txt_ville_ps.Size = new Size(330, 20);
            txt_ville_ps.TabIndex = 4;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(20, 162);
            label6.Name = "label6";
            label6.Text = "Téléphone";
            // 
            // txt_tel_ps
            // 
            txt_tel_ps.Location = new Point(170, 159);
            txt_tel_ps.Name = "txt_tel_ps";
            txt_tel_ps.Size = new Size(330, 20);
            txt_tel_ps.TabIndex = 5;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(20, 189);
            label7.Name = "label7";
            label7.Text = "Email";
            // 
            // txt_email_ps
            // 
            txt_email_ps.Location = new Point(170, 186);
            txt_email_ps.Name = "txt_email_ps";
            txt_email_ps.Size = new Size(330, 20);
            txt_email_ps.TabIndex = 6;
            // 
            // FormPs
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(558, 290);
            ControlBox = false;
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            Name = "FormPs";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Information et Coordonnées";
            Load += new EventHandler(FormPsLoad);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
