/*
 * A Windows Forms window for searching patients and printing the results as a PDF. Each search
 * button runs one SQL query through Data.OrdreSql into the single result grid and then updates the
 * row count in the status bar and the caption of the result group box. The print button reads
 * whatever the grid currently holds and uses that caption as the report title. It writes the rows
 * to XML, transforms that XML to XSL-FO with etat_patient.xsl, renders it to PDF with FonetDriver
 * and opens the PDF.
 */
using MelreNo;
using Fonet;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;

namespace medicus
{
    public class ReportPatient : Form
    {
        private IContainer components;
        /// <summary>
        /// Its Text is the caption over the grid, and the print button also uses it as the report
        /// title, so each search sets it to describe the query that filled the grid.
        /// </summary>
        private GroupBox grp_resultat;
        /// <summary>
        /// Every search writes its results into this grid, and printing reads from it, so a
        /// printout shows the last query that was run.
        /// </summary>
        private DataGridView lst_res_filtre;
        private GroupBox groupBox1;
        private Button btn_filtre2;
        private Button btn_filtre1;
        private Label label1;
        private Label label2;
        private TextBox txt_filtre1;
        private TextBox txt_filtre2;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel msgzone;
        private Button btn_filtre3;
        private Label label3;
        private ComboBox txt_entite;
        private Button btn_groupe_entite;
        private Button btn_imprimer;
        /// <summary>
        /// Shown while a print runs, and hidden again on each way out of Btn_imprimerClick.
        /// </summary>
        private Label lbl_attente;
        private Button btn_grp_org;

        public ReportPatient()
        {
            InitializeComponent();
        }

        private void Btn_filtre1Click(object sender, EventArgs e)
        {
            try
            {
                // Text made only of spaces is rejected, but text that passes is used untrimmed, so
                // " Du" keeps its leading space in the pattern.
                if (this.txt_filtre1.Text.Trim() == "")
                {
                    Data.AfficherMessage("Veuillez renseigner le filtre!!!", "inf");
                    return;
                }

                // The typed text starts the LIKE pattern, and a wildcard is added after it. Single
                // quotes are doubled so the text stays inside the SQL string literal.
                Data.OrdreSql("Select * from Req_repartition_patient where nom_prenom like '" + (this.txt_filtre1.Text + "%").Replace("'", "''") + "' order by nom_prenom", this.lst_res_filtre);
                // RowCount is read after the query, so it counts whatever the call left in the
                // grid.
                this.msgzone.Text = this.lst_res_filtre.RowCount.ToString() + "  Lignes retournées...";
                this.grp_resultat.Text = "Liste des patients commençant par " + this.txt_filtre1.Text;
            } catch (Exception exception)
            {
                Data.AfficherMessage(exception.Message, "err");
            }
        }

        private void Btn_filtre2Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txt_filtre2.Text.Trim() == "")
                {
                    Data.AfficherMessage("Veuillez renseigner le filtre!!!", "inf");
                    return;
                }

                // Same quoting as the name search, but matched against identifiant, with no wildcard added.
                Data.OrdreSql("Select * from Req_repartition_patient where identifiant like '" + this.txt_filtre2.Text.Replace("'", "''") + "' order by nom_prenom", this.lst_res_filtre);
                this.msgzone.Text = this.lst_res_filtre.RowCount.ToString() + "  Lignes retournées...";
                // Because no wildcard is added, "A12" matches only "A12"; the user must type "%"
                // themselves, as in "A1%", to match by prefix.
                this.grp_resultat.Text = "Liste des patients de la Famille " + this.txt_filtre2.Text;
            } catch (Exception exception)
            {
                Data.AfficherMessage(exception.Message, "err");
            }
        }

        private void ReportPatientLoad(object sender, EventArgs e)
        {
            this.Left = 0;
            this.Top = 100;
            try
            {
                DataSet dataSet = new DataSet();
                // Only the second column (index 1) of the first table is used, to fill the entity
                // list that Btn_filtre3Click matches against.
                dataSet = Data.ListeDataSet("Entite");

                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    this.txt_entite.Items.Add(dataRow[1].ToString());
                }

                dataSet.Dispose();
            } catch (Exception exception)
            {
                Data.AfficherMessage(exception.Message, "err");
            }
        }

        private void Btn_filtre3Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txt_entite.Text.Trim() == "")
                {
                    Data.AfficherMessage("Veuillez renseigner le filtre!!!", "inf");
                    return;
                }

                // Uses exact equality on libelle_ent, not LIKE, so the text must equal the stored
                // label. The combo box also accepts typed text, and that text is quoted the same
                // way.
                Data.OrdreSql("Select * from Req_repartition_patient where libelle_ent='" + this.txt_entite.Text.Replace("'", "''") + "' order by nom_prenom", this.lst_res_filtre);
                this.msgzone.Text = this.lst_res_filtre.RowCount.ToString() + "  Lignes retournées...";
                this.grp_resultat.Text = "Liste des patients appartenant à l'Entité " + this.txt_entite.Text;
            } catch (Exception exception)
            {
                Data.AfficherMessage(exception.Message, "err");
            }
        }

        private void Btn_groupe_entiteClick(object sender, EventArgs e)
        {
            try
            {
                // Runs without any criterion check and loads the whole view into the grid.
                Data.OrdreSql("Select * from Req_grp_patient_entite", this.lst_res_filtre);
                this.msgzone.Text = this.lst_res_filtre.RowCount.ToString() + "  Lignes retournées...";
                this.grp_resultat.Text = "Répartition des patients  par Entité";
            } catch (Exception exception)
            {
                Data.AfficherMessage(exception.Message, "err");
            }
        }

        private void Btn_imprimerClick(object sender, EventArgs e)
        {
            try
            {
                // All three exits below hide this label again: the empty-grid return, the success
                // path and the catch.
                this.lbl_attente.Visible = true;
                // The grid does not allow user-added rows, so RowCount counts only query rows and
                // has no blank new-row placeholder.
                if (this.lst_res_filtre.RowCount == 0)
                {
                    Data.AfficherMessage("La feuille ne contient aucune données !!!", "inf");
                    this.lbl_attente.Visible = false;
                    return;
                }

                // The XML shape is document, then titres/titre holding the caption, then one ligne
                // per row with id_pat, identif, nom_pre, statut and entite children. These element
                // names are what the stylesheet receives.
                XmlDocument xmlDocument = new XmlDocument();
                XmlNode nodeDocument = xmlDocument.CreateElement("document");
                xmlDocument.AppendChild(nodeDocument);
                XmlNode nodeTitres = xmlDocument.CreateElement("titres");
                nodeDocument.AppendChild(nodeTitres);
                XmlNode nodeTitre = xmlDocument.CreateElement("titre");
                nodeTitre.InnerText = this.grp_resultat.Text;
                nodeTitres.AppendChild(nodeTitre);

                // Starting at -1 adds one extra pass that writes the header line with the column
                // labels before any data row.
                for (int i = -1; i < this.lst_res_filtre.RowCount; i++)
                {
                    if (i == -1)
                    {
                        XmlNode nodeLigne = xmlDocument.CreateElement("ligne");
                        nodeDocument.AppendChild(nodeLigne);
                        XmlNode nodeIdPat = xmlDocument.CreateElement("id_pat");
                        nodeIdPat.InnerText = "ID";
                        nodeLigne.AppendChild(nodeIdPat);
                        XmlNode nodeIdentif = xmlDocument.CreateElement("identif");
                        nodeIdentif.InnerText = "Identifiant";
                        nodeLigne.AppendChild(nodeIdentif);
                        XmlNode nodeNomPre = xmlDocument.CreateElement("nom_pre");
                        nodeNomPre.InnerText = "Patient";
                        nodeLigne.AppendChild(nodeNomPre);
                        XmlNode nodeStatut = xmlDocument.CreateElement("statut");
                        nodeStatut.InnerText = "Statut";
                        nodeLigne.AppendChild(nodeStatut);
                        XmlNode nodeEntite = xmlDocument.CreateElement("entite");
                        nodeEntite.InnerText = "Entité";
                        nodeLigne.AppendChild(nodeEntite);
                    } else if (this.lst_res_filtre.Rows[i].Cells[0].Value.ToString() != "0")
                    {
                        XmlNode nodeLigne = xmlDocument.CreateElement("ligne");
                        nodeDocument.AppendChild(nodeLigne);
                        XmlNode nodeIdPat = xmlDocument.CreateElement("id_pat");
                        nodeIdPat.InnerText = this.lst_res_filtre.Rows[i].Cells[0].Value.ToString();
                        nodeLigne.AppendChild(nodeIdPat);
                        XmlNode nodeIdentif = xmlDocument.CreateElement("identif");
                        nodeIdentif.InnerText = this.lst_res_filtre.Rows[i].Cells[1].Value.ToString();
                        nodeLigne.AppendChild(nodeIdentif);
                        XmlNode nodeNomPre = xmlDocument.CreateElement("nom_pre");
                        nodeNomPre.InnerText = this.lst_res_filtre.Rows[i].Cells[2].Value.ToString();
                        nodeLigne.AppendChild(nodeNomPre);
                        XmlNode nodeStatut = xmlDocument.CreateElement("statut");
                        nodeStatut.InnerText = this.lst_res_filtre.Rows[i].Cells[3].Value.ToString();
                        nodeLigne.AppendChild(nodeStatut);
                        XmlNode nodeEntite = xmlDocument.CreateElement("entite");
                        nodeEntite.InnerText = this.lst_res_filtre.Rows[i].Cells[4].Value.ToString();
                        nodeLigne.AppendChild(nodeEntite);
                    }
                }

                // These relative file names resolve against the current directory, and each print
                // overwrites the same exportPDF.xml and exportPDF.fo.
                xmlDocument.Save("exportPDF.xml");
                Data.AfficherMessage("Fichier XML généré avec succès", "inf");
                XslCompiledTransform xslCompiledTransform = new XslCompiledTransform();
                xslCompiledTransform.Load("etat_patient.xsl");
                // The XSL transform reads exportPDF.xml from disk, so the file must be saved
                // first. Its output, exportPDF.fo, is the input to the render step below.
                xslCompiledTransform.Transform("exportPDF.xml", "exportPDF.fo");
                FonetDriver fonetDriver = FonetDriver.Make();
                // The PDF path is built from the current directory with Windows separators; on
                // Unix, the backslashes are turned into slashes before xdg-open gets the path.
                string chemin = Directory.GetCurrentDirectory() + "\\impression\\report.pdf";
                fonetDriver.Render("exportPDF.fo", chemin);
                // On platforms other than Unix, the PDF path itself is started, so the system
                // opens the file in whatever viewer it has for it.
                Process process = new Process { StartInfo = { FileName = chemin } };
                // Mono's shell execute does not pass a document on to xdg-open ("Access denied"): call it directly.
                if (Environment.OSVersion.Platform == PlatformID.Unix) { process.StartInfo.Arguments = "\"" + chemin.Replace('\\', '/') + "\""; process.StartInfo.FileName = "xdg-open"; }
                process.Start();
                this.lbl_attente.Visible = false;
            } catch (Exception exception)
            {
                this.lbl_attente.Visible = false;
                Data.AfficherMessage(exception.Message, "err");
            }
        }

        private void Btn_grp_orgClick(object sender, EventArgs e)
        {
            try
            {
                // Like the entity grouping, this runs with no criterion and replaces the grid
                // contents with the whole view.
                Data.OrdreSql("Select * from Req_grp_patient_organisme", this.lst_res_filtre);
                this.msgzone.Text = this.lst_res_filtre.RowCount.ToString() + "  Lignes retournées...";
                this.grp_resultat.Text = "Répartition des patients  par Organisme";
            } catch (Exception exception)
            {
                Data.AfficherMessage(exception.Message, "err");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it is non-null; base.Dispose then disposes the
            // child controls.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the criteria box, the read-only full-row-select result grid and the status bar,
        /// and wires each button's Click event and the form's Load event. Layout is suspended while
        /// the controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportPatient));
            this.grp_resultat = new GroupBox();
            this.lst_res_filtre = new DataGridView();
            this.groupBox1 = new GroupBox();
            this.lbl_attente = new Label();
            this.btn_imprimer = new Button();
            this.btn_groupe_entite = new Button();
            this.txt_entite = new ComboBox();
            this.btn_filtre3 = new Button();
            this.label3 = new Label();
            this.btn_filtre2 = new Button();
            this.btn_filtre1 = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txt_filtre1 = new TextBox();
            this.txt_filtre2 = new TextBox();
            this.statusStrip1 = new StatusStrip();
            this.msgzone = new ToolStripStatusLabel();
            this.btn_grp_org = new Button();
            this.grp_resultat.SuspendLayout();
            ((ISupportInitialize)this.lst_res_filtre).BeginInit();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // grp_resultat
            this.grp_resultat.Controls.Add(this.lst_res_filtre);
            this.grp_resultat.Location = new Point(3, 105);
            this.grp_resultat.Name = "grp_resultat";
            this.grp_resultat.Size = new Size(1227, 424);
            this.grp_resultat.TabIndex = 4;
            this.grp_resultat.TabStop = false;
            this.grp_resultat.Text = "Résultat";
            // lst_res_filtre
            this.lst_res_filtre.AllowUserToAddRows = false;
            this.lst_res_filtre.AllowUserToDeleteRows = false;
            this.lst_res_filtre.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.lst_res_filtre.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = Color.FromArgb(255, 255, 192);
            defaultCellStyle.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = Color.FromArgb(0, 0, 192);
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.lst_res_filtre.DefaultCellStyle = defaultCellStyle;
            this.lst_res_filtre.Dock = DockStyle.Fill;
            this.lst_res_filtre.Location = new Point(3, 16);
            this.lst_res_filtre.MultiSelect = false;
            this.lst_res_filtre.Name = "lst_res_filtre";
            this.lst_res_filtre.ReadOnly = true;
            rowsCellStyle.ForeColor = Color.Black;
            this.lst_res_filtre.RowsDefaultCellStyle = rowsCellStyle;
            this.lst_res_filtre.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.lst_res_filtre.Size = new Size(1221, 405);
            this.lst_res_filtre.TabIndex = 1;
            // groupBox1
            this.groupBox1.Controls.Add(this.btn_grp_org);
            this.groupBox1.Controls.Add(this.lbl_attente);
            this.groupBox1.Controls.Add(this.btn_imprimer);
            this.groupBox1.Controls.Add(this.btn_groupe_entite);
            this.groupBox1.Controls.Add(this.txt_entite);
            this.groupBox1.Controls.Add(this.btn_filtre3);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btn_filtre2);
            this.groupBox1.Controls.Add(this.btn_filtre1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_filtre1);
            this.groupBox1.Controls.Add(this.txt_filtre2);
            this.groupBox1.Location = new Point(3, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1227, 87);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Critères";
            // lbl_attente
            this.lbl_attente.AutoSize = true;
            this.lbl_attente.ForeColor = Color.Green;
            this.lbl_attente.Location = new Point(936, 46);
            this.lbl_attente.Name = "lbl_attente";
            this.lbl_attente.Size = new Size(189, 13);
            this.lbl_attente.TabIndex = 89;
            this.lbl_attente.Text = "Impression en cours...veuillez patienter";
            this.lbl_attente.Visible = false;
            // btn_imprimer
            this.btn_imprimer.Image = (Image)resources.GetObject("btn_imprimer.Image");
            this.btn_imprimer.Location = new Point(1131, 19);
            this.btn_imprimer.Name = "btn_imprimer";
            this.btn_imprimer.Size = new Size(75, 59);
            this.btn_imprimer.TabIndex = 88;
            this.btn_imprimer.UseVisualStyleBackColor = true;
            this.btn_imprimer.Click += new EventHandler(this.Btn_imprimerClick);
            // btn_groupe_entite
            this.btn_groupe_entite.Location = new Point(693, 20);
            this.btn_groupe_entite.Name = "btn_groupe_entite";
            this.btn_groupe_entite.Size = new Size(213, 23);
            this.btn_groupe_entite.TabIndex = 87;
            this.btn_groupe_entite.Text = "Répartition des Patients par Entité";
            this.btn_groupe_entite.UseVisualStyleBackColor = true;
            this.btn_groupe_entite.Click += new EventHandler(this.Btn_groupe_entiteClick);
            // txt_entite
            this.txt_entite.FormattingEnabled = true;
            this.txt_entite.Location = new Point(429, 22);
            this.txt_entite.Name = "txt_entite";
            this.txt_entite.Size = new Size(213, 21);
            this.txt_entite.TabIndex = 86;
            // btn_filtre3
            this.btn_filtre3.Image = (Image)resources.GetObject("btn_filtre3.Image");
            this.btn_filtre3.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_filtre3.Location = new Point(648, 21);
            this.btn_filtre3.Name = "btn_filtre3";
            this.btn_filtre3.Size = new Size(26, 23);
            this.btn_filtre3.TabIndex = 85;
            this.btn_filtre3.UseVisualStyleBackColor = true;
            this.btn_filtre3.Click += new EventHandler(this.Btn_filtre3Click);
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.FromArgb(0, 0, 192);
            this.label3.Location = new Point(378, 26);
            this.label3.Name = "label3";
            this.label3.Size = new Size(45, 13);
            this.label3.TabIndex = 84;
            this.label3.Text = "Entité";
            // btn_filtre2
            this.btn_filtre2.Image = (Image)resources.GetObject("btn_filtre2.Image");
            this.btn_filtre2.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_filtre2.Location = new Point(337, 48);
            this.btn_filtre2.Name = "btn_filtre2";
            this.btn_filtre2.Size = new Size(26, 23);
            this.btn_filtre2.TabIndex = 82;
            this.btn_filtre2.UseVisualStyleBackColor = true;
            this.btn_filtre2.Click += new EventHandler(this.Btn_filtre2Click);
            // btn_filtre1
            this.btn_filtre1.Image = (Image)resources.GetObject("btn_filtre1.Image");
            this.btn_filtre1.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_filtre1.Location = new Point(337, 20);
            this.btn_filtre1.Name = "btn_filtre1";
            this.btn_filtre1.Size = new Size(26, 23);
            this.btn_filtre1.TabIndex = 79;
            this.btn_filtre1.UseVisualStyleBackColor = true;
            this.btn_filtre1.Click += new EventHandler(this.Btn_filtre1Click);
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.FromArgb(0, 0, 192);
            this.label1.Location = new Point(9, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(106, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Nom du Patient";
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.FromArgb(0, 0, 192);
            this.label2.Location = new Point(9, 46);
            this.label2.Name = "label2";
            this.label2.Size = new Size(76, 13);
            this.label2.TabIndex = 81;
            this.label2.Text = "Identifiant";
            // txt_filtre1
            this.txt_filtre1.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_filtre1.Location = new Point(118, 21);
            this.txt_filtre1.Name = "txt_filtre1";
            this.txt_filtre1.Size = new Size(213, 21);
            this.txt_filtre1.TabIndex = 8;
            // txt_filtre2
            this.txt_filtre2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_filtre2.Location = new Point(118, 48);
            this.txt_filtre2.Name = "txt_filtre2";
            this.txt_filtre2.Size = new Size(213, 21);
            this.txt_filtre2.TabIndex = 80;
            // statusStrip1
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.msgzone });
            this.statusStrip1.Location = new Point(0, 532);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1242, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // msgzone
            this.msgzone.Name = "msgzone";
            this.msgzone.Size = new Size(0, 17);
            // btn_grp_org
            this.btn_grp_org.Location = new Point(693, 49);
            this.btn_grp_org.Name = "btn_grp_org";
            this.btn_grp_org.Size = new Size(213, 23);
            this.btn_grp_org.TabIndex = 90;
            this.btn_grp_org.Text = "Répartition des Patients par Organisme";
            this.btn_grp_org.UseVisualStyleBackColor = true;
            this.btn_grp_org.Click += new EventHandler(this.Btn_grp_orgClick);
            // ReportPatient
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1242, 554);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grp_resultat);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportPatient";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ReportPatient";
            this.Load += new EventHandler(this.ReportPatientLoad);
            this.grp_resultat.ResumeLayout(false);
            ((ISupportInitialize)this.lst_res_filtre).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
