/*
 * Plain data holder for a dated record with a free-text mention and an Int64 Id_pat; nothing here
 * checks any value.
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
    public class Ordonnance
    {
        public Int64 Id_ord { get; set; }
        public DateTime Date_ord { get; set; }
        public string Mention_ord { get; set; }
        /// <summary>
        /// Uses the same Int64 type as Patient.Id_pat, but any number is accepted.
        /// </summary>
        public Int64 Id_pat { get; set; }
    }
}
