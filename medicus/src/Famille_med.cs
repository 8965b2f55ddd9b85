namespace medicus
{
    /// <summary>
    /// A family of medicines.
    /// </summary>
    public class Famille_med
    {
        public int Id_type_med { get; set; }
        public string Libelle_type_med { get; set; }
    }
}
