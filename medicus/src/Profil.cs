/*
 * Plain data holder with a byte identifier, limited to 0 through 255, and a label, with no
 * behaviour.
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
    public class Profil
    {

        public byte Id_profil { get; set; }
        public string Libelle_profil { get; set; }

    }
}
