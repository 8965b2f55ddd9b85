namespace medicus
{
    /// <summary>
    /// A medical act with its public tariff.
    /// </summary>
    public class Acte
    {
        public long Id_act { get; set; }
        public string Libelle_act { get; set; }
        public float Tarif_act { get; set; }
        public int Id_gr_ac { get; set; }
    }
}
