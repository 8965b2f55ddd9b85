/*
 * Plain data holder for a dated entry with an Int64 Id_pat and a name, with no behaviour.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.AccessControl;

namespace medicus
{
    public class Rdv
    {
        public DateTime Date_rdv { get; set; }
        public Int64 Id_pat { get; set; }
        public string Nom { get; set; }
        /// <summary>
        /// This is a string, not a bool, so any text is accepted.
        /// </summary>
        public string Effectuer { get; set; }
    }
}
