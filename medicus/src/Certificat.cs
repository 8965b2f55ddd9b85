using System;

namespace medicus
{
    /// <summary>
    /// A medical certificate; the order is the one the certificate grid reads.
    /// </summary>
    public class Certificat
    {
        public int Id_cert { get; set; }
        public DateTime Date_cert { get; set; }
        public DateTime Debut_cert { get; set; }
        public DateTime Fin_cert { get; set; }
        public string Mention_cert { get; set; }
        public long Id_pat { get; set; }
    }
}
