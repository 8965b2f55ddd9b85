/*
 * Data record of two long ids and a byte Id_mod_bio.
 */
namespace medicus
{
    public class Ligne_mod_bio
    {
        public long Id_presc { get; set; }

        public long Id_analyse { get; set; }

        public byte Id_mod_bio { get; set; }
    }
}
