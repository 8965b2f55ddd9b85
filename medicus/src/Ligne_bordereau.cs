/*
 * Data record for one numbered line, carrying string references, a name, two float amounts and
 * long ids, with no logic or validation.
 */
namespace medicus
{
    public class Ligne_bordereau
    {
        public string Num_fact { get; set; }

        public long Num_ligne { get; set; }

        public string Num_fs { get; set; }

        public string Num_pec { get; set; }

        public string Identifiant { get; set; }

        public string Nom { get; set; }

        /// <summary>
        /// Montant and Montant_reg are single-precision floats, so amounts keep only about seven
        /// significant digits.
        /// </summary>
        public float Montant { get; set; }

        public long Id_br { get; set; }

        public string Paye { get; set; }

        public long Id_op { get; set; }

        public float Montant_reg { get; set; }
    }
}
