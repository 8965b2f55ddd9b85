/*
 * Runs the appointment planner and the waiting-room screen against the test database and checks
 * the grid of time slots, the rdv table, the XML and PDF printout, and SMS sending. JourneeGeneree
 * is the common start: it inserts patient 7, sets the calendar and generates the day's slots.
 * Reserver then books and frees slots on that grid. The SMS tests start a shell script that plays
 * the modem on a file path used as the serial port. The script writes each received message to a
 * file in a temporary folder, and the test waits for that file. The modem process is killed in
 * finally blocks so it never outlives its test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace medicus.Tests
{
    /// <summary>
    /// FormRdv and FormSalleAttente: only the jobs that run on PostgreSQL (the screens' MS Access
    /// statements, DELETE * and #date#, are refused).
    /// </summary>
    public class RdvTests
    {
        static FormRdv JourneeGeneree()
        {
            Ecran.Initialiser();
            Ecran.Executer("insert into patient (id_pat, identifiant, nom_prenom, telephone) values (7, 'P007', 'Ben Ali Salah', '0600000007')");
            FormRdv f = Ecran.Ouvrir(new FormRdv());
            ((DateTimePicker)Ecran.Champ(f, "calendrier")).Value = new DateTime(2024, 3, 25);
            Ecran.Cliquer(f, "btn_calendrier");
            return f;
        }

        /// <summary>
        /// A negative row leaves the selection untouched, and any other value makes that row
        /// current for the next button click.
        /// </summary>
        static DataGridView Grille(Form f, string nom, int ligne)
        {
            DataGridView g = (DataGridView)Ecran.Champ(f, nom);
            if (ligne >= 0) g.CurrentCell = g.Rows[ligne].Cells[1];
            return g;
        }

        // Patient 7 found by his id and booked at 08:00, 08:30 then 08:30 freed.
        static void Reserver(FormRdv f)
        {
            Ecran.Saisir(f, "txt_id_pat", "7");
            Ecran.Cliquer(f, "btn_rechercher");
            // Row 0 is 08:00 and row 2 is 08:30 because slots are 15 minutes apart. btn_liberer
            // acts on row 2, which is still selected at that point.
            Grille(f, "lst_rdv", 0);
            Ecran.Cliquer(f, "btn_attribuer");
            Grille(f, "lst_rdv", 2);
            Ecran.Cliquer(f, "btn_attribuer");
            Ecran.Cliquer(f, "btn_liberer");
            Grille(f, "lst_rdv", 0);
        }

        [Fact]
        public void GenererDonneLes52CreneauxLibresDuJour()
        {
            FormRdv f = JourneeGeneree();
            DataGridView g = Grille(f, "lst_rdv", -1);
            // From 08:00 to 20:45 is 765 minutes. In 15-minute steps that gives 51 intervals, so
            // 52 slots, all with patient "0" and name "vide" until booked.
            Assert.Equal(52, g.RowCount);
            Assert.Equal("25/03/2024 08:00", g.Rows[0].Cells[1].Value);
            Assert.Equal("25/03/2024 20:45", g.Rows[51].Cells[1].Value);
            Assert.Equal("0", g.Rows[51].Cells[2].Value.ToString());
            Assert.Equal("vide", g.Rows[51].Cells[3].Value);
            f.Close();
        }

        [Fact]
        public void RechercherRemplitNomEtTelephone()
        {
            FormRdv f = JourneeGeneree();
            Ecran.Saisir(f, "txt_id_pat", "7");
            Ecran.Cliquer(f, "btn_rechercher");
            Assert.Equal("Ben Ali Salah", ((Control)Ecran.Champ(f, "txt_nom")).Text);
            Assert.Equal("0600000007", ((Control)Ecran.Champ(f, "txt_tel")).Text);
            f.Close();
        }

        [Fact]
        public void RechercherUnIdInconnuLeDit()
        {
            FormRdv f = JourneeGeneree();
            Ecran.Saisir(f, "txt_id_pat", "99");
            Ecran.Cliquer(f, "btn_rechercher");
            // An unknown id produces exactly this one message and nothing else.
            Assert.Equal(new[] { "Patient inexistant, vérifiez l'ID saisi !!!" }, Ecran.Messages);
            f.Close();
        }

        [Fact]
        public void ListeDeValeursTrouveLePatientParSonIdentifiant()
        {
            FormRdv f = JourneeGeneree();
            // A second patient is present so the picker has more than one candidate. Filtering on
            // "P007" is what makes row 0 of the picker resolve to patient 7.
            Ecran.Executer("insert into patient (id_pat, identifiant, nom_prenom) values (8, 'P008', 'Abidi Sami')");
            Ecran.QuandOuvert<FormFiltrePatient>(p =>
            {
                DataGridView g = (DataGridView)Ecran.Champ(p, "lst_patient");
                g.CurrentCell = g.Rows[0].Cells[0];
                // Clicking column 0 of the first row fills the planner's id, name and phone from
                // the chosen patient.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(g, new object[] { new DataGridViewCellEventArgs(0, 0) });
            });
            Ecran.Saisir(f, "txt_identif", "P007");
            Ecran.Cliquer(f, "btn_liste_valeur");
            Assert.Equal("7", ((Control)Ecran.Champ(f, "txt_id_pat")).Text);
            Assert.Equal("Ben Ali Salah", ((Control)Ecran.Champ(f, "txt_nom")).Text);
            Assert.Equal("0600000007", ((Control)Ecran.Champ(f, "txt_tel")).Text);
            f.Close();
        }

        [Fact]
        public void AttribuerPuisLibererUnCreneau()
        {
            FormRdv f = JourneeGeneree();
            Reserver(f);
            DataGridView g = Grille(f, "lst_rdv", -1);
            Assert.Equal("7", g.Rows[0].Cells[2].Value);
            Assert.Equal("Ben Ali Salah", g.Rows[0].Cells[3].Value);
            Assert.Equal("0", g.Rows[2].Cells[2].Value);
            Assert.Equal("vide", g.Rows[2].Cells[3].Value);
            f.Close();
        }

        [Fact]
        public void AttribuerSansPatientNeReserveRien()
        {
            FormRdv f = JourneeGeneree();
            Grille(f, "lst_rdv", 0);
            Ecran.Cliquer(f, "btn_attribuer");
            // With no patient searched first, the slot keeps "vide".
            Assert.Equal("vide", Grille(f, "lst_rdv", -1).Rows[0].Cells[3].Value);
            f.Close();
        }

        [Fact]
        public void EnregistrerEcritLesCreneauxDuJour()
        {
            FormRdv f = JourneeGeneree();
            Reserver(f);
            Ecran.Cliquer(f, "btn_enregistrer");
            // All 52 slots are written, but the message counts one appointment, since only the
            // 08:00 booking survives Reserver. That row is stored with effectuer "Non".
            Assert.Equal("1 RDV enregistrés avec succés", Ecran.Messages[Ecran.Messages.Count - 1]);
            Assert.Equal(52L, Ecran.Valeur("select count(*) from rdv"));
            Assert.Equal("Ben Ali Salah|Non", Ecran.Valeur("select nom || '|' || effectuer from rdv where id_pat=7 and date_rdv='2024-03-25 08:00'"));
            f.Close();
        }

        [Fact]
        public void ImprimerProduitLePdfDesRendezVous()
        {
            FormRdv f = JourneeGeneree();
            Reserver(f);
            // The old PDF is removed first, so the %PDF check reads a file written by this click.
            // File.Delete does not throw when the file is absent.
            File.Delete("impression/rdv.pdf");
            Ecran.Cliquer(f, "btn_imp_prest");
            Assert.Equal(new[] { "Fichier XML généré avec succès" }, Ecran.Messages);
            XmlDocument xml = new XmlDocument();
            xml.Load("exportPDF.xml");
            Assert.Equal("7 Ben Ali Salah", xml.SelectSingleNode("/document/ligne[1]/mypat").InnerText);
            // Only the booked slot becomes a ligne node; free slots are not exported.
            Assert.Single(xml.SelectNodes("/document/ligne"));
            Assert.StartsWith("%PDF", File.ReadAllText("impression/rdv.pdf"));
            f.Close();
        }

        [Fact]
        public void ImprimerTitreLeJourDeLaGrille()
        {
            FormRdv f = JourneeGeneree();
            Reserver(f);
            ((DateTimePicker)Ecran.Champ(f, "calendrier")).Value = new DateTime(2024, 3, 26);
            Ecran.Cliquer(f, "btn_imp_prest");
            XmlDocument xml = new XmlDocument();
            xml.Load("exportPDF.xml");
            Assert.Equal("Rendez-vous Planifiés le 25/03/2024", xml.SelectSingleNode("/document/titres/titre").InnerText);
            f.Close();
        }

        static Process Modem(string port, string dossier)
        {
            // The script path is relative to the test run's working directory. The script receives
            // the port path and the folder where it drops received messages.
            Process modem = Process.Start(new ProcessStartInfo("sh", "../../../../stubs/Modem/modem.sh " + port + " " + dossier) { UseShellExecute = false });
            // Waits up to 50 × 100 ms, five seconds, for the script to create the port file before
            // the form tries to open it.
            for (int i = 0; i < 50 && !File.Exists(port); i++) Thread.Sleep(100);
            return modem;
        }

        [Fact]
        public void EnvoiSmsSansLigneChoisieLibereLePort()
        {
            string port = "/tmp/ttyMEDICUS_TEST", dossier = Path.Combine(Path.GetTempPath(), "sms-" + Guid.NewGuid().ToString("N"));
            Process modem = Modem(port, dossier);
            try
            {
                FormRdv f = JourneeGeneree();
                Ecran.Saisir(f, "txt_port", port);
                // With no current cell no slot is chosen. Sending must show one message and leave
                // the serial port closed, so the second send below can open it again.
                Grille(f, "lst_rdv", -1).CurrentCell = null;
                Ecran.Cliquer(f, "btn_sms");
                Assert.Single(Ecran.Messages);
                Assert.False(((SerialPort)Ecran.Champ(f, "serialPort")).IsOpen);
                Ecran.Messages.Clear();
                Reserver(f);
                Ecran.Cliquer(f, "btn_sms");
                string sms = Path.Combine(dossier, "sms-1.txt");
                // The message file appears only after the modem script has handled it, so the test
                // polls for up to five seconds before reading it.
                for (int i = 0; i < 50 && !File.Exists(sms); i++) Thread.Sleep(100);
                Assert.Equal(new[] { "OK, Message envoyé avec succès" }, Ecran.Messages);
                Assert.StartsWith("0600000007\n", File.ReadAllText(sms));
                f.Close();
            }
            finally
            {
                modem.Kill();
            }
        }

        [Fact]
        public void EnvoiSmsPasseParLeModem()
        {
            string port = "/tmp/ttyMEDICUS_TEST", dossier = Path.Combine(Path.GetTempPath(), "sms-" + Guid.NewGuid().ToString("N"));
            Process modem = Modem(port, dossier);
            try
            {
                FormRdv f = JourneeGeneree();
                Reserver(f);
                Ecran.Saisir(f, "txt_port", port);
                Ecran.Cliquer(f, "btn_sms");
                string sms = Path.Combine(dossier, "sms-1.txt");
                for (int i = 0; i < 50 && !File.Exists(sms); i++) Thread.Sleep(100);
                Assert.Equal(new[] { "OK, Message envoyé avec succès" }, Ecran.Messages);
                // The SMS body is the phone number, then the confirmation with the slot's date and
                // time, then the practice name and phone, each separated by a newline.
                Assert.Equal("0600000007\nNous Confirmons votre Rendez-vous pour le 25/03/2024 08:00\nCabinet Dr Praticien\n0537000000", File.ReadAllText(sms));
                f.Close();
            }
            finally
            {
                modem.Kill();
            }
        }

        [Fact]
        public void SalleAttentePuisConsultationDUnPatientSansRdv()
        {
            Ecran.Initialiser();
            FormSalleAttente f = Ecran.Ouvrir(new FormSalleAttente());
            Ecran.Saisir(f, "txt_nom", "Passant");
            Ecran.Cliquer(f, "btn_new_pat");
            Ecran.Cliquer(f, "btn_attribuer");
            DataGridView attente = (DataGridView)Ecran.Champ(f, "lst_salle_attente");
            // A patient entered without an appointment gets id "-1" and has "(Sans RDV)" appended
            // to the name.
            Assert.Equal("-1", attente.Rows[0].Cells[1].Value);
            Assert.Equal("Passant (Sans RDV)", attente.Rows[0].Cells[2].Value);
            attente.CurrentCell = attente.Rows[0].Cells[0];
            // btn_liberer moves the selected waiting patient into consultation. The waiting list
            // becomes empty and the consultation fields take over the name and id.
            Ecran.Cliquer(f, "btn_liberer");
            Assert.Equal(0, attente.RowCount);
            Assert.Equal("Passant (Sans RDV)", ((Control)Ecran.Champ(f, "txt_en_consult")).Text);
            Assert.Equal("-1", ((Control)Ecran.Champ(f, "txt_id_pat_cons")).Text);
            f.Close();
        }

        // The update is Access SQL that PostgreSQL refuses: its error alone is shown and the
        // patient stays in consultation.
        [Theory]
        [InlineData("btn_sms")]
        [InlineData("btn_non_effc")]
        public void MarquerRefuseNAnnoncePasDeSucces(string bouton)
        {
            Ecran.Initialiser();
            FormSalleAttente f = Ecran.Ouvrir(new FormSalleAttente());
            Ecran.Saisir(f, "txt_nom", "Passant");
            Ecran.Cliquer(f, "btn_new_pat");
            Ecran.Cliquer(f, "btn_attribuer");
            DataGridView attente = (DataGridView)Ecran.Champ(f, "lst_salle_attente");
            attente.CurrentCell = attente.Rows[0].Cells[0];
            Ecran.Cliquer(f, "btn_liberer");
            Ecran.Cliquer(f, bouton);
            Assert.Single(Ecran.Messages);
            Assert.Equal("Passant (Sans RDV)", ((Control)Ecran.Champ(f, "txt_en_consult")).Text);
            f.Close();
        }
    }
}
