namespace medicus
{
    /// <summary>
    /// A convention signed with an insurance body.
    /// </summary>
    public class Convention
    {
        public string Code_conv { get; set; }
        public string Libelle_conv { get; set; }
        public int Code_org { get; set; }
    }
}
