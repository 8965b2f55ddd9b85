namespace medicus
{
    /// <summary>
    /// A lab analysis and its group (ANALYSE is a reserved word of PostgreSQL, hence the name).
    /// </summary>
    public class Analyse_med
    {
        public long Id_analyse { get; set; }
        public string Libelle_analyse { get; set; }
        public byte Id_gr_analyse { get; set; }
    }
}
