/*
 * Holds a practitioner's contact and specialty details in private fields behind pass-through
 * properties. No setter changes or checks its value, unlike the quote-marking setters in Patient
 * and Organisme.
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
    public class Praticien
    {
        Int64 id_pra;
        string nom_pra;
        string specialite_pra;
        string desc_specialite;
        string tel_pra;
        string email_pra;
        /// <summary>
        /// Has the same Int64 type as Ps.Id_ps, so a Praticien can carry the identifier of a Ps
        /// record. Nothing here checks that such a record exists.
        /// </summary>
        Int64 id_ps;

        //Methodes
        public Int64 Id_pra { get => id_pra; set => id_pra = value; }
        public string Nom_pra { get => nom_pra; set => nom_pra = value; }
        public string Specialite_pra { get => specialite_pra; set => specialite_pra = value; }
        public string Desc_specialite { get => desc_specialite; set => desc_specialite = value; }
        public string Tel_pra { get => tel_pra; set => tel_pra = value; }
        public string Email_pra { get => email_pra; set => email_pra = value; }
        public Int64 Id_ps { get => id_ps; set => id_ps = value; }
    }
}
