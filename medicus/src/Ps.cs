/*
 * Holds an establishment's name, nature and contact details in private fields behind pass-through
 * properties. The setters store values unchanged, without the [qt] quote marking used in Patient.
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
    public class Ps
    {
        Int64 id_ps;
        string nom_rs_ps;
        string nature_ps;
        string adresse_ps;
        string ville_ps;
        string tel_ps;
        string email_ps;

        /// <summary>
        /// Praticien.Id_ps has the same Int64 type, so practitioner records can carry this
        /// identifier. Nothing here checks that the link is valid.
        /// </summary>
        public Int64 Id_ps { get => id_ps; set => id_ps = value; }
        public string Nom_rs_ps { get => nom_rs_ps; set => nom_rs_ps = value; }
        public string Nature_ps { get => nature_ps; set => nature_ps = value; }
        public string Adresse_ps { get => adresse_ps; set => adresse_ps = value; }
        public string Ville_ps { get => ville_ps; set => ville_ps = value; }
        public string Tel_ps { get => tel_ps; set => tel_ps = value; }
        public string Email_ps { get => email_ps; set => email_ps = value; }
    }
}
