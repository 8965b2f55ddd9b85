using System;

namespace medicus
{
    /// <summary>
    /// An invoice of services that no insurer covers.
    /// </summary>
    public class Facture_pub
    {
        public long Num_fact { get; set; }
        public DateTime Date_fact { get; set; }
        public long Id_pat { get; set; }
    }
}
