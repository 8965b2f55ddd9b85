/*
 * Holds an organisation's details in private fields behind pass-through properties. Only the
 * full-name setter changes its input, replacing each single quote with the marker [qt] before
 * storing it.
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
    public class Organisme
    {
        int code_org;
        string nom_org_abreg;
        string nom_org_comp;
        string type_org;
        string adresse_org;
        string contact_org;

        public int Code_org {get => code_org;set => code_org = value;}
        public string Nom_org_abreg { get => nom_org_abreg; set => nom_org_abreg = value;}
        public string Nom_org_comp { get => nom_org_comp; 
            // Example: "L'Union" is stored and later returned as "L[qt]Union", not the original
            // text. Assigning null throws NullReferenceException from Replace.
            set { nom_org_comp = value.Replace("'","[qt]"); } }
        public string Type_org { get => type_org; set => type_org = value;}
        public string Adresse_org { get => adresse_org; set => adresse_org = value; }
        public string Contact_org { get => contact_org; set => contact_org = value; }

    }
}
