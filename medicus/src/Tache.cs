namespace medicus
{
    /// <summary>
    /// A task: one menu item that a profile may be granted.
    /// </summary>
    public class Tache
    {
        public long Id_tache { get; set; }
        public string Libelle_tache { get; set; }
        public string Description { get; set; }
    }
}
