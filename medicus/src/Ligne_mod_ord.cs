/*
 * Data record of a long id, two strings and a byte id.
 */
namespace medicus
{
    public class Ligne_mod_ord
    {
        public long Id_presc { get; set; }

        public string Id_med { get; set; }

        public string Lib_posologie { get; set; }

        public byte Id_mod_ord { get; set; }
    }
}
