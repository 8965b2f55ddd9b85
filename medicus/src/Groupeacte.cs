/*
 * Holds an integer identifier and a label string, each exposed through a property that reads and
 * writes its own private backing field with no checks.
 */
namespace medicus
{
    public class Groupeacte
    {
        /// <summary>
        /// Zero until set, as for any int field.
        /// </summary>
        private int id_gr_ac;

        private string libelle_gr_ac;

        public int Id_gr_ac
        {
            get
            {
                return this.id_gr_ac;
            }
            set
            {
                this.id_gr_ac = value;
            }
        }

        public string Libelle_gr_ac
        {
            get
            {
                return this.libelle_gr_ac;
            }
            set
            {
                this.libelle_gr_ac = value;
            }
        }
    }
}
