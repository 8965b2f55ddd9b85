/*
 * Records a patient's sound report. Start builds a timestamped .wav path under rapport in the
 * working directory and hands it to the Microphone. Stop ends the capture and publishes that path
 * in FicAudioRet for the caller. The field fichier carries the path from one button to the other,
 * so stop should follow start.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MelreNo;

namespace medicus
{
    /// <summary>
    /// Records a sound file for a patient (rapport\&lt;id_pat&gt;_&lt;date&gt;.wav) and returns its full
    /// path in FicAudioRet, or "" when nothing was recorded.
    /// </summary>
    public partial class FormEnregistrementAudio : Form
    {
        private long id_pat;
        private string fichier;
        /// <summary>
        /// A single Microphone per form, shared by both buttons.
        /// </summary>
        private Microphone micro = new Microphone();

        public string FicAudioRet { get; set; }

        public FormEnregistrementAudio(long id_pat)
        {
            InitializeComponent();
            this.id_pat = id_pat;
            // Starts empty, so closing without a completed stop returns "".
            FicAudioRet = "";
        }

        void Btn_demarrerClick(object sender, EventArgs e)
        {
            try
            {
                // Built from the current directory rather than the program folder. For patient 42
                // the path ends in rapport\42_ followed by 14 digits of local time and .wav.
                fichier = Directory.GetCurrentDirectory() + "\\rapport\\" + id_pat.ToString() + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".wav";
                micro.Demarrer(fichier);
                lbl_etat.Text = "Enregistrement en cours...";
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_arreterClick(object sender, EventArgs e)
        {
            try
            {
                micro.Arreter();
                // Set only after Arreter returns, so if it throws FicAudioRet keeps its earlier
                // value.
                FicAudioRet = fichier;
                lbl_etat.Text = "Enregistrement terminé : " + fichier;
            }
            catch (Exception ex)
            {
                Data.AfficherMessage(ex.Message, "err");
            }
        }

        void Btn_fermerClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
