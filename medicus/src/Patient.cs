/*
 * Holds one patient's details in private fields exposed through properties. The Adresse and
 * Observation setters replace each single quote with [qt] before storing, so readers get the
 * marked text back. Every other setter stores its value unchanged.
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
    public class Patient
    {
        Int64 id_pat;
        string identifiant;
        string nom_prenom;
        /// <summary>
        /// Stays DateTime.MinValue until it is set.
        /// </summary>
        DateTime date_nais;
        string statut;
        string adresse;
        string ville;
        string telephone;
        int code_ent;
        string observation;

        //Méthodes
        public Int64 Id_pat { get => id_pat; set => id_pat = value; }
        public string Identifiant { get => identifiant; set => identifiant = value; }
        public string Nom_prenom { get => nom_prenom; set => nom_prenom = value; }
        public DateTime Date_nais { get => date_nais; set => date_nais = value; }
        public string Statut { get => statut; set => statut = value; }
        /// <summary>
        /// Example: "rue de l'Eglise" is stored as "rue de l[qt]Eglise". Assigning null throws
        /// NullReferenceException from Replace.
        /// </summary>
        public string Adresse { get => adresse; set => adresse = value.Replace("'", "[qt]"); }
        public string Ville { get => ville; set => ville = value; }
        public string Telephone { get => telephone; set => telephone = value; }
        public int Code_ent { get => code_ent; set => code_ent = value; }
        /// <summary>
        /// Uses the same [qt] substitution as Adresse, with the same null behaviour.
        /// </summary>
        public string Observation { get => observation; set => observation = value.Replace("'","[qt]"); }
    }
}
