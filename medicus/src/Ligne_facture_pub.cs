/*
 * Three long ids; Num_fact here is a long, not a string.
 */
namespace medicus
{
    public class Ligne_facture_pub
    {
        public long Id_ligne { get; set; }

        public long Num_fact { get; set; }

        public long Id_prest { get; set; }
    }
}
