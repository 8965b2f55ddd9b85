using System;

namespace medicus
{
    /// <summary>
    /// A radiology exam asked for a patient, with its result.
    /// </summary>
    public class Examen_rad
    {
        public long Id_ex_rad { get; set; }
        public DateTime Date_ex_rad { get; set; }
        public string Resultat_ex_rad { get; set; }
        public long Id_pat { get; set; }
    }
}
