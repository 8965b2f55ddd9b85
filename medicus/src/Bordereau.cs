using System;

namespace medicus
{
    /// <summary>
    /// A bordereau: the PEC services of an entity for one month.
    /// </summary>
    public class Bordereau
    {
        public long Id_br { get; set; }
        public string Num_br { get; set; }
        public DateTime Date_br { get; set; }
        public string Mois_ref_br { get; set; }
        public DateTime Date_dep_br { get; set; }
        public int Code_ent { get; set; }
    }
}
