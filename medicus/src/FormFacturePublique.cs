/*
 * Builds invoices for one patient from that patient's uninvoiced services and prints them as a
 * PDF. Picking a patient, or an invoice in the grid, fills txt_id_pat and txt_num_fact. Lister
 * then reloads the patient's open services and the chosen invoice's lines from req_prestation_pub.
 * Saving creates an empty invoice numbered by counter 32. Double-clicking a service adds a line
 * numbered by counter 33, and double-clicking a line removes it, with Lister run after each.
 * Printing turns the line grid into XML, transforms it to FO with an XSL sheet, renders it with
 * FO.NET and opens the file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using Fonet;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Invoice of a patient's services that no insurer covers (facture_pub); its lines point at
    /// the services (ligne_facture_pub). Printed like the consultation invoice.
    /// </summary>
    public partial class FormFacturePublique : Form
    {
        public FormFacturePublique()
        {
            InitializeComponent();
        }

        void FormFacturePubliqueLoad(object sender, EventArgs e)
        {
            try
            {
                // Lst_factureCellClick reads this grid by position: cell 0 number, 1 date, 2
                // patient id, 4 patient name.
                Data.ListeAvecJointure("Facture_pub", lst_facture);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_patientClick(object sender, EventArgs e)
        {
            try
            {
                FormFiltrePatient f = new FormFiltrePatient();
                // Id_pat_ret is read however the dialog was closed. RechercheId then loads
                // Nom_prenom for that id.
                f.ShowDialog();
                Patient p = new Patient();
                p.Id_pat = f.Id_pat_ret;
                Data.RechercheId(p);
                txt_id_pat.Text = p.Id_pat.ToString();
                txt_nom_pat.Text = p.Nom_prenom;
                // With the invoice number cleared, Lister shows only the patient's open services
                // and no invoice lines.
                txt_num_fact.Text = "";
                Lister();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        // The patient's services not yet invoiced, and the lines of the chosen invoice.
        void Lister()
        {
            // A null num_fact in the view marks a service that is on no invoice. A service added
            // as a line therefore leaves this list on the next reload.
            lst_prest.DataSource = Data.OrdreSqlParametreDataSet("select id_prest, date_prest, libelle_act, tarif_prest from req_prestation_pub where id_pat=@pat and num_fact is null order by date_prest",
                new Dictionary<string, object> { { "@pat", long.Parse(txt_id_pat.Text) } }).Tables[0];
            // The lines and total are cleared first, so nothing from an earlier invoice stays
            // visible when no invoice is chosen.
            lst_ligne.DataSource = null;
            lbl_total.Text = "";
            if (txt_num_fact.Text == "")
                return;
            // Column 4, id_ligne, is what Lst_ligneCellDoubleClick deletes by. Columns 1 to 3 feed
            // the printout.
            DataTable t = Data.OrdreSqlParametreDataSet("select id_prest, date_prest, libelle_act, tarif_prest, id_ligne from req_prestation_pub where num_fact=@num order by date_prest",
                new Dictionary<string, object> { { "@num", long.Parse(txt_num_fact.Text) } }).Tables[0];
            lst_ligne.DataSource = t;
            // Compute sums tarif_prest over every row. For lines at 150 and 200 the label reads
            // "Total : 350".
            lbl_total.Text = "Total : " + t.Compute("sum(tarif_prest)", "");
        }

        void Btn_enregistrerClick(object sender, EventArgs e)
        {
            try
            {
                // The invoice needs only a patient and a date; its number comes from the counter,
                // not from the user.
                if (txt_id_pat.Text == "")
                {
                    Data.AfficherMessage("Veuillez choisir un patient!!!", "inf");
                    return;
                }
                Facture_pub f = new Facture_pub();
                // Counter 32 numbers the public invoices.
                Compteur compteur1 = new Compteur(32);
                Data.RechercheId(compteur1);
                f.Num_fact = compteur1.Compteur_table;
                f.Date_fact = txt_date_fact.Value.Date;
                f.Id_pat = long.Parse(txt_id_pat.Text);
                if (Data.Enregistrer(f))
                {
                    Data.AfficherMessage("Données ajoutées avec succès", "inf");
                    Data.ListeAvecJointure("Facture_pub", lst_facture);
                    // The counter moves on only after a successful insert. Example: counter 12
                    // gives invoice 12, and the counter is stored as 13.
                    compteur1.Compteur_table += 1;
                    Data.Modifier(compteur1);
                    // The new invoice stays chosen so that its services can be added at once.
                    txt_num_fact.Text = f.Num_fact.ToString();
                    Lister();
                }
                else
                {
                    Data.AfficherMessage("Erreur détectée", "inf");
                }
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_supprimerClick(object sender, EventArgs e)
        {
            try
            {
                Facture_pub f = new Facture_pub();
                // Parsing throws when no invoice is chosen, and the catch reports it before any
                // dialog appears.
                f.Num_fact = long.Parse(txt_num_fact.Text);
                if (MessageBox.Show("Voulez vous supprimer cette facture ?", "Confirmation Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    if (Data.Supprimer(f))
                    {
                        // With the invoice row gone, its lines are deleted by invoice number,
                        // which returns their services to the uninvoiced list.
                        Data.OrdreSqlParametreDataSet("delete from ligne_facture_pub where num_fact=@num", new Dictionary<string, object> { { "@num", f.Num_fact } });
                        Data.AfficherMessage("Données supprimées avec succès", "inf");
                        Data.ListeAvecJointure("Facture_pub", lst_facture);
                        btn_nouveau.PerformClick();
                    }
                    else
                    {
                        Data.AfficherMessage("Erreur détectée", "inf");
                    }
                }
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_nouveauClick(object sender, EventArgs e)
        {
            txt_num_fact.Text = txt_id_pat.Text = txt_nom_pat.Text = lbl_total.Text = "";
            // Only the service and line grids are unbound; lst_facture keeps its list.
            lst_prest.DataSource = lst_ligne.DataSource = null;
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            Close();
        }

        void Lst_factureCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The invoice brings its patient along, so Lister shows that patient's open
                // services beside the invoice lines.
                int r = lst_facture.CurrentRow.Index;
                txt_num_fact.Text = lst_facture.Rows[r].Cells[0].Value.ToString();
                txt_date_fact.Value = (DateTime)lst_facture.Rows[r].Cells[1].Value;
                txt_id_pat.Text = lst_facture.Rows[r].Cells[2].Value.ToString();
                txt_nom_pat.Text = lst_facture.Rows[r].Cells[4].Value.ToString();
                Lister();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Lst_prestCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A line needs a chosen invoice, which comes from a save or a grid click.
                if (txt_num_fact.Text == "")
                {
                    Data.AfficherMessage("Veuillez choisir une facture!!!", "inf");
                    return;
                }
                Ligne_facture_pub l = new Ligne_facture_pub();
                // Counter 33 numbers the lines.
                Compteur compteur1 = new Compteur(33);
                Data.RechercheId(compteur1);
                l.Id_ligne = compteur1.Compteur_table;
                l.Num_fact = long.Parse(txt_num_fact.Text);
                // Unboxing to long requires id_prest to come back as a 64-bit integer column.
                l.Id_prest = (long)lst_prest.Rows[lst_prest.CurrentRow.Index].Cells[0].Value;
                if (Data.Enregistrer(l))
                {
                    // The counter advances only on a successful insert. Lister runs either way to
                    // show the current state.
                    compteur1.Compteur_table += 1;
                    Data.Modifier(compteur1);
                }
                Lister();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Lst_ligneCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Ligne_facture_pub l = new Ligne_facture_pub();
                // Only Id_ligne is set, so the delete goes by line id. After Lister, the service
                // reappears among the open ones.
                l.Id_ligne = (long)lst_ligne.Rows[lst_ligne.CurrentRow.Index].Cells[4].Value;
                Data.Supprimer(l);
                Lister();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        /// <summary>
        /// Creates a child element with the given text under parent and returns it, so calls nest:
        /// Noeud(Noeud(root, "titres", ""), "titre", …) builds titres/titre.
        /// </summary>
        static XmlNode Noeud(XmlNode parent, string nom, string texte)
        {
            XmlNode n = parent.OwnerDocument.CreateElement(nom);
            n.InnerText = texte;
            return parent.AppendChild(n);
        }

        /// <summary>
        /// XML as FormLigneFacture builds it (bassoc, titres, references, ligne*, totaux, cadres), then
        /// facture_publique.xsl, FO.NET, impression\facture.pdf.
        /// </summary>
        void Btn_imprimerClick(object sender, EventArgs e)
        {
            try
            {
                // RowCount counts the rows loaded by Lister, so an invoice that is unchosen or has
                // no lines is refused.
                if (lst_ligne.RowCount == 0)
                {
                    Data.AfficherMessage("La facture ne contient aucune prestation !!!", "inf");
                    return;
                }
                XmlDocument doc = new XmlDocument();
                XmlNode root = doc.AppendChild(doc.CreateElement("document"));
                XmlNode imagebas = Noeud(Noeud(root, "bassoc", ""), "imagebas", "");
                XmlAttribute att = doc.CreateAttribute("sourcebas");
                // The image path is made absolute from the working directory. The relative XML,
                // XSL and FO file names below resolve against that same directory.
                att.Value = Directory.GetCurrentDirectory() + @"\impression\bas.jpg";
                imagebas.Attributes.Append(att);
                Noeud(Noeud(root, "titres", ""), "titre", "Facture N° " + txt_num_fact.Text);
                XmlNode references = Noeud(root, "references", "");
                // The issuer block comes from the ps row with id 1 and the praticien with id 1.
                // Rows[0] throws if the query returns no row.
                DataRow ps = Data.OrdreSqlDataSet("select nom_rs_ps, nature_ps, specialite_pra from ps, praticien where ps.id_ps=1 and id_pra=1").Tables[0].Rows[0];
                Noeud(references, "refps", ps["nom_rs_ps"].ToString());
                Noeud(references, "specps", ps["nature_ps"] + " : " + ps["specialite_pra"]);
                Noeud(references, "refclient", txt_nom_pat.Text);
                Noeud(references, "numcons", txt_num_fact.Text + " | Date : " + txt_date_fact.Value.ToShortDateString());
                // The first ligne element holds the column headings, so the sheet receives a
                // header row before the numbered lines.
                XmlNode entete = Noeud(root, "ligne", "");
                Noeud(entete, "numlig", "N°");
                Noeud(entete, "datecons", "Date");
                Noeud(entete, "acte", "Prestation");
                Noeud(entete, "montant", "Montant en DH");
                float total = 0;
                for (int i = 0; i < lst_ligne.RowCount; i++)
                {
                    DataGridViewRow r = lst_ligne.Rows[i];
                    XmlNode ligne = Noeud(root, "ligne", "");
                    // Lines are numbered from 1 in grid order, which Lister sorts by date_prest.
                    Noeud(ligne, "numlig", (i + 1).ToString());
                    Noeud(ligne, "datecons", ((DateTime)r.Cells[1].Value).ToShortDateString());
                    Noeud(ligne, "acte", r.Cells[2].Value.ToString());
                    // The float cast requires tarif_prest to be single-precision. F2 prints two
                    // decimals with the current culture's separator.
                    Noeud(ligne, "montant", ((float)r.Cells[3].Value).ToString("F2"));
                    total += (float)r.Cells[3].Value;
                }
                XmlNode totaux = Noeud(root, "totaux", "");
                // formatlit writes the total in words from its string form, using the two unit
                // names passed.
                Noeud(totaux, "totlettre", SingletonFonction.Instance.formatlit(total.ToString(), "Dirhams", "Centimes"));
                // "C" applies the current culture's currency symbol and decimals.
                Noeud(totaux, "totnet", total.ToString("C"));
                Noeud(Noeud(root, "cadres", ""), "zone1", "Visa et Cachet du praticien");
                // Each print overwrites exportPDF.xml and, after the transform, exportPDF.fo in
                // the working directory.
                doc.Save("exportPDF.xml");
                XslCompiledTransform xslt = new XslCompiledTransform();
                xslt.Load("facture_publique.xsl");
                xslt.Transform("exportPDF.xml", "exportPDF.fo");
                string fich = Directory.GetCurrentDirectory() + @"\impression\facture.pdf";
                // FO.NET renders the FO file to impression\facture.pdf, replacing the previous
                // one.
                FonetDriver.Make().Render("exportPDF.fo", fich);
                Process process = new Process();
                // On other platforms the file name alone is started, relying on shell execution to
                // open it with its associated program.
                process.StartInfo.FileName = fich;
                // Mono's shell execute does not pass a document on to xdg-open ("Access denied"): call it directly.
                if (Environment.OSVersion.Platform == PlatformID.Unix) { process.StartInfo.Arguments = "\"" + fich.Replace('\\', '/') + "\""; process.StartInfo.FileName = "xdg-open"; }
                process.Start();
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }
    }
}
