using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using MelreNo;
using Npgsql;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace medicus.Tests
{
    /// <summary>
    /// Test helper: connects Data to the test database (reloaded from medicus.sql), answers the
    /// message boxes the screens show (Yes / OK, or what Reponse says) while recording their text,
    /// and runs a handler on any other form that opens (a dialog a screen opens with ShowDialog).
    /// </summary>
    public static class Ecran
    {
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Reponse = DialogResult.Yes;
        static readonly Dictionary<Type, Action<Form>> dialogues = new Dictionary<Type, Action<Form>>();
        static readonly HashSet<Form> vus = new HashSet<Form>();
        static Timer minuterie;

        public static string Chaine()
        {
            string env = Environment.GetEnvironmentVariable("MEDICUS_CNX");
            if (!string.IsNullOrEmpty(env)) return env;
            XmlDocument doc = new XmlDocument();
            doc.Load("parametre.xml");
            return doc.SelectSingleNode("/document/CHAINECONNEXION").Attributes["valeur"].Value;
        }

        /// <summary>Reloads the schema and seeds, connects Data, and clears the recorded messages.</summary>
        public static void Initialiser()
        {
            if (Data.typedb == "pgsql")
            {
                try { Data.Deconnexion(); } catch (Exception) { }
            }
            NpgsqlConnection.ClearAllPools();
            using (NpgsqlConnection cnx = new NpgsqlConnection(Chaine()))
            {
                cnx.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand("SET client_min_messages = warning;" + File.ReadAllText("medicus.sql"), cnx))
                    cmd.ExecuteNonQuery();
            }
            NpgsqlConnection.ClearAllPools();
            Data.typedb = "pgsql";
            Data.chaineconnexion = Chaine();
            Data.Connexion();
            Messages.Clear();
            dialogues.Clear();
            Reponse = DialogResult.Yes;
            if (minuterie == null)
            {
                minuterie = new Timer { Interval = 50 };
                minuterie.Tick += (s, e) => Surveiller();
                minuterie.Start();
            }
        }

        /// <summary>When a form of type T opens, handler runs on it once (it must close it).</summary>
        public static void QuandOuvert<T>(Action<T> handler) where T : Form
        {
            dialogues[typeof(T)] = f => handler((T)f);
        }

        static void Surveiller()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name.Contains("MessageBox"))
                {
                    if (vus.Add(f))
                    {
                        FieldInfo champ = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Messages.Add(champ != null ? (string)champ.GetValue(f) : f.Text);
                        MessageBoxButtons boutons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        bool ouiNon = boutons == MessageBoxButtons.YesNo || boutons == MessageBoxButtons.YesNoCancel;
                        if (Reponse == DialogResult.Yes) f.DialogResult = ouiNon ? DialogResult.Yes : DialogResult.OK;
                        else f.DialogResult = ouiNon ? DialogResult.No : DialogResult.Cancel;
                    }
                }
                else if (dialogues.TryGetValue(f.GetType(), out Action<Form> handler) && f.Modal && vus.Add(f))
                {
                    handler(f);
                }
            }
        }

        /// <summary>Opens a screen as the program does (shown, Load run) and returns it.</summary>
        public static T Ouvrir<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Clicks a button or a tool strip item named name on the form.</summary>
        public static void Cliquer(Form form, string name)
        {
            object c = Champ(form, name);
            if (c is ToolStripItem t) t.PerformClick();
            else if (c is Button b) b.PerformClick();
            else ((Control)c).GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>A private field of the form (a control), by its designer name.</summary>
        public static object Champ(Form form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return f.GetValue(form);
            }
            throw new ArgumentException("no field " + name);
        }

        public static void Saisir(Form form, string name, string texte)
        {
            ((Control)Champ(form, name)).Text = texte;
        }

        /// <summary>Runs a query on the test database and returns its rows.</summary>
        public static DataRowCollection Lignes(string sql)
        {
            return Data.OrdreSqlDataSet(sql).Tables[0].Rows;
        }

        /// <summary>Runs a statement that returns no rows (insert, update, delete).</summary>
        public static void Executer(string sql)
        {
            Data.OrdreSqlDataSet(sql);
        }

        public static object Valeur(string sql)
        {
            DataRowCollection r = Lignes(sql);
            return r.Count == 0 ? null : r[0][0];
        }
    }
}
