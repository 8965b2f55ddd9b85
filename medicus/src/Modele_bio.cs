/*
 * Plain data holder pairing a byte-sized identifier with a label; it has no checks or behaviour.
 */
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
    public class Modele_bio
    {
        /// <summary>
        /// A byte limits identifiers to 0 through 255.
        /// </summary>
        public byte Id_mod_bio { get; set; }
        public string Lib_mod_bio { get; set; }
    }
}
