/*
 * Shows one list of templates and hands the picked one back to the caller. The constructor stores
 * the type, which Load uses to choose the table. A row click reads the id from cell 0 and the
 * label from cell 1, sets DialogResult to OK and closes. Fermer closes without setting OK, so a
 * caller that checks for OK can tell a pick from a cancel.
 */
using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Picker of templates: "Ordonnance" lists Modele_ord, "Biologie" lists Modele_bio. A row click
    /// returns the template in Id_mod_ret and Lib_mod_ret (0 and empty until then) and closes.
    /// </summary>
    public partial class FormChoixModel : Form
    {
        private string type_modele;
        public byte Id_mod_ret { get; set; }
        public string Lib_mod_ret { get; set; }

        public FormChoixModel(string type_modele)
        {
            InitializeComponent();
            this.type_modele = type_modele;
            Lib_mod_ret = "";
        }

        void FormChoixModelLoad(object sender, EventArgs e)
        {
            try
            {
                // Any type other than exactly "Ordonnance", null included, lists Modele_bio.
                Data.Liste(type_modele == "Ordonnance" ? "Modele_ord" : "Modele_bio", lst_modele);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Lst_modeleCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int i = lst_modele.CurrentRow.Index;
                // byte.Parse accepts only 0 to 255. An id of 300 throws OverflowException, the
                // catch shows it, and the form stays open.
                Id_mod_ret = byte.Parse(lst_modele.Rows[i].Cells[0].Value.ToString());
                Lib_mod_ret = lst_modele.Rows[i].Cells[1].Value.ToString();
                DialogResult = DialogResult.OK;
                Close();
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
