namespace medicus
{
    /// <summary>
    /// An id counter: one row per table that takes its ids from here.
    /// </summary>
    public class Compteur
    {
        public int Id_compteur { get; set; }
        public long Compteur_table { get; set; }

        public Compteur(int id_compteur)
        {
            Id_compteur = id_compteur;
        }
    }
}
