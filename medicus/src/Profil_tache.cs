namespace medicus
{
    /// <summary>
    /// Links a profile to one of its tasks.
    /// </summary>
    public class Profil_tache
    {
        public byte Id_profil { get; set; }
        public long Id_tache { get; set; }
    }
}
