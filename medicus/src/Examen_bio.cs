using System;

namespace medicus
{
    /// <summary>
    /// A lab exam asked for a patient, with its result.
    /// </summary>
    public class Examen_bio
    {
        public long Id_ex_bio { get; set; }
        public DateTime Date_ex_bio { get; set; }
        public string Resultat_ex_bio { get; set; }
        public long Id_pat { get; set; }
    }
}
