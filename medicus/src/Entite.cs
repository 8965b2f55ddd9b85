namespace medicus
{
    /// <summary>
    /// A body whose members a convention covers.
    /// </summary>
    public class Entite
    {
        public int Code_ent { get; set; }
        public string Libelle_ent { get; set; }
        public string Code_conv { get; set; }
    }
}
