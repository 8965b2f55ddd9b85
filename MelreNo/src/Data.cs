/*
 * Gives a Windows Forms application one static gateway to MySQL, PostgreSQL, Access (through OLE
 * DB) or SQL Server with the same calls. In each data method, the string typedb picks the
 * provider. Connexion opens a single connection into the matching static field, and every later
 * command reuses it until Deconnexion releases it. Reads either bind a table named "Resultat" to a
 * DataGridView or return a DataSet. Enregistrer, Modifier, Supprimer and RechercheId map an
 * object's public properties to columns through a per-class XML file in the xml folder under the
 * working directory. Database errors caught by the try blocks are shown through AfficherMessage
 * and become false, null or an early return instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Xml;
using MySql.Data.MySqlClient;   // Pour MySql utilisation

using Npgsql;           // Pour PostgreSql Utilisation
using System.Reflection;     // Pour utilisation de reflexion

namespace MelreNo
{
    /// <summary>
    /// Because the class is static, its settings and the open connection are shared by the whole
    /// process. Callers must set chaineconnexion and typedb, then call Connexion, before any other
    /// data method, because every command is built on the field that Connexion filled.
    /// </summary>
    public static class Data
    {

        // Object public utilisé throut this une fois initialisé
        public static string chaineconnexion;
        /// <summary>
        /// The recognized values are "mysql", "pgsql", "access" and "sqlserver", compared exactly
        /// and case included. With any other value each data method skips all its database
        /// branches: void methods do nothing, DataSet methods return an empty DataSet, and the bool
        /// methods return true.
        /// </summary>
        public static string typedb;
        
        // Déclaration hors prorogramme principal
        static MySqlConnection mysqlcon;
        /// <summary>
        /// Only the field that matches typedb is assigned by Connexion. The other connection fields
        /// stay null and are not touched as long as typedb keeps its value.
        /// </summary>
        static OleDbConnection accesscon;
        static NpgsqlConnection pgsqlcon;
        static SqlConnection sqlservercon;
        
        // Procédure Publiques
        
        
        // Procédure Connexion
        
        public static void Connexion()
        {
            // A fresh connection is built from chaineconnexion and opened for the selected
            // provider. An unrecognized typedb opens nothing. A failing Open propagates to the
            // caller, because no try block surrounds it here.
            switch (typedb)
            {
                case "mysql":
                
                        // The opened connection stays in mysqlcon, and every MySqlCommand and
                        // adapter built later in this class runs on it.
                        mysqlcon = new MySqlConnection(chaineconnexion);
                        mysqlcon.Open();

                        break;
                
                case "pgsql":
                
                        // Same pattern for Npgsql: pgsqlcon stays open and is passed to each
                        // NpgsqlCommand created afterwards.
                        pgsqlcon = new NpgsqlConnection(chaineconnexion);
                        pgsqlcon.Open();

                        break;
                 
                 case "access":
                
                        // For Access, chaineconnexion must be an OLE DB connection string.
                        // accesscon is the connection that all the OleDbCommand objects below run
                        // on.
                        accesscon = new OleDbConnection(chaineconnexion);
                        accesscon.Open();

                        break;
                 
                 case "sqlserver":
                        // sqlservercon is opened once here and shared by every SqlCommand built
                        // later in the class.
                        sqlservercon = new SqlConnection(chaineconnexion);
                        sqlservercon.Open();
                    
                        break;
                                                
                
            } // fermaturefin switch
                
        } // Fin de Connexion
        
        
       // Procedure Déconnexion.
       public static void Deconnexion()
       {
           // typedb picks which field is released, so it must hold the same value as when
           // Connexion ran. The field of a provider that was never opened is null, and calling a
           // method on it throws a NullReferenceException.
           switch (typedb)
           {
               case "mysql":
                
                        mysqlcon.Dispose();
                        mysqlcon.Close();
                        break;
                
               case "pgsql":
                
                        pgsqlcon.Dispose();
                        pgsqlcon.Close();
                        break;
                
                case "access":
                        accesscon.Dispose();
                        accesscon.Close();
                        break;
                
                
                case "sqlserver":
                        sqlservercon.Dispose();
                        sqlservercon.Close();
                        break;
                
                        
                        
               
           }
       }
        
        
        /// <summary>
        /// Cette procèdure d'affiche le message en utilisantle ; type (inf, err, exc)
        /// Le message d'information, le messaged'erreur et le messge d'exception

            /// </summary>
            /// <param name="message"></param>
            /// <param name="type"></param>
            /// 
        public static void AfficherMessage(string message, string type)
        {
            // Maps a short code to a caption and an icon. "inf" shows an information box, "err" an
            // error box, and "exc" a warning box that carries the error caption. Any other code
            // shows nothing. Every failure path in this class passes "err", and Modifier passes
            // "inf" when no row matched.
            switch (type)
            {
                case "inf":
                    // Asterisk gives the same icon as MessageBoxIcon.Information.
                    MessageBox.Show(message,"Information...",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                    break;
                case "err":
                    // Hand shares its value with Error and Stop, which gives the red error icon.
                    MessageBox.Show(message,"Erreur...",MessageBoxButtons.OK,MessageBoxIcon.Hand);    
                    break;
                case "exc":
                    // Exclamation is the warning icon. The caption matches the one used for "err",
                    // so only the icon tells the two boxes apart.
                    MessageBox.Show(message,"Erreur...",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                    break;
            }
            
         }
        
        /// <summary>
        /// Cette procedure permet d'afficher toutes les données d'une Class.
        /// Dans la grille transmise en paramètre 
        /// </summary>
        /// <param name="maclasse"></param>
        /// <param name="grille"></param>
        public static void Liste(string maclasse,DataGridView grille)
        {
                    
                    // maclasse is placed as-is after FROM, so it must be a table name the database
                    // knows. For "Client" the text becomes "Select * FROM Client;".
                    string ordresql = "Select * FROM " + maclasse + ";";
                    
                    // The four blocks are separate if statements rather than else-if. Since typedb
                    // holds a single value, at most one of them runs.
                    if (typedb == "mysql")
                    {
                        try
                        {

                                // The command runs on the shared mysqlcon, which Connexion must
                                // have opened. The adapter executes it and fills a new DataSet.
                                MySqlCommand maCommande = new MySqlCommand(ordresql, mysqlcon);
                                MySqlDataAdapter monAdaptateur = new MySqlDataAdapter(maCommande);
                                DataSet monDataSet = new DataSet();
                                // The result table is always named "Resultat", and the next line
                                // uses that key to fetch it for binding.
                                monAdaptateur.Fill(monDataSet, "Resultat");
                                // Binding replaces whatever the grid showed before. The grid now
                                // reads rows from this DataTable.
                                grille.DataSource = monDataSet.Tables["Resultat"];
                                monAdaptateur.Dispose();
                                maCommande.Dispose();
                            }
                        catch (Exception erreur)
                        {
                            // On failure the message is shown and the grid keeps its previous
                            // DataSource, because the assignment above was never reached.
                            Data.AfficherMessage(erreur.Message,"err");
                            return;
                        }
                    }
                    
                    if (typedb == "access")
                    {
                        try
                        {
                        // Same steps through OLE DB, using the accesscon opened by Connexion.
                        OleDbCommand maCommande2 = new OleDbCommand(ordresql, accesscon);
                        OleDbDataAdapter monAdaptateur2 = new OleDbDataAdapter(maCommande2);
                        DataSet monDataSet2 = new DataSet();
                        monAdaptateur2.Fill(monDataSet2, "Resultat");
                        grille.DataSource = monDataSet2.Tables["Resultat"];
                        monAdaptateur2.Dispose();
                        maCommande2.Dispose();
                        }
                        catch (Exception erreur)
                        {
                            // The error text comes from the OLE DB provider and is shown as is.
                            Data.AfficherMessage(erreur.Message,"err");
                            return;
                        }
                    }
                    
                    
                    if (typedb == "pgsql")
                    {
                        try
                        {
                                
                                // Same steps with Npgsql on pgsqlcon.
                                NpgsqlCommand maCommande3 = new NpgsqlCommand(ordresql, pgsqlcon);
                                NpgsqlDataAdapter monAdaptateur3 = new NpgsqlDataAdapter(maCommande3);
                                DataSet monDataSet3 = new DataSet();
                                monAdaptateur3.Fill(monDataSet3, "Resultat");
                                grille.DataSource = monDataSet3.Tables["Resultat"];
                                monAdaptateur3.Dispose();
                                maCommande3.Dispose();
                            }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            return;
                        }
                    }
                    
                    if (typedb == "sqlserver")
                    {
                        try
                        {
                            // Same steps with SqlClient on sqlservercon.
                            SqlCommand maCommande4 = new SqlCommand(ordresql, sqlservercon);
                            SqlDataAdapter monAdaptateur4 = new SqlDataAdapter(maCommande4);
                            DataSet monDataSet4 = new DataSet();
                            monAdaptateur4.Fill(monDataSet4, "Resultat");
                            grille.DataSource = monDataSet4.Tables["Resultat"];
                            monAdaptateur4.Dispose();
                            maCommande4.Dispose();
                        }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                        }

                    }
                    
         }
         
                                      
        /// <summary>
        /// Culture l'ordre sql transmis en paramètre
        /// </summary>
        /// <param name="ordresql"></param>
        /// <param name="grille"></param>
        public static void OrdreSql(string ordresql,DataGridView grille)
        {
                    
                    // The caller's text is run unchanged and no parameters are attached, so any
                    // values must already be inside ordresql. The result is bound the same way as
                    // in Liste.
                    if (typedb == "mysql")
                    {
                        try
                        {

                                MySqlCommand maCommande = new MySqlCommand(ordresql, mysqlcon);
                                MySqlDataAdapter monAdaptateur = new MySqlDataAdapter(maCommande);
                                DataSet monDataSet = new DataSet();
                                monAdaptateur.Fill(monDataSet, "Resultat");
                                // If the statement yields no result set, Fill adds no table.
                                // Tables["Resultat"] is then null, and assigning it clears the
                                // grid.
                                grille.DataSource = monDataSet.Tables["Resultat"];
                                monAdaptateur.Dispose();
                                maCommande.Dispose();
                            }
                        catch (Exception erreur)
                        {
                            // The message box replaces the exception, so the caller cannot tell
                            // the statement failed.
                            Data.AfficherMessage(erreur.Message,"err");
                            return;
                        }
                    }
                    
                    if (typedb == "access")
                    {
                        try
                        {
                        // For Access the text must be in a form the OLE DB provider accepts.
                        OleDbCommand maCommande2 = new OleDbCommand(ordresql, accesscon);
                        OleDbDataAdapter monAdaptateur2 = new OleDbDataAdapter(maCommande2);
                        DataSet monDataSet2 = new DataSet();
                        monAdaptateur2.Fill(monDataSet2, "Resultat");
                        grille.DataSource = monDataSet2.Tables["Resultat"];
                        monAdaptateur2.Dispose();
                        maCommande2.Dispose();
                        }
                        catch (Exception erreur)
                        {
                            // Same error reporting as the other branches.
                            Data.AfficherMessage(erreur.Message,"err");
                            return;
                        }
                    }
                    
                    
                    if (typedb == "pgsql")
                    {
                        try
                        {
                                
                                // PostgreSQL branch, running on pgsqlcon.
                                NpgsqlCommand maCommande3 = new NpgsqlCommand(ordresql, pgsqlcon);
                                NpgsqlDataAdapter monAdaptateur3 = new NpgsqlDataAdapter(maCommande3);
                                DataSet monDataSet3 = new DataSet();
                                monAdaptateur3.Fill(monDataSet3, "Resultat");
                                grille.DataSource = monDataSet3.Tables["Resultat"];
                                monAdaptateur3.Dispose();
                                maCommande3.Dispose();
                            }
                        catch (Exception erreur)
                        {
                            // Errors from the server are shown through AfficherMessage.
                            Data.AfficherMessage(erreur.Message,"err");
                            return;
                        }
                    }
                    
                    if (typedb == "sqlserver")
                    {
                        try
                        {
                            // SQL Server branch, running on sqlservercon.
                            SqlCommand maCommande4 = new SqlCommand(ordresql, sqlservercon);
                            SqlDataAdapter monAdaptateur4 = new SqlDataAdapter(maCommande4);
                            DataSet monDataSet4 = new DataSet();
                            monAdaptateur4.Fill(monDataSet4, "Resultat");
                            grille.DataSource = monDataSet4.Tables["Resultat"];
                            monAdaptateur4.Dispose();
                            maCommande4.Dispose();
                        }
                        catch (Exception erreur)
                        {
                            // As in the other branches, the error is shown and the method ends.
                            Data.AfficherMessage(erreur.Message,"err");
                        }

                    }
                    
         }
         
        /// <summary>
        /// Cette fonction renvoie un dataset list dont le nom est passé en paramètre
        /// dans ordre sql ex: Select * from Customer
        /// </summary>
        /// <param name="maclasse"></param>
        /// <returns></returns>
        public static DataSet ListeDataSet(string maclasse)
         {
            // return le dataset
            string ordresql = "Select * FROM " + maclasse + ";";
            // The DataSet is created before the branches so that it can be returned empty when
            // typedb matches no provider. A caller therefore sees null after a reported error, but
            // a DataSet without a "Resultat" table when nothing ran.
            DataSet monDataSet = new DataSet();
            // Base Utilisée MySQl
            if (typedb == "mysql")
            {
                  try
                  {
                          // The command runs on mysqlcon, which must already be open.
                          MySqlCommand maCommande = new MySqlCommand(ordresql, mysqlcon);
                          MySqlDataAdapter monAdaptateur = new MySqlDataAdapter(maCommande);
                          // Fill adds the rows to the shared monDataSet under "Resultat". Callers
                          // read them through Tables["Resultat"].
                          monAdaptateur.Fill(monDataSet, "Resultat");
                          monAdaptateur.Dispose();
                          maCommande.Dispose();
                      }
                        catch (Exception erreur)
                        {
                            // Null signals failure after the user has already seen the error.
                            Data.AfficherMessage(erreur.Message,"err");
                            return null;
                        }
            }
            
                            // Base utilisée Access
                            if (typedb == "access")
                            {
                                try
                                {
                                // Same steps through OLE DB on accesscon.
                                OleDbCommand maCommande2 = new OleDbCommand(ordresql, accesscon);
                                OleDbDataAdapter monAdaptateur2 = new OleDbDataAdapter(maCommande2);
                                // Same table name as the other providers, so callers need no
                                // provider-specific code.
                                monAdaptateur2.Fill(monDataSet, "Resultat");
                                monAdaptateur2.Dispose();
                                maCommande2.Dispose();
                                }
                        catch (Exception erreur)
                        {
                            // Null is returned after the error has been shown.
                            Data.AfficherMessage(erreur.Message,"err");
                            return null;
                        }
                     }
                     
                     // Base Utilisée PostgreSql
                     
                    if (typedb == "pgsql")
                    {
                        try
                        {
                                
                                // PostgreSQL branch, filling the same monDataSet.
                                NpgsqlCommand maCommande3 = new NpgsqlCommand(ordresql, pgsqlcon);
                                NpgsqlDataAdapter monAdaptateur3 = new NpgsqlDataAdapter(maCommande3);
                                monAdaptateur3.Fill(monDataSet, "Resultat");
                                monAdaptateur3.Dispose();
                                maCommande3.Dispose();
                            }
                             catch (Exception erreur)
                                        {
                                            // Null is returned after the error has been shown.
                                            Data.AfficherMessage(erreur.Message,"err");
                                            return null;
                                        }
                    }
                    
                        // Bas Utilisée SQLServer
                    
                     if (typedb == "sqlserver")
                     {
                            try
                            {
                        
                           
                                // SQL Server branch, filling the same monDataSet.
                                SqlCommand maCommande4 = new SqlCommand(ordresql, sqlservercon);
                                SqlDataAdapter monAdaptateur4 = new SqlDataAdapter(maCommande4);
                                monAdaptateur4.Fill(monDataSet, "Resultat");

                                monAdaptateur4.Dispose();
                                maCommande4.Dispose();
                        }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            // Null is returned after the error has been shown.
                            return null;
                        }
                     }
                        
                    
                // Reached after a successful fill, or with an empty DataSet when no branch ran.
                return monDataSet; 
            }
             
                    
        /// <summary>
        /// Cette fonction envoie un dataset culture par un ordre sql passé en paramètre
        /// dans ordre sql ex: Select * from Customer
        /// </summary>
        /// <param name="ordresql"></param>
        /// <returns></returns>
        public static DataSet OrdreSqlDataSet(string ordresql)
         {
            // Same contract as ListeDataSet, except that the caller's full text is run instead of
            // a whole-table select. The result is an empty DataSet when typedb is unrecognized,
            // null after a reported error, and otherwise holds "Resultat".
            DataSet monDataSet = new DataSet();
            // Base Utilisée MySQl
            if (typedb == "mysql")
            {
                  try
                  {
                          // The text is run with no parameters, on mysqlcon.
                          MySqlCommand maCommande = new MySqlCommand(ordresql, mysqlcon);
                          MySqlDataAdapter monAdaptateur = new MySqlDataAdapter(maCommande);
                          // A statement that yields no result set leaves monDataSet without a
                          // "Resultat" table.
                          monAdaptateur.Fill(monDataSet, "Resultat");
                          monAdaptateur.Dispose();
                          maCommande.Dispose();
                      }
                        catch (Exception erreur)
                        {
                            // Null tells the caller the statement failed.
                            Data.AfficherMessage(erreur.Message,"err");
                            return null;
                        }
            }
            
                            // Base utilisée Access
                            if (typedb == "access")
                            {
                                try
                                {
                                // The OLE DB version on accesscon.
                                OleDbCommand maCommande2 = new OleDbCommand(ordresql, accesscon);
                                OleDbDataAdapter monAdaptateur2 = new OleDbDataAdapter(maCommande2);
                                monAdaptateur2.Fill(monDataSet, "Resultat");
                                monAdaptateur2.Dispose();
                                maCommande2.Dispose();
                                }
                        catch (Exception erreur)
                        {
                            // Null tells the caller the statement failed.
                            Data.AfficherMessage(erreur.Message,"err");
                            return null;
                        }
                     }
                     
                    if (typedb == "pgsql")
                    {
                        try
                        {
                                
                                // The Npgsql version on pgsqlcon.
                                NpgsqlCommand maCommande3 = new NpgsqlCommand(ordresql, pgsqlcon);
                                NpgsqlDataAdapter monAdaptateur3 = new NpgsqlDataAdapter(maCommande3);
                                monAdaptateur3.Fill(monDataSet, "Resultat");
                                monAdaptateur3.Dispose();
                                maCommande3.Dispose();
                            }
                             catch (Exception erreur)
                                        {
                                            // Null tells the caller the statement failed.
                                            Data.AfficherMessage(erreur.Message,"err");
                                            return null;
                                        }
                    }
                    
                        // Bas Utilisée SQLServer
                    
                     if (typedb == "sqlserver")
                     {
                            try
                            {
                        
                           
                                // The SqlClient version on sqlservercon.
                                SqlCommand maCommande4 = new SqlCommand(ordresql, sqlservercon);
                                SqlDataAdapter monAdaptateur4 = new SqlDataAdapter(maCommande4);
                                monAdaptateur4.Fill(monDataSet, "Resultat");

                                monAdaptateur4.Dispose();
                                maCommande4.Dispose();
                        }
                        catch (Exception erreur)
                        {
                            // Null tells the caller the statement failed.
                            Data.AfficherMessage(erreur.Message,"err");
                            return null;
                        }
                     }
                        
                    
                // The filled DataSet, or an empty one when typedb matched no provider.
                return monDataSet; 
            }
     

        /// <summary>
        /// Comme OrdreSqlDataSet, mais les valeurs sont passées en paramètres
        /// Exemple : OrdreSqlParametreDataSet("Select * from utilisateur where login=@login", new Dictionary<string, object> { { "@login", valeur } })
        /// </summary>
        public static DataSet OrdreSqlParametreDataSet(string ordresql, Dictionary<string, object> parametres)
        {
            // Returned empty if typedb matches none of the providers.
            DataSet monDataSet = new DataSet();
            // A single try covers all four providers, so any failure, including a parameter name
            // absent from the text, is reported once and becomes null.
            try
            {
                if (typedb == "mysql")
                {
                    MySqlCommand maCommande = new MySqlCommand(ordresql, mysqlcon);
                    // Each key becomes a parameter name and should match a placeholder in
                    // ordresql, such as "@login". The dictionary cannot hold the same name twice.
                    foreach (KeyValuePair<string, object> p in parametres) maCommande.Parameters.AddWithValue(p.Key, p.Value);
                    MySqlDataAdapter monAdaptateur = new MySqlDataAdapter(maCommande);
                    monAdaptateur.Fill(monDataSet, "Resultat");
                    monAdaptateur.Dispose();
                    maCommande.Dispose();
                }

                if (typedb == "access")
                {
                    OleDbCommand maCommande2 = new OleDbCommand(ordresql, accesscon);
                    // OLE DB binds parameters by position, so for Access the order in which the
                    // dictionary yields its entries must follow the order of the placeholders in
                    // the text.
                    foreach (KeyValuePair<string, object> p in parametres) maCommande2.Parameters.AddWithValue(p.Key, p.Value);
                    OleDbDataAdapter monAdaptateur2 = new OleDbDataAdapter(maCommande2);
                    monAdaptateur2.Fill(monDataSet, "Resultat");
                    monAdaptateur2.Dispose();
                    maCommande2.Dispose();
                }

                if (typedb == "pgsql")
                {
                    NpgsqlCommand maCommande3 = new NpgsqlCommand(ordresql, pgsqlcon);
                    // AddWithValue lets Npgsql derive each parameter's database type from the
                    // value's .NET type.
                    foreach (KeyValuePair<string, object> p in parametres) maCommande3.Parameters.AddWithValue(p.Key, p.Value);
                    NpgsqlDataAdapter monAdaptateur3 = new NpgsqlDataAdapter(maCommande3);
                    monAdaptateur3.Fill(monDataSet, "Resultat");
                    monAdaptateur3.Dispose();
                    maCommande3.Dispose();
                }

                if (typedb == "sqlserver")
                {
                    SqlCommand maCommande4 = new SqlCommand(ordresql, sqlservercon);
                    // For SQL Server the names in the text and the keys must match exactly,
                    // including the @ sign.
                    foreach (KeyValuePair<string, object> p in parametres) maCommande4.Parameters.AddWithValue(p.Key, p.Value);
                    SqlDataAdapter monAdaptateur4 = new SqlDataAdapter(maCommande4);
                    monAdaptateur4.Fill(monDataSet, "Resultat");
                    monAdaptateur4.Dispose();
                    maCommande4.Dispose();
                }
            }
            catch (Exception erreur)
            {
                // Null is returned after the error has been shown.
                Data.AfficherMessage(erreur.Message, "err");
                return null;
            }

            // The filled DataSet, or an empty one when no provider branch ran.
            return monDataSet;
        }

        
            
        /// <summary>
        /// Liste les données dans la grille transmise en paramètre
        /// Exemple monobject = { {nom,valeur},{prenom,valeur} }
        /// </summary>
        /// <param name="maclasse"></param>
        /// <param name="monobject"></param>
        /// <param name="nbcritere"></param>
        /// <param name="grille"></param>
        public static void ListeParCritere(string maclasse,string[,] monobject,int nbcritere,DataGridView grille)
        {
                    // The query starts unfiltered and stays that way when nbcritere is 0 or
                    // greater than 3.
                    string ordresql = "Select * FROM " + maclasse + ";";
                    
                    // Liste avec 1 seul critère
                    if (nbcritere == 1)
                    {
                        // Only the column name from monobject[0,0] goes into the text, while the
                        // value travels as parameter @p0. For example, {{"nom","Dupont"}} on
                        // Client gives "Select * FROM Client Where nom=@p0;".
                        ordresql = "Select * FROM " + maclasse + " Where " + monobject[0,0] + "=@p0;";
                    }
                    
                    // Liste avec deux critères
                    if (nbcritere == 2)
                    {
                        // Two criteria are joined with and. {{"nom","Dupont"},{"ville","Lyon"}}
                        // gives "... Where nom=@p0 and ville=@p1;" with @p0 set to "Dupont" and
                        // @p1 to "Lyon".
                        ordresql = "Select * FROM " + maclasse + " Where " + monobject[0,0] + "=@p0 and " + monobject[1,0] + "=@p1;";
                    }
                    
                    
                    // Liste avec trois critères
                    
                     if (nbcritere == 3)
                    {
                        // Three criteria is the most this method builds. monobject needs at least
                        // nbcritere rows; otherwise the indexing here throws
                        // IndexOutOfRangeException outside any try block.
                        ordresql = "Select * FROM " + maclasse + " Where " + monobject[0,0] + "=@p0 and " + monobject[1,0] + "=@p1 and " + monobject[2,0] + "=@p2;";
                    }
                    
                    
                    // Utilisation de Mysql
                    if (typedb == "mysql")
                    {
                        try
                        {

                                MySqlCommand maCommande = new MySqlCommand(ordresql, mysqlcon);
                                // Parameter c takes the value in the second column of row c, so
                                // row order in monobject decides which placeholder gets which
                                // value.
                                for (int c = 0; c < nbcritere; c++) maCommande.Parameters.AddWithValue("@p" + c, monobject[c,1]);
                                MySqlDataAdapter monAdaptateur = new MySqlDataAdapter(maCommande);
                                DataSet monDataSet = new DataSet();
                                monAdaptateur.Fill(monDataSet, "Resultat");
                                // The filtered rows replace the grid's previous content.
                                grille.DataSource = monDataSet.Tables["Resultat"];
                                monAdaptateur.Dispose();
                                maCommande.Dispose();
                            }
                        catch (Exception erreur)
                        {
                            // The error is shown and the grid keeps its earlier data.
                            Data.AfficherMessage(erreur.Message,"err");
                            return;
                        }
                    }
                    
                    // Utilisation de Access
                    if (typedb == "access")
                    {
                        try
                        {
                        OleDbCommand maCommande2 = new OleDbCommand(ordresql, accesscon);
                        // OLE DB binds by position. Adding @p0, @p1 and @p2 in loop order keeps
                        // them aligned with the placeholders in the WHERE clause.
                        for (int c = 0; c < nbcritere; c++) maCommande2.Parameters.AddWithValue("@p" + c, monobject[c,1]);
                        OleDbDataAdapter monAdaptateur2 = new OleDbDataAdapter(maCommande2);
                        DataSet monDataSet2 = new DataSet();
                        monAdaptateur2.Fill(monDataSet2, "Resultat");
                        grille.DataSource = monDataSet2.Tables["Resultat"];
                        monAdaptateur2.Dispose();
                        maCommande2.Dispose();
                        }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            // Same error handling as the MySQL branch.
                            return;
                        }
                    }
                    
                    // Utilisation de PostgreSql
                    
                    if (typedb == "pgsql")
                    {
                        try
                        {
                                
                                NpgsqlCommand maCommande3 = new NpgsqlCommand(ordresql, pgsqlcon);
                                // Each value is sent with NpgsqlDbType.Unknown, so the string goes
                                // to the server untyped and PostgreSQL infers its type from the
                                // column it is compared with. A text value such as "42" can then
                                // match an integer column.
                                for (int c = 0; c < nbcritere; c++) maCommande3.Parameters.Add(new NpgsqlParameter("@p" + c, NpgsqlTypes.NpgsqlDbType.Unknown) { Value = monobject[c,1] });
                                NpgsqlDataAdapter monAdaptateur3 = new NpgsqlDataAdapter(maCommande3);
                                DataSet monDataSet3 = new DataSet();
                                monAdaptateur3.Fill(monDataSet3, "Resultat");
                                // The grid receives the PostgreSQL result the same way as the
                                // other providers.
                                grille.DataSource = monDataSet3.Tables["Resultat"];
                                monAdaptateur3.Dispose();
                                maCommande3.Dispose();
                            }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            return;
                        }
                    }
                    
                     // Utilisation de SqlServer
                    if (typedb == "sqlserver")
                    {
                        try
                        {
                            SqlCommand maCommande4 = new SqlCommand(ordresql, sqlservercon);
                            // For SQL Server, AddWithValue sends each string as a text parameter.
                            for (int c = 0; c < nbcritere; c++) maCommande4.Parameters.AddWithValue("@p" + c, monobject[c,1]);
                            SqlDataAdapter monAdaptateur4 = new SqlDataAdapter(maCommande4);
                            DataSet monDataSet4 = new DataSet();
                            monAdaptateur4.Fill(monDataSet4, "Resultat");
                            grille.DataSource = monDataSet4.Tables["Resultat"];
                            monAdaptateur4.Dispose();
                            maCommande4.Dispose();
                        }
                        catch (Exception erreur)
                        {
                            // The error is shown and the method ends.
                            Data.AfficherMessage(erreur.Message,"err");
                        }

                    }
                    
         }
            
        /// <summary>
        /// Cette fonction renvoie un dataset list dont le nom est passé en paramètre
        /// dans ordre sql ex: Select * from Customer
        /// </summary>
        /// <param name="maclasse"></param>
        /// <param name="monobject"></param>
        /// <param name="nbcritere"></param>
        /// <returns></returns>
        public static DataSet ListeParCritereDataSet(string maclasse, string[,] monobject, int nbcritere)
         {
            // return le dataset
                    string ordresql = "Select * FROM " + maclasse + ";";
                    // Created before the branches, so it is returned empty if typedb matches no
                    // provider.
                    DataSet monDataSet = new DataSet();

                    // Liste avec 1 seul critère
                    if (nbcritere == 1)
                    {
                        // Same WHERE construction as ListeParCritere: the column names come from
                        // the first column of monobject and the values are bound as @p0 to @p2.
                        ordresql = "Select * FROM " + maclasse + " Where " + monobject[0,0] + "=@p0;";
                    }
                    
                    // Liste avec deux critères
                    if (nbcritere == 2)
                    {
                        // Two criteria are joined with and, each compared for equality.
                        ordresql = "Select * FROM " + maclasse + " Where " + monobject[0,0] + "=@p0 and " + monobject[1,0] + "=@p1;";
                    }
                    
                    
                    // Liste avec trois critères
                    
                     if (nbcritere == 3)
                    {
                        // Rows 0 to 2 of monobject must exist for this case, or indexing throws
                        // before any query runs.
                        ordresql = "Select * FROM " + maclasse + " Where " + monobject[0,0] + "=@p0 and " + monobject[1,0] + "=@p1 and " + monobject[2,0] + "=@p2;";
                    }
                    
            if (typedb == "mysql")
            {
                  try
                  {
                          MySqlCommand maCommande = new MySqlCommand(ordresql, mysqlcon);
                          // The values are taken from monobject[c,1] in row order, matching @p0
                          // upward.
                          for (int c = 0; c < nbcritere; c++) maCommande.Parameters.AddWithValue("@p" + c, monobject[c,1]);
                          MySqlDataAdapter monAdaptateur = new MySqlDataAdapter(maCommande);
                          monAdaptateur.Fill(monDataSet, "Resultat");
                          monAdaptateur.Dispose();
                          maCommande.Dispose();
                      }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            // Null is returned after the error has been shown.
                            return null;
                        }
            }
            
                            // Base utilisée Access
                            if (typedb == "access")
                            {
                                try
                                {
                                OleDbCommand maCommande2 = new OleDbCommand(ordresql, accesscon);
                                // Positional OLE DB binding keeps the loop order significant.
                                for (int c = 0; c < nbcritere; c++) maCommande2.Parameters.AddWithValue("@p" + c, monobject[c,1]);
                                OleDbDataAdapter monAdaptateur2 = new OleDbDataAdapter(maCommande2);
                                monAdaptateur2.Fill(monDataSet, "Resultat");
                                monAdaptateur2.Dispose();
                                maCommande2.Dispose();
                                }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            // Null is returned after the error has been shown.
                            return null;
                        }
                     }
                     
                    if (typedb == "pgsql")
                    {
                        try
                        {
                                
                                NpgsqlCommand maCommande3 = new NpgsqlCommand(ordresql, pgsqlcon);
                                // As in ListeParCritere, the untyped values let PostgreSQL infer
                                // each column's type.
                                for (int c = 0; c < nbcritere; c++) maCommande3.Parameters.Add(new NpgsqlParameter("@p" + c, NpgsqlTypes.NpgsqlDbType.Unknown) { Value = monobject[c,1] });
                                NpgsqlDataAdapter monAdaptateur3 = new NpgsqlDataAdapter(maCommande3);
                                monAdaptateur3.Fill(monDataSet, "Resultat");
                                monAdaptateur3.Dispose();
                                maCommande3.Dispose();
                            }
                             catch (Exception erreur)
                                        {
                                            Data.AfficherMessage(erreur.Message,"err");
                                            // Null is returned after the error has been shown.
                                            return null;
                                        }
                    }
                    
                        // Bas Utilisée SQLServer
                    
                     if (typedb == "sqlserver")
                     {
                            try
                            {
                        
                           
                                SqlCommand maCommande4 = new SqlCommand(ordresql, sqlservercon);
                                // SQL Server parameters are matched by name.
                                for (int c = 0; c < nbcritere; c++) maCommande4.Parameters.AddWithValue("@p" + c, monobject[c,1]);
                                SqlDataAdapter monAdaptateur4 = new SqlDataAdapter(maCommande4);
                                monAdaptateur4.Fill(monDataSet, "Resultat");

                                monAdaptateur4.Dispose();
                                maCommande4.Dispose();
                        }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            // Null is returned after the error has been shown.
                            return null;
                        }
                     }
                        
                    
                // The DataSet holds "Resultat" after a successful fill.
                return monDataSet; 
            }
            
            
        /// <summary>
        /// Cette fonction enregistre les élements du l'instance transmise en paramètré
        /// dans la base de données.
        /// </summary>
        /// <param name="myinstance"></param>
        /// <returns></returns>
        public static bool Enregistrer(object myinstance)
         {
                        // Passage en revue des propriétés de l'instance de la Classe
                        // myinstance In reflection Net
                        // ex : monInstance = new Customer();
                        // Enregistrer(monInstance) par exemple
                        
                        Type monInstanceDeType = myinstance.GetType();
                        
                        // Public instance properties are read in the order GetProperties reports
                        // them. That order is what pairs each value with the champs element at the
                        // same position in the XML file.
                        var mesproprieteDeType = monInstanceDeType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
                        // The count sizes the array of text values.
                        int nombre = mesproprieteDeType.Length;
                        
                        // valeurs[p] holds the text form of property p.
                        string[] valeurs = new string[nombre];
                        
                     
                        for(int p=0;p<nombre;p++)
                        {
                            // InvariantCulture writes decimals with a dot, so 3.5 becomes "3.5"
                            // even under a French culture, where "3,5" would break the numeric
                            // literal. A null property becomes an empty string.
                            valeurs[p] = Convert.ToString(mesproprieteDeType[p].GetValue(myinstance), System.Globalization.CultureInfo.InvariantCulture);
                        }
                            
                        
                        // The single quote used to delimit and escape text values.
                        string apostrophe = "\'";
                        // The class name serves both as the table name and as the XML file name.
                        string lanomdelaclasse = monInstanceDeType.Name;
                        List<string> mesnoms = new List<string>();
                        List<string> mesvaleurs = new List<string>();
                        string ligneDossier = Directory.GetCurrentDirectory();
                        ligneDossier.Replace("\\","\\\\");
                        // The mapping file is looked up under the current working directory; for
                        // class Client it is <cwd>\xml\Client.xml. A missing file throws from the
                        // reader outside any try block.
                        ligneDossier = ligneDossier + "\\xml\\" + lanomdelaclasse + ".xml";

                        //Refrencement XMl propriété de l'objet 
                        XmlTextReader reader = new XmlTextReader(ligneDossier);
                        // With XmlResolver set to null, the reader does not fetch any external DTD
                        // or entity that the file refers to.
                        reader.XmlResolver = null;
                        // n counts every champs element, including skipped ones, so it stays
                        // aligned with the property index.
                        int n = 0;
                        string typ = "";
                        while (reader.Read())
                        {
                            // Only champs elements describe columns; every other node is passed
                            // over.
                            if (reader.NodeType == XmlNodeType.Element && reader.Name == "champs")
                            {
                                // Columns marked auto="oui", such as a generated key, are left out
                                // of the INSERT. Their property value is still consumed by the n++
                                // below.
                                if (reader.GetAttribute("auto") != "oui")
                                {

                                    // The column name comes from the XML name attribute, not from
                                    // the property name, so the two may differ.
                                    mesnoms.Add(reader.GetAttribute("name"));
                                    typ = reader.GetAttribute("type");
                                    switch (typ)
                                    {
                                        // Values typed nombre are inserted unquoted as their
                                        // invariant text, such as 42 or 3.5.
                                        case "nombre":
                                            mesvaleurs.Add(valeurs[n]);
                                            break;

                                        default:
                                            // Every other type is quoted, with embedded quotes
                                            // doubled: O'Brien becomes 'O''Brien'.
                                            mesvaleurs.Add(apostrophe + valeurs[n].Replace(apostrophe, apostrophe + apostrophe) + apostrophe);
                                            break;

                                    }
                                }
                                // The increment sits outside the auto test, so the next champs
                                // element reads the next property even after a skip.
                                n++;
                            }
                        }

                        reader.Close();

                        // Builds the column list. For example, nom and age give "(nom,age,", and
                        // the trailing comma is removed next.
                        string monordre = "(";
                        foreach (string monnom in mesnoms)
                        {

                            monordre = monordre + monnom + ",";

                        }
                        // Removes the last character, which is the trailing comma when at least
                        // one column was added.
                        monordre = monordre.Substring(0, monordre.Length - 1);
                        monordre = monordre + ")";
                        // The value list is built the same way, in the same order as the names.
                        string monordre2 = " Values (";
                        
                        foreach (string monelement in mesvaleurs)
                        {

                            monordre2 = monordre2 + monelement + ",";
                        }

                        // " Values ('Dupont',42," becomes " Values ('Dupont',42" before the
                        // closing parenthesis is added.
                        monordre2 = monordre2.Substring(0, monordre2.Length - 1);
                        monordre2 = monordre2 + ")";

                            // Execution de la commande
                            String Ordresql = "INSERT INTO " + lanomdelaclasse + " " ;
                            // Example: Client with Id, Nom and Age, and an XML file with id
                            // auto="oui", nom as text and age as nombre, gives "INSERT INTO Client
                            // (nom,age) Values ('Dupont',42)". No semicolon is appended.
                            if (typedb == "mysql")
                            {
                                    try
                                    {

                                    MySqlCommand maCommande2 = mysqlcon.CreateCommand();
                                    maCommande2.CommandText = Ordresql + monordre + monordre2;
                                    // The affected-row count is not checked. Reaching the end
                                    // without an exception is what makes the method return true.
                                    maCommande2.ExecuteNonQuery();

                                    maCommande2.Dispose();
                                }
                                catch (Exception erreur)
                                {
                                    Data.AfficherMessage(erreur.Message, "err");
                                    // False tells the caller the row was not inserted; the reason
                                    // has already been shown.
                                    return false;
                                }
                            }

                            if (typedb == "access")
                            {
                                try
                                {
                                    
                            // Same INSERT text, run through OLE DB on accesscon.
                            OleDbCommand maCommande2 = accesscon.CreateCommand();
                                maCommande2.CommandText = Ordresql + monordre + monordre2;
                                maCommande2.ExecuteNonQuery();
                                maCommande2.Dispose();
                                }
                                catch (Exception erreur)
                                {
                                    Data.AfficherMessage(erreur.Message, "err");
                                    return false;
                                }
                            }

                            if (typedb == "pgsql")
                            {
                                try
                                {
                                    // Same INSERT text, run on pgsqlcon.
                                    NpgsqlCommand npgcmd = pgsqlcon.CreateCommand();
                                    npgcmd.CommandText = Ordresql + monordre + monordre2;
                                    npgcmd.ExecuteNonQuery();
                                    npgcmd.Dispose();
                                }
                                catch (Exception erreur)
                                {
                                    Data.AfficherMessage(erreur.Message, "err");
                                    return false;
                                }
                            }

                            if (typedb == "sqlserver")
                            {
                                try
                                {
                            
                            // Same INSERT text, run on sqlservercon.
                            SqlCommand sqlcmd = sqlservercon.CreateCommand();
                                sqlcmd.CommandText = Ordresql + monordre + monordre2;
                                sqlcmd.ExecuteNonQuery();
                                sqlcmd.Dispose();
                                }
                                catch (Exception erreur)
                                {
                                    Data.AfficherMessage(erreur.Message, "err");
                                    return false;
                                }
                            }
                            // Also returned when typedb matches no provider, in which case nothing
                            // was written.
                            return true;
            
         }
            
        /// <summary>
        /// Cette fonction modifie dans la base de données les éléments
        /// trouves dans l'instance transmise en paramètre
        /// </summary>
        /// <param name="myinstance"></param>
        /// <returns></returns>
        public static bool Modifier(object myinstance)
         {
            // Parcours des objets contenu par myinstance
            Type monInstanceDeType = myinstance.GetType();
            
            // All public instance properties take part in the UPDATE, each matched to the XML by
            // name.
            var mesproprieteDeType = monInstanceDeType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            int nombre = mesproprieteDeType.Length;
            
            // Column 0 holds the lower-cased property name used to match the XML name attribute;
            // column 1 holds the invariant-culture text of its value.
            string[,] valeurs = new string[nombre,2];
                        
                     
            for(int p=0;p<nombre;p++)
            {
                // Because of the lower-casing, XML names must be lowercase to match: a property
                // CodePostal matches only name="codepostal".
                valeurs[p,0] = mesproprieteDeType[p].Name.ToLower();
                // Same conversion as in Enregistrer, so decimals keep a dot and null becomes an
                // empty string.
                valeurs[p,1] = Convert.ToString(mesproprieteDeType[p].GetValue(myinstance), System.Globalization.CultureInfo.InvariantCulture);
            }
            
                            String lanomdelaclasse = monInstanceDeType.Name;
                            string ordresql = "";
                            string apostrophe = "\'";
                        
                        // Creation du nom du dossier où finalement on va chercher le ficher Xml en question.
                            
                            string ordresql1= " Set ";
                            // Receives the WHERE tail chosen below.
                            string ordresql2 = "";
                            int i;
                            // Collects one fragment per match, in the order of the XML's champs
                            // elements.
                            List<string> mesordressql = new List<string>();
                            string ligneDossier = Directory.GetCurrentDirectory();
                            ligneDossier.Replace("\\", "\\\\");
                            ligneDossier = ligneDossier + "\\xml\\" + lanomdelaclasse + ".xml";

                            //Refrencement XMl propriété de l'objet 
                            XmlTextReader reader = new XmlTextReader(ligneDossier);
                            reader.XmlResolver = null;
                            
                            // Reads the mapping file, looked up under the working directory as in
                            // Enregistrer.
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "champs")
                                {
                                    
                                            // Each champs element is compared with every property,
                                            // so a property gains one fragment per matching
                                            // element.
                                            for(i=0;i<=nombre-1;i++)
                                            {
                
                                                // A property with no matching champs element is left
                                                // out of both the SET and the WHERE.
                                                if (reader.GetAttribute("name") == valeurs[i,0])
                                                {
                                                     string typ = reader.GetAttribute("type");
                                                      switch (typ)
                                                        {
                                                         // The property at index 0 is treated as the key. Its
                                                         // fragment gets the " Where " prefix, and every
                                                         // other property becomes a col=value pair for SET.
                                                         case "nombre":
                                                            // Traitement de la clé primaire en mode nombre
                                                            if (i > 0)
                                                            {
                                                                // Numeric columns are written unquoted, such as
                                                                // age=42.
                                                                mesordressql.Add(valeurs[i,0] + "=" + valeurs[i,1]);
                                                            }
                                                            else
                                                            {
                                                                // A numeric key gives, for example, " Where id=7".
                                                                mesordressql.Add(" Where " + valeurs[i,0] + "=" + valeurs[i,1]);
                                                            }
                                                            break;

                                                        default:
                                                            if (i > 0)
                                                            {
                                                                // Text columns are quoted with doubled inner quotes:
                                                                // nom='O''Brien'.
                                                                mesordressql.Add(valeurs[i,0] + "=" + apostrophe + valeurs[i,1].Replace(apostrophe, apostrophe + apostrophe) + apostrophe);
                                                            }
                                                            else
                                                            {
                                                                // A text key gives, for example, " Where
                                                                // code='AB1'".
                                                                mesordressql.Add(" Where " + valeurs[i,0] + "=" + apostrophe + valeurs[i,1].Replace(apostrophe, apostrophe + apostrophe) + apostrophe);
                                                            }
                                                            break;
                                                        }
                                                }
                                            }
                                            
                                }
                            }

                            // The reader is closed before the statement is assembled.
                            reader.Close();

                        // The first fragment in the list becomes the WHERE tail, and the rest are
                        // joined into SET. The statement is therefore right only when the XML
                        // lists the key property's champs before the others.
                        int k = 0;
                        foreach (string monnom in mesordressql)
                        {
                            if (k == 0)
                            {
                                  ordresql2 = monnom + ";";
                            }
                            else
                            {
                                ordresql1 = ordresql1 + monnom + ",";
                            }
                            k++;
                        }
                        // Drops the trailing comma from the SET list. With no SET pair, it removes
                        // the trailing space of " Set " instead.
                        ordresql1 = ordresql1.Substring(0, ordresql1.Length - 1);
                        // Execution de la commande
                        
                            ordresql = "UPDATE "+ lanomdelaclasse +" ";
                            
                            // Example: Client {Id=7, Nom="Dupont", Age=42} with id and age typed
                            // nombre gives "UPDATE Client  Set nom='Dupont',age=42 Where id=7;".
                            if (typedb == "mysql")
                            {
                                    try
                                    {

                                    MySqlCommand maCommande2 = mysqlcon.CreateCommand();
                                    maCommande2.CommandText = ordresql + ordresql1 + ordresql2;
                                    // The row count is kept because zero matched rows counts as
                                    // failure.
                                    int nombrepourmysql = maCommande2.ExecuteNonQuery();
                                    
                                    maCommande2.Dispose();
                                    
                                    // No matching row shows an information box and returns false,
                                    // unlike Supprimer, which stays silent.
                                    if (nombrepourmysql == 0)
                                    {
                                        Data.AfficherMessage("Aucunes Données trouvées...","inf");
                                        return false;
                                    }
                                                    
                                    
                                }
                                catch (Exception erreur)
                                {
                                    // Database errors are shown and also return false.
                                    AfficherMessage(erreur.Message, "err");
                                    return false;
                                }
                            }

                            if (typedb == "access")
                            {
                                try
                                {
                                    
                                int nombrepouracceess = 0;
                                OleDbCommand maCommande2 = accesscon.CreateCommand();
                                maCommande2.CommandText = ordresql + ordresql1 + ordresql2;
                                // Access reports the number of rows updated, checked just below.
                                nombrepouracceess = maCommande2.ExecuteNonQuery();
                                maCommande2.Dispose();
                                    // Zero rows is reported the same way as for MySQL.
                                    if (nombrepouracceess == 0)
                                    {
                                        Data.AfficherMessage("Aucunes Données trouvées...", "inf");
                                        return false;
                                    }
                                }
                                catch (Exception erreur)
                                {
                                    Data.AfficherMessage(erreur.Message, "err");
                                    return false;
                                }
                                           
                            }

                            if (typedb == "pgsql")
                            {
                                try
                                {
                                    Int32 nombrepourpgsql = 0;
                                    NpgsqlCommand npgcmd = pgsqlcon.CreateCommand();
                                    npgcmd.CommandText = ordresql + ordresql1 + ordresql2;
                                    // Npgsql returns the count of updated rows.
                                    nombrepourpgsql = npgcmd.ExecuteNonQuery();
                                    npgcmd.Dispose();
                                    
                                    
                                    // Zero rows shows the information box and returns false.
                                    if (nombrepourpgsql == 0)
                                    {
                                        Data.AfficherMessage("Aucunes Données trouvées...", "inf");
                                        return false;
                                    }
                                }
                                catch (Exception erreur)
                                {
                                    Data.AfficherMessage(erreur.Message, "err");
                                    return false;
                                }
                            }

                            if (typedb == "sqlserver")
                            {
                                try
                                {
                                    Int32 nombrepourmssql = 0;
                                    SqlCommand sqlcmd = sqlservercon.CreateCommand();
                                    sqlcmd.CommandText = ordresql + ordresql1 + ordresql2;
                                    // SQL Server returns the number of rows affected.
                                    nombrepourmssql = sqlcmd.ExecuteNonQuery();
                                    sqlcmd.Dispose();
                                    // Zero rows shows the information box and returns false.
                                    if (nombrepourmssql == 0)
                                    {
                                        Data.AfficherMessage("Aucunes Données trouvées...", "inf");
                                        return false;
                                    }
                                }
                                catch (Exception erreur)
                                {
                                    Data.AfficherMessage(erreur.Message, "err");
                                    return false;
                                }
                            }
                            
            // True means a row was updated, or that typedb matched no provider.
            return true;
            
         }
            
        /// <summary>
        /// Cette fonction supprime dans la base de données le(s) élément(s)
        /// trouvé(s) dans l'instance trnsmise en paramètre
        /// </summary>
        /// <param name="myinstance"></param>
        /// <returns></returns>
        public static bool Supprimer(object myinstance)
         {
                      // Parcours des objets contenu par myinstance
            Type monInstanceDeType = myinstance.GetType();
            
            // Only the first property in the reported order is used, as the single-column key.
            var mesproprieteDeType = monInstanceDeType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            
            // One row holds the lower-cased key name and its text value.
            string[,] valeurs = new string[1, 2];
            
                     
            for(int p=0;p<1;p++)
            {
                valeurs[p,0] = mesproprieteDeType[p].Name.ToLower();
                // ToString is called directly, so a null key throws NullReferenceException here,
                // before any XML or database work and outside any try block. Numbers are written
                // in the current culture.
                valeurs[p,1] = mesproprieteDeType[p].GetValue(myinstance).ToString();
            }
            
                            String lanomdelaclasse = monInstanceDeType.Name;
                            string ordresql = "";
                            string apostrophe = "\'";
                        
                        // Creation du nom du dossier où finalement on va chercher le ficher Xml en question.
                            
                            string ordresql2 = "";
                            int i;
                            // Limits the inner loop to index 0, so the Where branch always
                            // applies.
                            int nbrchampcle = 1; // Pou signifier qu'on a un seul champs clé primaire dans la table en question.
                            List<string> mesordressql = new List<string>();
                            string ligneDossier = Directory.GetCurrentDirectory();
                            ligneDossier.Replace("\\", "\\\\");
                            ligneDossier = ligneDossier + "\\xml\\" + lanomdelaclasse + ".xml";

                            //Refrencement XMl propriété de l'objet 
                            XmlTextReader reader = new XmlTextReader(ligneDossier);
                            reader.XmlResolver = null;
                            
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "champs")
                                {
                                    
                                            for(i=0;i<=nbrchampcle-1;i++)
                                            {
                
                                                // The key is found by matching its lower-cased
                                                // property name against the name attribute.
                                                if (reader.GetAttribute("name") == valeurs[i,0])
                                                {
                                                     string typ = reader.GetAttribute("type");
                                                      switch (typ)
                                                        {
                                                         case "nombre":
                                                            
                                                            // Traitement de la clé primaire en mode nombre
                                                            if (i > 0)
                                                            {
                                                                mesordressql.Add( valeurs[i,0] + "=" + valeurs[i,1]);
                                                            }
                                                            else
                                                            {
                                                                // Client with Id=7 and id typed nombre gives " Where
                                                                // id=7".
                                                                mesordressql.Add(" Where " + valeurs[i,0] + "=" + valeurs[i,1]);
                                                            }
                                                            break;

                                                        default:
                                                            if (i > 0)
                                                            {
                                                                mesordressql.Add(valeurs[i,0] + "=" + apostrophe + valeurs[i,1].Replace(apostrophe, apostrophe + apostrophe) + apostrophe);
                                                            }
                                                            else
                                                            {
                                                                // A text key is quoted with doubled inner quotes:
                                                                // code AB'1 gives " Where code='AB''1'".
                                                                mesordressql.Add(" Where " + valeurs[i,0] + "=" + apostrophe + valeurs[i,1].Replace(apostrophe, apostrophe + apostrophe) + apostrophe);
                                                            }
                                                            break;
                                                        }
                                                }
                                            }
                                            
                                }
                            }
                            
                            reader.Close();

                        int k = 0;
                        string ordresql1 = " Set ";
                        foreach (string monnom in mesordressql)
                        {
                            if (k == 0)
                            {
                                
                                // The first fragment becomes the WHERE tail that is appended to
                                // DELETE.
                                ordresql2 = monnom + ";";
                            }
                            else
                            {
                                ordresql1 = ordresql1 + monnom + ",";
                            }
                            k++;
                        }
                        ordresql1 = ordresql1.Substring(0, ordresql1.Length - 1);
                        // Execution de la commande
                        
                            ordresql = "DELETE FROM " + lanomdelaclasse + " ";
                            
                            // Example: "DELETE FROM Client  Where id=7;". False is returned when
                            // no row was deleted, without any message.
                            if (typedb == "mysql")
                            {
                                try
                                {
                                Int32 nombrepourmysql = 0;

                                MySqlCommand maCommande2 = mysqlcon.CreateCommand();
                                maCommande2.CommandText = ordresql + ordresql2;
                                // The count of deleted rows decides the return value.
                                nombrepourmysql = maCommande2.ExecuteNonQuery();
                                maCommande2.Dispose();
                                if (nombrepourmysql == 0)
                                {
                                    return false;
                                }
                                }
                                catch (Exception erreur)
                                {
                                    Data.AfficherMessage(erreur.Message, "err");
                                    return false;
                                }
                            }

                            if (typedb == "access")
                            {
                                try
                                {
                                    Int32 nombrepourmysql = 0;
                                    OleDbCommand maCommande2 = accesscon.CreateCommand();
                                    maCommande2.CommandText = ordresql + ordresql2;
                                    // Access returns the number of deleted rows.
                                    nombrepourmysql = maCommande2.ExecuteNonQuery();
                                    maCommande2.Dispose();
                                    if (nombrepourmysql == 0)
                                    {
                                        return false;
                                    }

                                }
                                catch (Exception erreur)
                                {
                                    // Database errors are shown and return false.
                                    Data.AfficherMessage(erreur.Message, "err");
                                    return false;
                                }
                                       
                                
                            }

                            if (typedb == "pgsql")
                            {
                                try
                                {
                                Int32 nombrepourmysql = 0;
                                NpgsqlCommand maCommande2 = pgsqlcon.CreateCommand();
                                maCommande2.CommandText = ordresql + ordresql2;
                                // Zero deleted rows returns false below.
                                nombrepourmysql = maCommande2.ExecuteNonQuery();
                                maCommande2.Dispose();
                                if (nombrepourmysql == 0)
                                {
                                    return false;
                                }
                                }
                                catch (Exception erreur)
                                {
                                    Data.AfficherMessage(erreur.Message, "err");
                                    return false;
                                }

                                
                            }

                            if (typedb == "sqlserver")
                            {
                                try
                                {
                                Int32 nombrepourmysql = 0;
                                SqlCommand maCommande2 = sqlservercon.CreateCommand();
                                maCommande2.CommandText = ordresql + ordresql2;
                                // SQL Server returns the number of deleted rows.
                                nombrepourmysql = maCommande2.ExecuteNonQuery();
                                maCommande2.Dispose();
                                if (nombrepourmysql == 0)
                                {
                                    return false;
                                }
                                }
                                catch (Exception erreur)
                                {
                                    Data.AfficherMessage(erreur.Message, "err");
                                    return false;
                                }
                            }
                            
            // True means at least one row was deleted, or that typedb matched no provider.
            return true;
            
         }
         
            
        /// <summary>
        /// Supprimer toutes les occurences de la table transmise en paramètres
        /// </summary>
        /// <param name="maclasse"></param>
        /// <returns></returns>
        public static bool SupprimerTout(string maclasse)
         {
             // The always-true condition makes the statement delete every row: "DELETE FROM Client
             // where 1=1;".
             string monordresql = " where 1=1;";
             String ordresql = "DELETE FROM " + maclasse + " ";
             // Holds the deleted-row count used for the result.
             Int32 nombre = 0;

            
            if (typedb == "mysql")
            {
                try
                {

                MySqlCommand maCommande2 = mysqlcon.CreateCommand();
                maCommande2.CommandText = ordresql + monordresql;
                // ExecuteNonQuery returns how many rows were removed.
                nombre = maCommande2.ExecuteNonQuery();
                maCommande2.Dispose();
                // An already empty table deletes zero rows and so also returns false.
                if (nombre == 0)
                {
                    return false;
                }
                }
                catch (Exception erreur)
                {
                    Data.AfficherMessage(erreur.Message, "err");
                    return false;
                }
            }

            if (typedb == "access")
            {
                                try
                                {
                OleDbCommand maCommande2 = accesscon.CreateCommand();
                maCommande2.CommandText = ordresql + monordresql;
                // Same statement through OLE DB; zero rows returns false.
                nombre = maCommande2.ExecuteNonQuery();
                maCommande2.Dispose();
                if (nombre == 0)
                {
                    return false;
                }

                                }
                                catch (Exception erreur)
                                {
                                    Data.AfficherMessage(erreur.Message, "err");
                                    return false;
                                }

            }

            if (typedb == "pgsql")
            {
                try
                {
                NpgsqlCommand maCommande2 = pgsqlcon.CreateCommand();
                maCommande2.CommandText = ordresql + monordresql;
                // Same statement on PostgreSQL.
                nombre = maCommande2.ExecuteNonQuery();
                maCommande2.Dispose();
                if (nombre == 0)
                {
                    return false;
                }
                }
                catch (Exception erreur)
                {
                    Data.AfficherMessage(erreur.Message, "err");
                    return false;
                }


            }

            if (typedb == "sqlserver")
            {
                try
                {
                SqlCommand maCommande2 = sqlservercon.CreateCommand();
                maCommande2.CommandText = ordresql + monordresql;
                // Same statement on SQL Server.
                nombre = maCommande2.ExecuteNonQuery();
                maCommande2.Dispose();
                if (nombre == 0)
                {
                    return false;
                }
                }
                catch (Exception erreur)
                {
                    Data.AfficherMessage(erreur.Message, "err");
                    return false;
                }
            }
            
            // True after at least one deletion, or when typedb matched no provider.
            return true;
        }
            

        /// <summary>
        /// Recherche la clé primaire de l'instance transmise et rapelle les champs nécessaires
        /// dans la base de données et instancie l'objet
        /// </summary>
        /// <param name="myinstance"></param>
        public static void RechercheId(object myinstance)
         {
            // Parcours des objets contenu par myinstance
            Type monInstanceDeType = myinstance.GetType();
            
            var mesproprieteDeType = monInstanceDeType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            
            // As in Supprimer, the first reported property is the lookup key, and its value must
            // be set before the call.
            string[,] valeurs = new string[1, 2];
            
                     
            for(int p=0;p<1;p++)
            {
                valeurs[p,0] = mesproprieteDeType[p].Name.ToLower();
                // A null key value throws NullReferenceException here, outside any try block.
                valeurs[p,1] = mesproprieteDeType[p].GetValue(myinstance).ToString();
            }
            
                            String lanomdelaclasse = monInstanceDeType.Name;
                            string ordresql = "";
                            string apostrophe = "\'";
                        
                        // Creation du nom du dossier où finalement on va chercher le ficher Xml en question.
                            
                            string ordresql2 = "";
                            int i;
                            // Only index 0 is checked, so the built fragment always starts with "
                            // Where ".
                            int nbrchampcle = 1; // Pou signifier qu'on a un seul champs clé primaire dans la table en question.
                            List<string> mesordressql = new List<string>();
                            string ligneDossier = Directory.GetCurrentDirectory();
                            ligneDossier.Replace("\\", "\\\\");
                            ligneDossier = ligneDossier + "\\xml\\" + lanomdelaclasse + ".xml";

                            //Refrencement XMl propriété de l'objet 
                            XmlTextReader reader = new XmlTextReader(ligneDossier);
                            reader.XmlResolver = null;
                            
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "champs")
                                {
                                    
                                            for(i=0;i<=nbrchampcle-1;i++)
                                            {
                
                                                if (reader.GetAttribute("name") == valeurs[i,0])
                                                {
                                                     string typ = reader.GetAttribute("type");
                                                      switch (typ)
                                                        {
                                                         case "nombre":
                                                            
                                                            // Traitement de la clé primaire en mode nombre
                                                            if (i > 0)
                                                            {
                                                                mesordressql.Add( valeurs[i,0] + "=" + valeurs[i,1]);
                                                            }
                                                            else
                                                            {
                                                                // Client with Id=7 gives " Where id=7", and the
                                                                // query becomes "Select * FROM Client  Where id=7;".
                                                                mesordressql.Add(" Where " + valeurs[i,0] + "=" + valeurs[i,1]);
                                                            }
                                                            break;

                                                        default:
                                                            if (i > 0)
                                                            {
                                                                mesordressql.Add(valeurs[i,0] + "=" + apostrophe + valeurs[i,1].Replace(apostrophe, apostrophe + apostrophe) + apostrophe);
                                                            }
                                                            else
                                                            {
                                                                // Text keys are quoted with doubled inner quotes.
                                                                mesordressql.Add(" Where " + valeurs[i,0] + "=" + apostrophe + valeurs[i,1].Replace(apostrophe, apostrophe + apostrophe) + apostrophe);
                                                            }
                                                            break;
                                                        }
                                                }
                                            }
                                            
                                }
                            }

                            reader.Close();

                        int k = 0;
                        string ordresql1 = " Set ";
                        foreach (string monnom in mesordressql)
                        {
                            if (k == 0)
                            {
                                  // The first fragment is the WHERE tail appended to the SELECT
                                  // below.
                                  ordresql2 = monnom + ";";
                            }
                            else
                            {
                                ordresql1 = ordresql1 + monnom + ",";
                            }
                            k++;
                        }
                        ordresql1 = ordresql1.Substring(0, ordresql1.Length - 1);
                        // Execution de la commande
                        
                            ordresql = "Select * FROM " + lanomdelaclasse + " ";
                            
                            // Access is tested first here. The order does not matter, because
                            // typedb holds one value.
                            if (typedb == "access")
                            {
                                try
                                {
                                OleDbCommand maCommande2 = accesscon.CreateCommand();
                                maCommande2.CommandText = ordresql + ordresql2;

                                // The using block disposes the reader even when an exception
                                // leaves the block.
                                using (OleDbDataReader monReader = maCommande2.ExecuteReader())
                                {
                                // If several rows match, each one overwrites the properties and
                                // the last row read wins. If no row matches, the instance is left
                                // unchanged.
                                while (monReader.Read())
                                {
                                    for (i = 0; i < monReader.FieldCount; i++)
                                    {
                                        // Column i is written into property i. The table's column
                                        // order must match the class's property order, and each
                                        // column's value type must be assignable to its property;
                                        // otherwise SetValue throws and the error is shown.
                                        mesproprieteDeType[i].SetValue(myinstance, monReader[i], null);
                                    }
                                
                                }

                                    maCommande2.Dispose();
                                    monReader.Close();
                                    }
                                }
                                catch (Exception erreur)
                                {
                                    // Errors are only shown. Without a return value, callers
                                    // cannot tell a failed lookup from a missing row.
                                    Data.AfficherMessage(erreur.Message, "err");
                                }
                                       
                                
                            }
                            
                           if (typedb == "mysql")
                            {
                                try
                                {

                                    MySqlCommand maCommande2 = mysqlcon.CreateCommand();
                                    maCommande2.CommandText = ordresql + ordresql2;

                                    // Same row-to-property copy for MySQL.
                                    using (MySqlDataReader monReader = maCommande2.ExecuteReader())
                                    {
                                    while (monReader.Read())
                                    {
                                        for (i = 0; i < monReader.FieldCount; i++)
                                        {
                                            // Values are assigned as the provider returns them,
                                            // with no conversion.
                                            mesproprieteDeType[i].SetValue(myinstance, monReader[i], null);
                                        }

                                    }

                                    maCommande2.Dispose();
                                    monReader.Close();
                                    }
                                }
                                    catch (Exception erreur)
                                    {
                                    Data.AfficherMessage(erreur.Message, "err");
                                }



                            }

                            if (typedb == "pgsql")
                            {
                            try
                            {
                                NpgsqlCommand maCommande2 = pgsqlcon.CreateCommand();
                                maCommande2.CommandText = ordresql + ordresql2;

                                using (NpgsqlDataReader monReader = maCommande2.ExecuteReader())
                                {
                                while (monReader.Read())
                                {
                                    for (i = 0; i < monReader.FieldCount; i++)
                                    {
                                        // For PostgreSQL each value first goes through
                                        // Convert.ChangeType to the property's type, so a numeric
                                        // column read as decimal can fill an int property. A
                                        // DBNull value cannot be converted and throws.
                                        mesproprieteDeType[i].SetValue(myinstance, Convert.ChangeType(monReader[i], mesproprieteDeType[i].PropertyType), null);
                                    }

                                }

                                maCommande2.Dispose();
                                monReader.Close();
                                }
                            }
                            catch (Exception erreur)
                            {
                                Data.AfficherMessage(erreur.Message, "err");
                            }



                        }

                            if (typedb == "sqlserver")
                            {
                            try
                            {
                                SqlCommand maCommande2 = sqlservercon.CreateCommand();
                                maCommande2.CommandText = ordresql + ordresql2;

                                // Same copy for SQL Server, assigning provider values directly.
                                using (SqlDataReader monReader = maCommande2.ExecuteReader())
                                {
                                while (monReader.Read())
                                {
                                    for (i = 0; i < monReader.FieldCount; i++)
                                    {
                                        mesproprieteDeType[i].SetValue(myinstance, monReader[i], null);
                                    }

                                }

                                maCommande2.Dispose();
                                monReader.Close();
                                }
                            }catch (Exception erreur)
                            {
                                // The error is shown and the instance keeps whatever was copied
                                // before the failure.
                                Data.AfficherMessage(erreur.Message, "err");
                            }
                                
                            }
        }
            
        /// <summary>
        /// Rechercher par champs et critère transmis en paramètre
        /// Et alimente la grille transmise en paramètre
        /// </summary>
        /// <param name="maclasse"></param>
        /// <param name="champs"></param>
        /// <param name="critere"></param>
        /// <param name="grille"></param>
        public static void RechercherParTexte(string maclasse,string champs,string critere,DataGridView grille)
         {
                   // Both table and column names go into the text; only the pattern is bound.
                   string ordresql = "Select * FROM " + maclasse + " ";
                    // For Client and nom the text becomes "Select * FROM Client  Where nom Like
                    // @critere ;".
                    ordresql +=  " Where " + champs + " Like @critere ;";
                    
                    if (typedb == "mysql")
                    {
                        try
                        {

                                MySqlCommand maCommande = new MySqlCommand(ordresql, mysqlcon);
                                // No wildcards are added, so the caller supplies them: "Dup%"
                                // finds names starting with Dup, while "Dup" matches only that
                                // exact text. A null critere is sent as the empty string.
                                maCommande.Parameters.AddWithValue("@critere", critere ?? "");
                                MySqlDataAdapter monAdaptateur = new MySqlDataAdapter(maCommande);
                                DataSet monDataSet = new DataSet();
                                monAdaptateur.Fill(monDataSet, "Resultat");
                                // The matches replace the grid's content.
                                grille.DataSource = monDataSet.Tables["Resultat"];
                                monAdaptateur.Dispose();
                                maCommande.Dispose();
                            }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            return;
                        }
                    }
                    
                    if (typedb == "access")
                    {
                        try
                        {
                        OleDbCommand maCommande2 = new OleDbCommand(ordresql, accesscon);
                        // The single parameter is bound positionally by OLE DB, so its name does
                        // not matter.
                        maCommande2.Parameters.AddWithValue("@critere", critere ?? "");
                        OleDbDataAdapter monAdaptateur2 = new OleDbDataAdapter(maCommande2);
                        DataSet monDataSet2 = new DataSet();
                        monAdaptateur2.Fill(monDataSet2, "Resultat");
                        grille.DataSource = monDataSet2.Tables["Resultat"];
                        monAdaptateur2.Dispose();
                        maCommande2.Dispose();
                        }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            return;
                        }
                    }
                    
                    
                    if (typedb == "pgsql")
                    {
                        try
                        {
                                
                                NpgsqlCommand maCommande3 = new NpgsqlCommand(ordresql, pgsqlcon);
                                // The PostgreSQL branch binds the same pattern.
                                maCommande3.Parameters.AddWithValue("@critere", critere ?? "");
                                NpgsqlDataAdapter monAdaptateur3 = new NpgsqlDataAdapter(maCommande3);
                                DataSet monDataSet3 = new DataSet();
                                monAdaptateur3.Fill(monDataSet3, "Resultat");
                                grille.DataSource = monDataSet3.Tables["Resultat"];
                                monAdaptateur3.Dispose();
                                maCommande3.Dispose();
                            }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            return;
                        }
                    }
                    
                    if (typedb == "sqlserver")
                    {
                        try
                        {
                            SqlCommand maCommande4 = new SqlCommand(ordresql, sqlservercon);
                            // The SQL Server branch binds the same pattern.
                            maCommande4.Parameters.AddWithValue("@critere", critere ?? "");
                            SqlDataAdapter monAdaptateur4 = new SqlDataAdapter(maCommande4);
                            DataSet monDataSet4 = new DataSet();
                            monAdaptateur4.Fill(monDataSet4, "Resultat");
                            grille.DataSource = monDataSet4.Tables["Resultat"];
                            monAdaptateur4.Dispose();
                            maCommande4.Dispose();
                        }
                        catch (Exception erreur)
                        {
                            // The error is shown and the grid keeps its previous data.
                            Data.AfficherMessage(erreur.Message,"err");
                        }

                    }
         }
            
        /// <summary>
        /// Liste les données d'une table jointé avec un clé étrangère
        /// dans la grille transmise en paramètre
        /// </summary>
        /// <param name="maclasse"></param>
        /// <param name="grille"></param>
        public static void ListeAvecJointure(string maclasse,DataGridView grille)
         {
                    // Index 0 is the main table, which leaves room for up to nine referenced
                    // tables. A tenth foreign-key champs would overflow these arrays with
                    // IndexOutOfRangeException.
                    string[] ficherXml = new string[10];
                    string[] nomdestable = new string[10];
                    string[] apourrequete = new string[10];
                    string ligneDossier;
                    // The three clauses are built separately and joined at the end.
                    string ordresql1 = "Select ";
                    string ordresql2 = "From ";
                    string ordresql3 = "Where ";
                    string ordresql = "";
                    // n ends as the number of referenced tables found.
                    int n = 0;

                    ligneDossier = Directory.GetCurrentDirectory();
                    ligneDossier.Replace("\\", "\\\\");
                    // Index 0 always describes the main table itself, read from
                    // <cwd>\xml\<maclasse>.xml.
                    ficherXml[n] = ligneDossier + "\\xml\\" + maclasse + ".xml";
                    nomdestable[n] = maclasse;


                    XmlTextReader reader = new XmlTextReader(ficherXml[n]);
                    reader.XmlResolver = null;

                    while (reader.Read())
                    {
                        // A champs element with a non-blank tablerefname marks a foreign key.
                        // Every champs must carry that attribute, even if empty, because a missing
                        // one returns null and Trim throws.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "champs" && reader.GetAttribute("tablerefname").Trim() != "" )
                        {
                                    n++;
                                    ficherXml[n] = ligneDossier + "\\xml\\" + reader.GetAttribute("tablerefname") + ".xml";
                                    nomdestable[n] = reader.GetAttribute("tablerefname");
                                    // The join assumes the key column has the same name in both
                                    // tables. On Commande, name="client_id" with
                                    // tablerefname="Client" gives
                                    // "Commande.client_id=Client.client_id".
                                    apourrequete[n] = maclasse + "." + reader.GetAttribute("name") + "=" + nomdestable[n] + "." + reader.GetAttribute("name");
                                    
                         }
                     }
                    reader.Dispose();
                    reader.Close();

                    // A second pass over the main file and each referenced file builds the select
                    // list.
                    for(int i=0; i<=n;i++)
                    {
                        if (ficherXml[i].Trim() != "")
                        {
                        XmlTextReader reader1 = new XmlTextReader(ficherXml[i]);
                        reader1.XmlResolver = null;
                                while (reader1.Read())
                                {
                                    // Only columns with a blank tablerefname are selected, so
                                    // foreign-key columns are left out of the output. Each
                                    // selected column is qualified with its table name.
                                    if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "champs" && reader1.GetAttribute("tablerefname").Trim() == "")
                                    {
                                        ordresql1 = ordresql1 + nomdestable[i] + "." + reader1.GetAttribute("name") + ",";
                                    }
                                }

                            reader1.Dispose();
                            reader1.Close();
                        }
                    }

                    // Lists every table, main first, separated by commas, as in "From
                    // Commande,Client".
                    for(int k=0;k<=n;k++)
                    {
                         ordresql2 = ordresql2 + nomdestable[k] + ",";
                        
                    }
                    
                    // Starts at 1 because index 0, the main table, has no join condition.
                    for (int j = 1; j <= n; j++)
                    {
                        ordresql3 = ordresql3 + apourrequete[j] + " And ";
                    }

                    
                    // Removes the last " And ", which is 5 characters. With no reference, n is 0
                    // and all 6 characters of "Where " are removed, so no empty WHERE is left.
                    ordresql3 = ordresql3.Substring(0, ordresql3.Length - (n > 0 ? 5 : 6));
                    // Removes the trailing comma after the last table name.
                    ordresql2 = ordresql2.Substring(0, ordresql2.Length - 1);
                    
                    // On Vire la dernière virgule
                    ordresql1 =ordresql1.Substring(0,ordresql1.Length - 1);
                    // Example: Commande (id, date, client_id→Client) with Client (client_id, nom)
                    // gives "Select Commande.id,Commande.date,Client.client_id,Client.nom From
                    // Commande,Client Where Commande.client_id=Client.client_id".
                    ordresql = ordresql1 + " " + ordresql2 + " "  + ordresql3; 
                    
                    if (typedb == "mysql")
                    {
                        try
                        {

                                // The joined query runs with no parameters, on mysqlcon.
                                MySqlCommand maCommande = new MySqlCommand(ordresql, mysqlcon);
                                MySqlDataAdapter monAdaptateur = new MySqlDataAdapter(maCommande);
                                DataSet monDataSet = new DataSet();
                                monAdaptateur.Fill(monDataSet, "Resultat");
                                // The grid shows the joined rows with table-qualified columns.
                                grille.DataSource = monDataSet.Tables["Resultat"];
                                monAdaptateur.Dispose();
                                maCommande.Dispose();
                            }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            return;
                        }
                    }
                    
                    if (typedb == "access")
                    {
                        try
                        {
                        // Same joined text through OLE DB.
                        OleDbCommand maCommande2 = new OleDbCommand(ordresql, accesscon);
                        OleDbDataAdapter monAdaptateur2 = new OleDbDataAdapter(maCommande2);
                        DataSet monDataSet2 = new DataSet();
                        monAdaptateur2.Fill(monDataSet2, "Resultat");
                        grille.DataSource = monDataSet2.Tables["Resultat"];
                        monAdaptateur2.Dispose();
                        maCommande2.Dispose();
                        }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            return;
                        }
                    }
                    
                    
                    if (typedb == "pgsql")
                    {
                        try
                        {
                                
                                // Same joined text on PostgreSQL.
                                NpgsqlCommand maCommande3 = new NpgsqlCommand(ordresql, pgsqlcon);
                                NpgsqlDataAdapter monAdaptateur3 = new NpgsqlDataAdapter(maCommande3);
                                DataSet monDataSet3 = new DataSet();
                                monAdaptateur3.Fill(monDataSet3, "Resultat");
                                grille.DataSource = monDataSet3.Tables["Resultat"];
                                monAdaptateur3.Dispose();
                                maCommande3.Dispose();
                            }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            return;
                        }
                    }
                    
                    if (typedb == "sqlserver")
                    {
                        try
                        {
                            // Same joined text on SQL Server.
                            SqlCommand maCommande4 = new SqlCommand(ordresql, sqlservercon);
                            SqlDataAdapter monAdaptateur4 = new SqlDataAdapter(maCommande4);
                            DataSet monDataSet4 = new DataSet();
                            monAdaptateur4.Fill(monDataSet4, "Resultat");
                            grille.DataSource = monDataSet4.Tables["Resultat"];
                            monAdaptateur4.Dispose();
                            maCommande4.Dispose();
                        }
                        catch (Exception erreur)
                        {
                            // The error is shown and the grid keeps its previous data.
                            Data.AfficherMessage(erreur.Message,"err");
                        }

                    }
         }
         
            
        /// <summary>
        /// Liste les données d'une table jointé avec un clé étrangère
        /// dans la grille transmise en paramètre
        /// Renvoie la grille sous forme de DaataSet.
        /// </summary>
        public static DataSet ListeAvecJointureDataSet(string maclasse)
         {
            // return le dataset

            DataSet monDataSet = new DataSet();
            
                    // Same layout as ListeAvecJointure: the main table plus at most nine
                    // references.
                    string[] ficherXml = new string[10];
                    string[] nomdestable = new string[10];
                    string[] apourrequete = new string[10];
                    string ligneDossier;
                    string ordresql1 = "Select ";
                    string ordresql2 = "From ";
                    string ordresql3 = "Where ";
                    string ordresql = "";
                    int n = 0;

                    ligneDossier = Directory.GetCurrentDirectory();
                    ligneDossier.Replace("\\", "\\\\");
                    ficherXml[n] = ligneDossier + "\\xml\\" + maclasse + ".xml";
                    nomdestable[n] = maclasse;


                    // Errors while reading the XML files happen outside any try block, so they are
                    // thrown rather than turned into null.
                    XmlTextReader reader = new XmlTextReader(ficherXml[n]);
                    reader.XmlResolver = null;

                    while (reader.Read())
                    {
                        // A non-blank tablerefname adds one joined table and one equality
                        // condition.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "champs" && reader.GetAttribute("tablerefname").Trim() != "" )
                        {
                                    n++;
                                    ficherXml[n] = ligneDossier + "\\xml\\" + reader.GetAttribute("tablerefname") + ".xml";
                                    nomdestable[n] = reader.GetAttribute("tablerefname");
                                    // The condition pairs the same column name in the main and the
                                    // referenced table.
                                    apourrequete[n] = maclasse + "." + reader.GetAttribute("name") + "=" + nomdestable[n] + "." + reader.GetAttribute("name");
                                    
                         }
                     }
                    reader.Dispose();
                    reader.Close();

                    for(int i=0; i<=n;i++)
                    {
                        if (ficherXml[i].Trim() != "")
                        {
                        XmlTextReader reader1 = new XmlTextReader(ficherXml[i]);
                        reader1.XmlResolver = null;
                                while (reader1.Read())
                                {
                                    if (reader1.NodeType == XmlNodeType.Element && reader1.Name == "champs" && reader1.GetAttribute("tablerefname").Trim() == "")
                                    {
                                        // Only non-reference columns of each table enter the
                                        // select list.
                                        ordresql1 = ordresql1 + nomdestable[i] + "." + reader1.GetAttribute("name") + ",";
                                        
                                    }
                                }

                            reader1.Dispose();
                            reader1.Close();
                        }
                    }

                    for(int k=0;k<=n;k++)
                    {
                         ordresql2 = ordresql2 + nomdestable[k] + ",";
                        
                        
                    }
                    
                    for (int j = 1; j <= n; j++)
                    {
                        // Each join condition is followed by " And ", which is trimmed below.
                        ordresql3 = ordresql3 + apourrequete[j] + " And ";
                         
                    }

                    
                    // With no references, the whole "Where " is dropped so the query ends after
                    // the FROM list.
                    ordresql3 = ordresql3.Substring(0, ordresql3.Length - (n > 0 ? 5 : 6));
                    ordresql2 = ordresql2.Substring(0, ordresql2.Length - 1);
                    // On Vire la dernière virgule
                    ordresql1 =ordresql1.Substring(0,ordresql1.Length - 1);
                    // Produces the same text as in ListeAvecJointure.
                    ordresql = ordresql1 + " " + ordresql2 + " "  + ordresql3; 
            
            if (typedb == "mysql")
            {
                  try
                  {
                          MySqlCommand maCommande = new MySqlCommand(ordresql, mysqlcon);
                          MySqlDataAdapter monAdaptateur = new MySqlDataAdapter(maCommande);
                          // The joined rows are placed under "Resultat".
                          monAdaptateur.Fill(monDataSet, "Resultat");
                          monAdaptateur.Dispose();
                          maCommande.Dispose();
                      }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            // Null is returned after the error has been shown.
                            return null;
                        }
            }
            
                            // Base utilisée Access
                            if (typedb == "access")
                            {
                                try
                                {
                                OleDbCommand maCommande2 = new OleDbCommand(ordresql, accesscon);
                                OleDbDataAdapter monAdaptateur2 = new OleDbDataAdapter(maCommande2);
                                // Same fill through OLE DB.
                                monAdaptateur2.Fill(monDataSet, "Resultat");
                                monAdaptateur2.Dispose();
                                maCommande2.Dispose();
                                }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            return null;
                        }
                     }
                     
                     // Base Utilisée PostgreSql
                     
                    if (typedb == "pgsql")
                    {
                        try
                        {
                                
                                NpgsqlCommand maCommande3 = new NpgsqlCommand(ordresql, pgsqlcon);
                                NpgsqlDataAdapter monAdaptateur3 = new NpgsqlDataAdapter(maCommande3);
                                // Same fill on PostgreSQL.
                                monAdaptateur3.Fill(monDataSet, "Resultat");
                                monAdaptateur3.Dispose();
                                maCommande3.Dispose();
                            }
                             catch (Exception erreur)
                                        {
                                            Data.AfficherMessage(erreur.Message,"err");
                                            return null;
                                        }
                    }
                    
                        // Bas Utilisée SQLServer
                    
                     if (typedb == "sqlserver")
                     {
                            try
                            {
                        
                           
                                SqlCommand maCommande4 = new SqlCommand(ordresql, sqlservercon);
                                SqlDataAdapter monAdaptateur4 = new SqlDataAdapter(maCommande4);
                                // Same fill on SQL Server.
                                monAdaptateur4.Fill(monDataSet, "Resultat");

                                monAdaptateur4.Dispose();
                                maCommande4.Dispose();
                        }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            return null;
                        }
                     }
                        
                    
                // An empty DataSet comes back when typedb matched no provider.
                return monDataSet; 
            }
            
        
        
        /// <summary>
        /// Cette fonction renvoie un DatSet a partir
        /// de l'ordre sql passe en paramètre
        /// </summary>
        /// <param name="ordresql"></param>
        /// <returns></returns>
        public static DataSet Requete(string[] ordresql)
        {
            
            // Element 0 is the statement. Each later element is one parameter value, tagged by its
            // first five characters.
            string ordresqlfinal = ordresql[0];
            Dictionary<string, object> parametres = new Dictionary<string, object>();
            
            // Example: {"Select * from produit where prix > @0 and nom = @1", "<nbr>12.5",
            // "<txt>Vis"} binds @0 to 12.5m and @1 to "Vis".
            for (int i=1; i< ordresql.Length; i++)
            {
            // A "<nbr>" value is parsed as decimal with the invariant culture, so "12.5" works and
            // "12,5" throws FormatException outside any try block. An element shorter than five
            // characters makes Substring throw ArgumentOutOfRangeException.
            if (ordresql[i].Substring(0,5) == "<nbr>")
            parametres.Add("@" + (i-1).ToString(), decimal.Parse(ordresql[i].Substring(5,ordresql[i].Length - 5), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture));

            // A "<txt>" value is kept as a string. Elements with any other tag are ignored but
            // still use up their position, so element i is always @(i-1).
            if (ordresql[i].Substring(0,5) == "<txt>")
            parametres.Add("@" + (i - 1).ToString(), ordresql[i].Substring(5,ordresql[i].Length - 5));
            
            }
            
            // Returned empty if typedb matches no provider.
            DataSet monDataSet = new DataSet();
            
            if (typedb == "mysql")
            {
                  try
                  {
                          MySqlCommand maCommande = new MySqlCommand(ordresqlfinal, mysqlcon);
                          // The placeholders in ordresql[0] must therefore be named @0, @1, and so
                          // on in array order.
                          foreach (KeyValuePair<string, object> p in parametres) maCommande.Parameters.AddWithValue(p.Key, p.Value);
                          MySqlDataAdapter monAdaptateur = new MySqlDataAdapter(maCommande);
                          monAdaptateur.Fill(monDataSet, "Resultat");
                          monAdaptateur.Dispose();
                          maCommande.Dispose();
                      }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            return null;
                        }
            }
            
                            // Base utilisée Access
                            if (typedb == "access")
                            {
                                try
                                {
                                OleDbCommand maCommande2 = new OleDbCommand(ordresqlfinal, accesscon);
                                // For Access, OLE DB binds by position, which follows the order of
                                // the array elements.
                                foreach (KeyValuePair<string, object> p in parametres) maCommande2.Parameters.AddWithValue(p.Key, p.Value);
                                OleDbDataAdapter monAdaptateur2 = new OleDbDataAdapter(maCommande2);
                                monAdaptateur2.Fill(monDataSet, "Resultat");
                                monAdaptateur2.Dispose();
                                maCommande2.Dispose();
                                }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            return null;
                        }
                     }
                     
                    if (typedb == "pgsql")
                    {
                        try
                        {
                                
                                NpgsqlCommand maCommande3 = new NpgsqlCommand(ordresqlfinal, pgsqlcon);
                                // Npgsql derives each type from the value: decimal for <nbr> and
                                // text for <txt>.
                                foreach (KeyValuePair<string, object> p in parametres) maCommande3.Parameters.AddWithValue(p.Key, p.Value);
                                NpgsqlDataAdapter monAdaptateur3 = new NpgsqlDataAdapter(maCommande3);
                                monAdaptateur3.Fill(monDataSet, "Resultat");
                                monAdaptateur3.Dispose();
                                maCommande3.Dispose();
                            }
                             catch (Exception erreur)
                                        {
                                            Data.AfficherMessage(erreur.Message,"err");
                                            return null;
                                        }
                    }
                    
                        // Bas Utilisée SQLServer
                    
                     if (typedb == "sqlserver")
                     {
                            try
                            {
                        
                           
                                SqlCommand maCommande4 = new SqlCommand(ordresqlfinal, sqlservercon);
                                // SQL Server matches the parameters by their @0, @1 names.
                                foreach (KeyValuePair<string, object> p in parametres) maCommande4.Parameters.AddWithValue(p.Key, p.Value);
                                SqlDataAdapter monAdaptateur4 = new SqlDataAdapter(maCommande4);
                                monAdaptateur4.Fill(monDataSet, "Resultat");

                                monAdaptateur4.Dispose();
                                maCommande4.Dispose();
                        }
                        catch (Exception erreur)
                        {
                            Data.AfficherMessage(erreur.Message,"err");
                            return null;
                        }
                     }
            // The filled DataSet, or an empty one when no provider branch ran.
            return monDataSet;
        }
        
        }
}
