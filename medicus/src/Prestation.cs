/*
 * Holds a dated record with two Int64 references, a price and three text fields, in private fields
 * behind pass-through properties. Every setter stores its value unchanged.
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
    public class Prestation
    {
        Int64 id_prest;
        DateTime date_prest;
        Int64 id_pat;
        Int64 id_act;
        /// <summary>
        /// A float is single precision, holding about seven significant digits, so amounts are not
        /// exact decimals. For example, 0.1 is held as roughly 0.100000001.
        /// </summary>
        float tarif_prest;
        string doc_ref_prest;
        string bus_prest;
        string pec_prest;

        public Int64 Id_prest { get => id_prest; set => id_prest = value; }
        public DateTime Date_prest { get => date_prest; set => date_prest = value; }
        /// <summary>
        /// Has the same Int64 type as Patient.Id_pat, and it is not checked against any Patient.
        /// </summary>
        public Int64 Id_pat { get => id_pat; set => id_pat = value; }
        public Int64 Id_act { get => id_act; set => id_act = value; }
        public float Tarif_prest { get => tarif_prest; set => tarif_prest = value; }
        public string Doc_ref_prest { get => doc_ref_prest; set => doc_ref_prest = value; }
        public string Bus_prest { get => bus_prest; set => bus_prest = value; }
        public string Pec_prest { get => pec_prest; set => pec_prest = value; }
    }
}
