// STAND-IN for a microphone (there is no sound device here): FormEnregistrementAudio records
// through it. Demarrer notes the file; Arreter writes one second of silence there as a WAV
// (PCM, 8 kHz, 8 bits, mono). Compiled into medicus.exe by a Compile line of medicus.csproj.
using System.IO;

namespace medicus
{
    public class Microphone
    {
        private string fichier;

        public void Demarrer(string fichier)
        {
            this.fichier = fichier;
        }

        public void Arreter()
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(fichier)))
            {
                w.Write("RIFF".ToCharArray()); w.Write(36 + 8000); w.Write("WAVEfmt ".ToCharArray());
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000);
                w.Write((short)1); w.Write((short)8); w.Write("data".ToCharArray()); w.Write(8000);
                for (int i = 0; i < 8000; i++) w.Write((byte)128);
            }
        }
    }
}
