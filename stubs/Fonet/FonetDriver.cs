// STAND-IN for the FO.NET library (Fonet.FonetDriver), which no package registry serves.
// It keeps the two members the screens call and hands the XSL-FO to PDF work to
// Debian's Apache FOP program (`fop`), which must be on the PATH.
using System;
using System.Diagnostics;
using System.IO;

namespace Fonet
{
    public class FonetDriver
    {
        public static FonetDriver Make()
        {
            return new FonetDriver();
        }

        // Renders the XSL-FO file foFile into the PDF file pdfFile.
        public void Render(string foFile, string pdfFile)
        {
            string fo = Path.GetFullPath(foFile.Replace('\\', '/'));
            string pdf = Path.GetFullPath(pdfFile.Replace('\\', '/'));
            Directory.CreateDirectory(Path.GetDirectoryName(pdf));
            ProcessStartInfo info = new ProcessStartInfo("fop", "-q -fo \"" + fo + "\" -pdf \"" + pdf + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            using (Process fop = Process.Start(info))
            {
                string erreur = fop.StandardError.ReadToEnd();
                fop.WaitForExit();
                if (fop.ExitCode != 0)
                    throw new InvalidOperationException("fop : " + erreur);
            }
        }
    }
}
