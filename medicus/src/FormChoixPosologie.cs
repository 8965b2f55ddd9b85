/*
 * Lists the dosages from the Posologie table. A row click sets Lib_pos_ret from cell 1, sets
 * DialogResult to OK and closes. Fermer closes without OK.
 */
using System;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Picker of usual dosages: a row click returns the label in Lib_pos_ret and closes.
    /// </summary>
    public partial class FormChoixPosologie : Form
    {
        /// <summary>
        /// Stays null until a row is clicked, because the constructor gives it no default.
        /// </summary>
        public string Lib_pos_ret { get; set; }

        public FormChoixPosologie()
        {
            InitializeComponent();
        }

        void FormChoixPosologieLoad(object sender, EventArgs e)
        {
            try
            {
                Data.Liste("Posologie", lst_posologie);
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Lst_posologieCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only the label in cell 1 is read. Column 0 is ignored.
                Lib_pos_ret = lst_posologie.Rows[lst_posologie.CurrentRow.Index].Cells[1].Value.ToString();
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
