using System;

namespace medicus
{
    /// <summary>
    /// A transfer received from an insurance body.
    /// </summary>
    public class Virement
    {
        public long Id_op { get; set; }
        public DateTime Date_op { get; set; }
        public string Ref_op { get; set; }
        public float Montant_op { get; set; }
        public int Code_org { get; set; }
    }
}
