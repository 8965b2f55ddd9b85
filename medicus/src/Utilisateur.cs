namespace medicus
{
    /// <summary>
    /// A user of the program with the profile that sets his rights.
    /// </summary>
    public class Utilisateur
    {
        public long Id_user { get; set; }
        public string Nom_user { get; set; }
        public string Login { get; set; }
        public string Mot_passe { get; set; }
        public byte Id_profil { get; set; }
    }
}
