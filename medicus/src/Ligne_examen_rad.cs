/*
 * Data record of three long identifiers, shaped like Ligne_examen_bio.
 */
namespace medicus
{
    public class Ligne_examen_rad
    {
        public long Id_ligne_ex_rad { get; set; }

        public long Id_radio { get; set; }

        public long Id_ex_rad { get; set; }
    }
}
