/*
 * Plain data holder with a string identifier, a label and an integer type code; it has no checks
 * or behaviour of its own.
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
    public class Medicament
    {
        public string Id_med { get; set; }
        public string Libelle_med { get; set; }
        public int Id_type_med { get; set; }
       
    }
}
