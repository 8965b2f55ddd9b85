/*
 * Plain data holder tying a string Id_med and a posology text to an Int64 Id_ord, matching the
 * types of Medicament.Id_med and Ordonnance.Id_ord.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.AccessControl;
using MelreNo;
using System.Text.Json;
using Newtonsoft.Json;
using System.Net.Http;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

namespace medicus
{
    public class Prescription
    {
        public Int64 Id_presc { get; set; }
        public string Id_med { get; set; }
        /// <summary>
        /// Holds the posology as text rather than as a Posologie.Id_pos number.
        /// </summary>
        public string Lib_posologie { get; set; }
        public Int64 Id_ord { get; set; }
    }
}
