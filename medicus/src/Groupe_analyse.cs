/*
 * Plain data holder pairing a byte identifier with a label string, without logic.
 */
namespace medicus
{
    public class Groupe_analyse
    {
        public byte Id_gr_analyse { get; set; }

        public string Lib_gr_analyse { get; set; }
    }
}
