namespace medicus
{
    /// <summary>
    /// The tariff a convention negotiated for one act.
    /// </summary>
    public class Det_convention
    {
        public long Id_det { get; set; }
        public string Code_conv { get; set; }
        public long Id_act { get; set; }
        public float Tarif_conv { get; set; }
    }
}
