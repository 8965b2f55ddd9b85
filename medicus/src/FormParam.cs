/*
 * Loads parametre.xml into memory, then presents its root children in two places: the MEDECIN
 * element as a choice among the practitioners, and every other element as a name/value row. On
 * save, each value goes back into the valeur attribute of the element of the same name, and the
 * whole document is then written over the file.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// The settings of parametre.xml (working directory): MEDECIN chosen among the practitioners,
    /// the other settings as name/value rows; saved back to the file.
    /// </summary>
    public partial class FormParam : Form
    {
        /// <summary>
        /// Kept from load to save, so saving rewrites the same document and keeps any node the form
        /// does not show.
        /// </summary>
        XmlDocument parametres = new XmlDocument();

        public FormParam()
        {
            InitializeComponent();
        }

        void FormParamLoad(object sender, EventArgs e)
        {
            try
            {
                cmb_medecin.DataSource = Data.ListeDataSet("Praticien").Tables[0];
                cmb_medecin.DisplayMember = "nom_pra";
                cmb_medecin.ValueMember = "id_pra";
                parametres.Load("parametre.xml");
                foreach (XmlNode n in parametres.DocumentElement.ChildNodes)
                {
                    // MEDECIN is tested first so it goes to the list rather than the grid; nodes
                    // that are not elements, such as comments, are skipped.
                    if (n.Name == "MEDECIN")
                        cmb_medecin.SelectedValue = long.Parse(n.Attributes["valeur"].Value);
                    else if (n is XmlElement)
                        lst_param.Rows.Add(n.Name, n.Attributes["valeur"].Value);
                }
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_enregistrerClick(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell still being edited, so its typed value is the one saved.
                lst_param.EndEdit();
                // With no practitioner selected, SelectedValue is null and this throws before the
                // file is saved.
                parametres.DocumentElement["MEDECIN"].SetAttribute("valeur", cmb_medecin.SelectedValue.ToString());
                // Each row writes to the first root child whose name is in its first cell; an
                // empty value cell is saved as an empty string.
                foreach (DataGridViewRow r in lst_param.Rows)
                    parametres.DocumentElement[r.Cells[0].Value.ToString()].SetAttribute("valeur", Convert.ToString(r.Cells[1].Value));
                parametres.Save("parametre.xml");
                Data.AfficherMessage("Données modifiées avec succès", "inf");
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
