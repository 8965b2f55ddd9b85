using System;

namespace medicus
{
    /// <summary>
    /// A consultation invoice of an entity for one month.
    /// </summary>
    public class Facture
    {
        public long Id_fact { get; set; }
        public string Num_fact { get; set; }
        public DateTime Date_fact { get; set; }
        public string Mois_ref_fact { get; set; }
        public DateTime Date_dep_fact { get; set; }
        public int Code_ent { get; set; }
    }
}
