/*
 * Builds the lines of a consultation invoice and prints it. Clicking an invoice in lst_facture
 * fills the header fields. Changing txt_id_fact clears any pending lines. Btn_lst_prestClick then
 * lists that month's and entity's services whose pec_prest is '*'. Double-clicks, or the
 * select-all button, copy services into lst_lig_fact while lbl_mt_global keeps the running total
 * as plain number text. The RowsAdded and RowsRemoved handlers keep lbl_nbr_fact equal to the line
 * count. Saving replaces the invoice's stored lines with the grid's rows, and printing turns the
 * grid into XML, then XSL-FO, then a PDF that is opened at the end.
 */
using System;
using System.Data;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using MelreNo;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using Fonet;



namespace medicus
{
    public partial class FormLigneFacture : Form
    {
        /// <summary>
        /// Only builds the controls; the invoice list is filled later by the Load handler.
        /// </summary>
        public FormLigneFacture()
        {
            InitializeComponent();
        }
    
        /// <summary>
        /// The designer sets ControlBox to false, so this toolbar button is the form's own way to
        /// close.
        /// </summary>
        private void Btn_fermerClick(object sender, EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Fills lst_facture from "Facture" through Data.ListeAvecJointure; Lst_factureCellClick
        /// reads its cells 0 to 6 by position, so that listing's column order must stay as it is.
        /// </summary>
        void FormLigneFactureLoad(object sender, EventArgs e)
        {
            try
            {
                Data.ListeAvecJointure("Facture", lst_facture);
            }
            catch(Exception exc)
            {
                Data.AfficherMessage(exc.Message,"err");  
            }
        }
        
        private void Lst_factureCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The current row is used rather than e.RowIndex; with an empty grid CurrentRow is
                // null and the resulting exception ends up in the message below.
                int r = lst_facture.CurrentRow.Index;
                // These resets happen before txt_id_fact changes, which clears the pending lines;
                // the invoice shown clicked again keeps its lines, counter and total.
                if(txt_id_fact.Text != lst_facture.Rows[r].Cells[0].Value.ToString())
                    lbl_nbr_fact.Text = lbl_mt_global.Text = "0";
                // TextBox raises TextChanged only when the text really differs, so
                // Txt_id_factTextChanged runs only when another invoice is chosen.
                txt_id_fact.Text = lst_facture.Rows[r].Cells[0].Value.ToString();
                txt_num_fact.Text = lst_facture.Rows[r].Cells[1].Value.ToString();
                // The direct casts need cells 2 and 4 to hold DateTime values; a DBNull there
                // throws InvalidCastException, which the catch reports.
                txt_date_fact.Value = (DateTime)lst_facture.Rows[r].Cells[2].Value;
                txt_mois_ref_fact.Text = lst_facture.Rows[r].Cells[3].Value.ToString();
                txt_date_dep_fact.Value = (DateTime)lst_facture.Rows[r].Cells[4].Value;
                // txt_code_ent must hold a whole number, because the service query and the print
                // step both run it through long.Parse.
                txt_code_ent.Text = lst_facture.Rows[r].Cells[5].Value.ToString();
                txt_lib_ent.Text = lst_facture.Rows[r].Cells[6].Value.ToString();
            
            }
            catch(Exception exc)
            {
                Data.AfficherMessage(exc.Message,"err");
            }
        }
        
        void Btn_lst_prestClick(object sender, EventArgs e)
        {
            try
            {
                // The month is trimmed and its quotes doubled so it stays inside the SQL string
                // literal; the entity code is round-tripped through long.Parse, so an empty code
                // (no invoice chosen yet) throws FormatException before any query runs.
                string requette = "select * from Don_Facturation where ref_mois='" +
                    txt_mois_ref_fact.Text.Trim().Replace("'", "''") +
                    "' and code_ent=" +
                    long.Parse(txt_code_ent.Text).ToString() + " and pec_prest='*' Order By date_prest";
                Data.OrdreSql(requette,lst_prest);
                // Column 6 of the result is taken as the amount, so the query must return at least
                // seven columns; "c" formats it as currency of the current culture.
                lst_prest.Columns[6].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                lst_prest.Columns[6].DefaultCellStyle.Format="c";
                // The counter shows how many services the query returned, not how many have been
                // moved into the invoice.
                lbl_nb_prest.Text = lst_prest.RowCount.ToString();
            }
            catch(Exception exc)
            {
                Data.AfficherMessage(exc.Message,"err");
            }
        }
        
        void Lst_prestCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // lbl_nbr_fact always equals the line count, and the limit comes from
                // lbl_nb_fact_max, which defaults to 25. With 25 lines already present, the 26th
                // double-click is refused here and nothing is added.
                if(int.Parse(lbl_nbr_fact.Text) >= int.Parse(lbl_nb_fact_max.Value.ToString()))
                {
                    Data.AfficherMessage("Vous avez dépassé le nombre de factures autorisées par Bordereau !!!","exc");
                    return;
                }
                // The double-clicked row is the current row at this point, so its index selects
                // the service to copy.
                int r = lst_prest.CurrentRow.Index;
                // Cells 0 and 1 start empty and are filled by the two generate buttons. Service
                // columns 1, 0, 4, 5 and 6 map to line cells 2 to 6, and the date becomes
                // dd/MM/yyyy text. The amount keeps its raw value, and the last cell records the
                // selected invoice id. This Add raises RowsAdded, which updates the counter.
                lst_lig_fact.Rows.Add(
                    "",
                    "",
                    lst_prest.Rows[r].Cells[1].Value.ToString(),
                    DateTime.Parse(lst_prest.Rows[r].Cells[0].Value.ToString()).ToString("dd/MM/yyyy"),
                    lst_prest.Rows[r].Cells[4].Value.ToString(),
                    lst_prest.Rows[r].Cells[5].Value.ToString(),
                    lst_prest.Rows[r].Cells[6].Value,
                    txt_id_fact.Text);
                lst_lig_fact.Columns[6].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                lst_lig_fact.Columns[6].DefaultCellStyle.Format="c";
                // Selecting and scrolling to the new last row keeps the line just added in view.
                lst_lig_fact.Rows[lst_lig_fact.RowCount - 1].Selected = true;
                lst_lig_fact.FirstDisplayedScrollingRowIndex = lst_lig_fact.RowCount - 1;
                // The running total lives as plain number text in lbl_mt_global and is parsed back
                // on every change. For example, "150" plus a 75.5 service gives "225.5".
                lbl_mt_global.Text = (double.Parse(lst_prest.Rows[r].Cells[6].Value.ToString()) +
                 double.Parse(lbl_mt_global.Text)).ToString();
            
            }
            catch(Exception exc)
            {
                Data.AfficherMessage(exc.Message,"err");
            }
        }
        
        /// <summary>
        /// Runs after every Add, including the batch adds of the select-all and reload handlers, so
        /// the counter needs no separate bookkeeping.
        /// </summary>
        void Lst_lig_factRowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            lbl_nbr_fact.Text = lst_lig_fact.RowCount.ToString();
        }
        
        /// <summary>
        /// Runs after RemoveAt in Lst_lig_factCellDoubleClick, so the counter drops as soon as a
        /// line is removed.
        /// </summary>
        void Lst_lig_factRowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            lbl_nbr_fact.Text = lst_lig_fact.RowCount.ToString();
        }
        
        /// <summary>
        /// Switching invoices discards everything pending for the previous one: the progress bar,
        /// the service count and all unsaved lines are reset. lst_prest is replaced by the result
        /// of a query filtered on ref_mois='0', so the previous month's services are no longer
        /// listed.
        /// </summary>
        void Txt_id_factTextChanged(object sender, EventArgs e)
        {
            try
            {
                prg_barre.Value = 0;
                this.lbl_nb_prest.Text = "0";
                lst_lig_fact.Rows.Clear();
                Data.OrdreSql("select * from Don_Facturation where ref_mois='0'",lst_prest);
            }
            catch(Exception exc)
            {
                Data.AfficherMessage(exc.Message,"err");
            }
        }
        
        /// <summary>
        /// Not wrapped in try, so lbl_mt_global must only ever receive text that double.Parse
        /// accepts. For example "225.5" is shown as that amount in the current culture's currency
        /// format.
        /// </summary>
        void Lbl_mt_globalTextChanged(object sender, EventArgs e)
        {
            lbl_aff_mt.Text = double.Parse(lbl_mt_global.Text).ToString("c");
        }
        
        /// <summary>
        /// Double-clicking a pending line removes it and takes its amount off the total.
        /// </summary>
        void Lst_lig_factCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int r = lst_lig_fact.CurrentRow.Index;
                // The amount is read before RemoveAt, because once the row is gone its cells can
                // no longer be reached. For example, a total of "225.5" minus a 75.5 line gives
                // "150".
                double mt = double.Parse(lst_lig_fact.Rows[r].Cells[6].Value.ToString());
                lst_lig_fact.Rows.RemoveAt(r);
                lbl_mt_global.Text = (double.Parse(lbl_mt_global.Text) - mt).ToString();
            }
            catch(Exception exc)
            {
                Data.AfficherMessage(exc.Message,"err");
            }
        }
        
        private void Btn_generer_ligneClick(object sender, EventArgs e)
        {
            try
            {
                for(int i = 0;i<lst_lig_fact.RowCount;i++)
                {
                    lst_lig_fact.Rows[i].Cells[0].Value = i+1;
                }
            }
            catch(Exception exc)
            {
                Data.AfficherMessage(exc.Message,"err");
            }
        }
        
        /// <summary>
        /// Cell 1 becomes the position plus the invoice number. With the number "A7", the third
        /// line gets "3-A7". Lines added later stay empty until this runs again.
        /// </summary>
        private void Btn_generer_num_factureClick(object sender, EventArgs e)
        {
            try
            {
                for(int i = 0;i<lst_lig_fact.RowCount;i++)
                {
                    lst_lig_fact.Rows[i].Cells[1].Value = ((i+1).ToString() + "-" +
                        txt_num_fact.Text);
                }
            }
            catch(Exception exc)
            {
                Data.AfficherMessage(exc.Message,"err");
            }
        }
        
        /// <summary>
        /// Saving replaces the stored lines rather than merging them. Every ligne_facture row of
        /// the invoice is deleted first, then each grid line is inserted, so saving an empty grid
        /// only deletes.
        /// </summary>
        void Btn_enregistrerClick(object sender, EventArgs e)
        {
            try
            {
                Ligne_facture l;
                // The id goes through long.Parse, so with no invoice selected a FormatException
                // stops everything before the delete runs.
                string requete ="Delete From ligne_facture where id_fact=" + 
                    long.Parse(txt_id_fact.Text).ToString();
                Data.OrdreSqlDataSet(requete);
                prg_barre.Value = 0;
                // The bar's maximum is the line count, and it advances once per successful insert;
                // its final value is the count reported at the end.
                prg_barre.Maximum = lst_lig_fact.RowCount;
                for(int i = 0;i<lst_lig_fact.RowCount;i++)
                {
                    l = new Ligne_facture();
                    // Cell 0 stays an empty string until "Générer N° Ligne" has been run; such a
                    // line takes the number that button gives it, so long.Parse cannot throw
                    // after the old lines have been deleted.
                    if(lst_lig_fact.Rows[i].Cells[0].Value.ToString() == "")
                        lst_lig_fact.Rows[i].Cells[0].Value = i+1;
                    l.Num_ligne = long.Parse(lst_lig_fact.Rows[i].Cells[0].Value.ToString());
                    // Cell 1 is saved as it stands, which is an empty string if "Générer N°
                    // Factures" has not been run.
                    l.Num_fact = lst_lig_fact.Rows[i].Cells[1].Value.ToString();
                    l.Num_fs = lst_lig_fact.Rows[i].Cells[2].Value.ToString();
                    // Cell 3 holds the dd/MM/yyyy text for added lines, or the stored value for
                    // reloaded ones; DateTime.Parse reads it with the current culture's rules.
                    l.Date_cons = DateTime.Parse(lst_lig_fact.Rows[i].Cells[3].Value.ToString());
                    l.Identifiant = lst_lig_fact.Rows[i].Cells[4].Value.ToString();
                    l.Nom = lst_lig_fact.Rows[i].Cells[5].Value.ToString();
                    l.Montant =  float.Parse(lst_lig_fact.Rows[i].Cells[6].Value.ToString());
                    // Cell 7 holds the invoice id recorded when the line entered the grid.
                    l.Id_fact = long.Parse(lst_lig_fact.Rows[i].Cells[7].Value.ToString());
                    // Each saved line starts unpaid ("N"), with Id_op and Montant_reg both at 0.
                    l.Paye  = "N";
                    l.Id_op = 0;
                    l.Montant_reg = 0;
                    // A failed insert is reported with its Num_fact and the loop moves on, so the
                    // final count can be lower than the number of lines.
                    if(Data.Enregistrer(l))
                    {
                        prg_barre.Value += 1;
                    }
                    else
                    {
                        Data.AfficherMessage("Erreur rencontrée, Consultation Numéro : " +
                            l.Num_fact,"err");
                    }
                    l = null;
                }
                // The count is the bar's value, that is, only the inserts that succeeded.
                Data.AfficherMessage(prg_barre.Value.ToString() + 
                                     " Consultations enregistrées avec succès","inf");
            }
            catch(Exception exc)
            {
                Data.AfficherMessage(exc.Message,"err");
            }
        }
        
        /// <summary>
        /// Reloads the stored lines of the selected invoice into lst_lig_fact and rebuilds the
        /// total from them, replacing any pending lines.
        /// </summary>
        void Btn_ligne_factClick(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // The whole ligne_facture table is fetched, and the filter below is applied in
                // memory with DataTable.Select.
                ds = Data.ListeDataSet("ligne_facture");
                // Built from long.Parse, so the filter expression only ever compares id_fact with
                // a number.
                string filter="id_fact=" + long.Parse(txt_id_fact.Text).ToString();
                DataRow[] dr = ds.Tables[0].Select(filter);
                lst_lig_fact.Rows.Clear();
                // The grid and the total start from zero, so they reflect only what the loop below
                // adds.
                lbl_nbr_fact.Text = lbl_mt_global.Text = "0";
                for(int i=0;i<dr.Length;i++)
                {
                    // The table's first two columns are swapped into the grid: column 1 becomes
                    // the line number in cell 0 and column 0 becomes cell 1. Columns 2 to 7 keep
                    // their positions.
                    lst_lig_fact.Rows.Add(
                        dr[i][1],
                        dr[i][0],
                        dr[i][2],
                        dr[i][3],
                        dr[i][4],
                        dr[i][5],
                        dr[i][6],
                        dr[i][7]
                        );
                        // The unboxing cast needs column 6 to hold a float, so any other stored
                        // type throws InvalidCastException. For example, rows of 100 and 50.5
                        // leave the total at "150.5".
                        lbl_mt_global.Text = ((float)dr[i][6] + 
                               double.Parse(lbl_mt_global.Text)).ToString();

                }
                lst_lig_fact.Columns[6].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                lst_lig_fact.Columns[6].DefaultCellStyle.Format="c";
            }
            catch(Exception exc)
            {
                Data.AfficherMessage(exc.Message,"err");
            }
        }
        
        /// <summary>
        /// Builds a document root with bassoc, titres, references, ligne, totaux and cadres
        /// children. It saves it, transforms it with facture_consultation.xsl into XSL-FO, renders
        /// that into a PDF with Fonet and opens the PDF.
        /// </summary>
        void Btn_imprimer_factClick(object sender, EventArgs e)
        {
            try
            {
                // An empty grid stops here, before any file is written.
                if(lst_lig_fact.RowCount==0)
                {
                    Data.AfficherMessage("Le Bordereau ne contient aucune facture !!!","inf");
                    return;
                }
                XmlDocument xmldoc = new XmlDocument();
                XmlNode root = xmldoc.CreateElement("document");
                xmldoc.AppendChild(root);

                XmlNode bassoc = xmldoc.CreateElement("bassoc");
                root.AppendChild(bassoc);
                XmlNode imagebas = xmldoc.CreateElement("imagebas");
                XmlAttribute att = xmldoc.CreateAttribute("sourcebas");
                // The footer image path is built from the working directory with a backslash,
                // under impression\bas.jpg.
                att.Value = Directory.GetCurrentDirectory() +
                    @"\impression\bas.jpg";
                imagebas.Attributes.Append(att);
                bassoc.AppendChild(imagebas);

                XmlNode titres = xmldoc.CreateElement("titres");
                root.AppendChild(titres);
                XmlNode titre = xmldoc.CreateElement("titre");
                titre.InnerText = "Facture des Consultations médicales " + 
                  txt_lib_ent.Text;
                titres.AppendChild(titre);

                XmlNode references = xmldoc.CreateElement("references");
                root.AppendChild(references);
                DataSet ds = new DataSet();
                XmlNode refps = xmldoc.CreateElement("refps");
                XmlNode specps = xmldoc.CreateElement("specps");
                XmlNode refclient = xmldoc.CreateElement("refclient");
                XmlNode adresseclient = xmldoc.CreateElement("adresseclient");

                // Organisation details are looked up by the entity code, which must be numeric or
                // long.Parse throws.
                string requete = "Select * From Don_Organisme Where code_ent=" +
                    long.Parse(txt_code_ent.Text).ToString();
                ds = Data.OrdreSqlDataSet(requete);
                // If several rows match, the last one wins. If none match, the four elements are
                // appended empty. A DBNull prints as empty text through ToString.
                foreach(DataRow dr in ds.Tables[0].Rows)
                {
                    refps.InnerText = dr["nom_rs_ps"]?.ToString() + 
                        " | Code:" + dr["code_conv"]?.ToString();
                    specps.InnerText = dr["nature_ps"]?.ToString() + 
                        " : " + dr["specialite_pra"]?.ToString();
                    refclient.InnerText = dr["nom_org_comp"]?.ToString();
                    adresseclient.InnerText = dr["adresse_org"]?.ToString();
                }
                references.AppendChild(refps);
                references.AppendChild(specps);
                references.AppendChild(refclient);
                references.AppendChild(adresseclient);
        
                XmlNode numcons = xmldoc.CreateElement("numcons");
                // Uses the picker's displayed short-format text, not its Value.
                numcons.InnerText = txt_num_fact.Text + 
                  " | Date : " + txt_date_fact.Text;
                references.AppendChild(numcons);
            

                // The printed total is summed from the lines actually written below, independently
                // of lbl_mt_global.
                double mttot=0;
                // Starting at -1 adds one extra pass for the header row.
                for(int i=-1;i<lst_lig_fact.RowCount;i++)
                {
                    // The first pass writes a ligne of column titles with the same seven child
                    // names as the data rows. Later passes write one ligne per grid row, except
                    // rows whose line-number text is "0", which are left out of both the output
                    // and the total. An empty line number is still printed.
                    if(i==-1)
                    {
                        XmlNode ligne = xmldoc.CreateElement("ligne");
                        root.AppendChild(ligne);
                        XmlNode numlig = xmldoc.CreateElement("numlig");
                        numlig.InnerText = "N°";
                        ligne.AppendChild(numlig);
                        XmlNode numfact = xmldoc.CreateElement("numfact");
                        numfact.InnerText = "Réf Facture";
                        ligne.AppendChild(numfact);
                        XmlNode numbs = xmldoc.CreateElement("numbs");
                        numbs.InnerText = "N° Feuil. de Soins"; 
                        ligne.AppendChild(numbs);
                        XmlNode datecons = xmldoc.CreateElement("datecons");
                        datecons.InnerText = 
                          "Date Consultation"; 
                        ligne.AppendChild(datecons);
                        XmlNode identif = xmldoc.CreateElement("identif");
                        identif.InnerText = "Identifiant"; 
                        ligne.AppendChild(identif);
                        XmlNode nomadh = xmldoc.CreateElement("nomadh");
                        nomadh.InnerText = "Nom et Prénom"; 
                        ligne.AppendChild(nomadh);
                        XmlNode montant = xmldoc.CreateElement("montant");
                        montant.InnerText = "Montant en DH";
                        ligne.AppendChild(montant);
                    }
                    else
                    if(lst_lig_fact.Rows[i].Cells[0].Value.ToString() != "0")
                    {
                        XmlNode ligne = xmldoc.CreateElement("ligne");
                        root.AppendChild(ligne);
                        XmlNode numlig = xmldoc.CreateElement("numlig");
                        numlig.InnerText = lst_lig_fact.Rows[i].Cells[0].Value.ToString();
                        ligne.AppendChild(numlig);
                        XmlNode numfact = xmldoc.CreateElement("numfact");
                        numfact.InnerText = lst_lig_fact.Rows[i].Cells[1].Value.ToString();
                        ligne.AppendChild(numfact);
                        XmlNode numbs = xmldoc.CreateElement("numbs");
                        numbs.InnerText = lst_lig_fact.Rows[i].Cells[2].Value.ToString();
                        ligne.AppendChild(numbs);
                        XmlNode datecons = xmldoc.CreateElement("datecons");
                        // The date is parsed again and written in the current culture's short date
                        // format.
                        datecons.InnerText =DateTime.Parse(lst_lig_fact.Rows[i].Cells[3].Value.ToString()).ToShortDateString();
                        ligne.AppendChild(datecons);
                        XmlNode identif = xmldoc.CreateElement("identif");
                        identif.InnerText = lst_lig_fact.Rows[i].Cells[4].Value.ToString();
                        ligne.AppendChild(identif);
                        XmlNode nomadh = xmldoc.CreateElement("nomadh");
                        nomadh.InnerText = lst_lig_fact.Rows[i].Cells[5].Value.ToString();
                        ligne.AppendChild(nomadh);
                        XmlNode montant = xmldoc.CreateElement("montant");
                        // F2 fixes two decimals, so a 75.5 amount is printed as "75.50".
                        montant.InnerText = float.Parse(lst_lig_fact.Rows[i].Cells[6].Value.ToString()).ToString("F2"); 
                        ligne.AppendChild(montant);
                        mttot+=double.Parse(lst_lig_fact.Rows[i].Cells[6].Value.ToString());
                    }
              
                }
            
                XmlNode totaux = xmldoc.CreateElement("totaux");
                root.AppendChild(totaux);
                XmlNode totlettre = xmldoc.CreateElement("totlettre");
                // The total's text and the two unit words go to
                // SingletonFonction.Instance.formatlit, and its result is stored in totlettre.
                totlettre.InnerText = SingletonFonction.Instance.formatlit(mttot.ToString(),
                            "Dirhams","Centimes");
                totaux.AppendChild(totlettre);
                XmlNode totnet = xmldoc.CreateElement("totnet");
                // "C" writes the same total in the current culture's currency format.
                totnet.InnerText = mttot.ToString("C");
                totaux.AppendChild(totnet);

                XmlNode cadres = xmldoc.CreateElement("cadres");
                root.AppendChild(cadres);
                XmlNode zone1 = xmldoc.CreateElement("zone1");
                zone1.InnerText = "Visa et Cachet du conventionné";
                cadres.AppendChild(zone1);
                XmlNode zone2 = xmldoc.CreateElement("zone2");
                zone2.InnerText = "Références Organisme ";
                cadres.AppendChild(zone2);
                XmlNode zone3 = xmldoc.CreateElement("zone3");
                zone3.InnerText = "Réservé Organisme ";
                cadres.AppendChild(zone3);


            
                // A relative path, so the file is written to the working directory, replacing any
                // earlier export.
                xmldoc.Save("exportPDF.xml");
                // This message appears before the transform and rendering, so a later failure is
                // reported after it.
                Data.AfficherMessage("Fichier XML généré avec succès","inf");

        
                // Instancier l’objet Xsl Compiled Transform
                XslCompiledTransform myXslTran = new XslCompiledTransform();
                // Charger la feuille de style
               myXslTran.Load("facture_consultation.xsl"); 
                // Créer le fichier XML FO
                myXslTran.Transform("exportPDF.xml", "exportPDF.fo");
                
                // Fonet reads exportPDF.fo, also in the working directory, and writes the PDF over
                // any earlier facture.pdf.
                FonetDriver driver = FonetDriver.Make();
                string fich=Directory.GetCurrentDirectory() +
                        @"\impression\facture.pdf";
                driver.Render("exportPDF.fo",fich);

            
                Process process = new Process();
                process.StartInfo.FileName=fich;
                // Starting the PDF path opens it with the application associated with .pdf files.
                // Mono's shell execute does not pass a document on to xdg-open ("Access denied"): call it directly.
                if (Environment.OSVersion.Platform == PlatformID.Unix) { process.StartInfo.Arguments = "\"" + fich.Replace('\\', '/') + "\""; process.StartInfo.FileName = "xdg-open"; }
                process.Start();
                
            }
            catch(Exception exc)
            {
                Data.AfficherMessage(exc.Message,"err");
            }
        }
        
		/// <summary>
		/// Toolbar shortcut that runs btn_lst_prest's Click handler through PerformClick; that
		/// handler reports its own errors.
		/// </summary>
		void Btn_aff_prestationClick(object sender, EventArgs e)
		{
            try
            {
                btn_lst_prest.PerformClick();
            }
            catch(Exception exc)
            {
                Data.AfficherMessage(exc.Message,"err");
            }
		}

		/// <summary>
		/// Toolbar shortcut that reloads the stored lines by running btn_ligne_fact's Click handler
		/// through PerformClick.
		/// </summary>
		void Btn_aff_factureClick(object sender, EventArgs e)
		{
            try
            {
                btn_ligne_fact.PerformClick();
            }
            catch(Exception exc)
            {
                Data.AfficherMessage(exc.Message,"err");
            }
		}
		
		/// <summary>
		/// Rebuilds the pending lines from every listed service, in grid order, discarding those
		/// already chosen.
		/// </summary>
		void Sm_selectionner_toutClick(object sender, EventArgs e)
		{
            try
            {
                lst_lig_fact.Rows.Clear();
                lbl_mt_global.Text = "0";
                for(int j=0;j<lst_prest.RowCount;j++)
                {
                    // Equality is enough here, because the counter starts at 0 after the clear and
                    // rises by one with each Add. With 30 services and a limit of 25, the first 25
                    // are added, then the message shows and the method returns.
                    if(int.Parse(lbl_nbr_fact.Text) == int.Parse(lbl_nb_fact_max.Value.ToString()))
                    {
                        Data.AfficherMessage("Vous avez dépassé le nombre de factures autorisées par Bordereau !!!","exc");
                        return;
                    }
                    // Cell layout matches Lst_prestCellDoubleClick, so both ways of adding produce
                    // lines that save and print the same.
                    lst_lig_fact.Rows.Add(
                    "",
                    "",
                    lst_prest.Rows[j].Cells[1].Value.ToString(),
                    DateTime.Parse(lst_prest.Rows[j].Cells[0].Value.ToString()).ToString("dd/MM/yyyy"),
                    lst_prest.Rows[j].Cells[4].Value.ToString(),
                    lst_prest.Rows[j].Cells[5].Value.ToString(),
                    lst_prest.Rows[j].Cells[6].Value,
                    txt_id_fact.Text);
                    lbl_mt_global.Text = (double.Parse(lst_prest.Rows[j].Cells[6].Value.ToString()) +
                     double.Parse(lbl_mt_global.Text)).ToString();
                }
                lst_lig_fact.Columns[6].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                lst_lig_fact.Columns[6].DefaultCellStyle.Format="c";
                lst_lig_fact.Rows[lst_lig_fact.RowCount - 1].Selected = true;
                lst_lig_fact.FirstDisplayedScrollingRowIndex = lst_lig_fact.RowCount - 1;
            }
            catch(Exception exc)
            {
                Data.AfficherMessage(exc.Message,"err");
            }
		}
		
		/// <summary>
		/// Drops every pending line and resets the total to 0; nothing stored is touched until the
		/// next save.
		/// </summary>
		void Sm_deselectionner_toutClick(object sender, EventArgs e)
		{
            try
            {
                lst_lig_fact.Rows.Clear();
                lbl_mt_global.Text = "0";
            }
            catch(Exception exc)
            {
                Data.AfficherMessage(exc.Message,"err");
            }

		}
    }
}
