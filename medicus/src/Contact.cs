namespace medicus
{
    /// <summary>
    /// A contact the reports can be mailed to.
    /// </summary>
    public class Contact
    {
        public long Id_cnt { get; set; }
        public string Nom_prenom { get; set; }
        public string Email { get; set; }
        public string Type_cnt { get; set; }
    }
}
