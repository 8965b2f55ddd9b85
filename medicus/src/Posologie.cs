/*
 * Plain data holder with an Int64 identifier and a free-text label, without checks or behaviour;
 * both default to 0 and null.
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
    public class Posologie
    {
        public Int64 Id_pos { get; set; }
        public string Libelle_pos { get; set; }
    }
}
