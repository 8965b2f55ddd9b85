/*
 * Data record holding three long identifiers, with no logic or validation.
 */
namespace medicus
{
    public class Ligne_examen_bio
    {
        public long Id_ligne_ex_bio { get; set; }

        public long Id_analyse { get; set; }

        public long Id_ex_bio { get; set; }
    }
}
