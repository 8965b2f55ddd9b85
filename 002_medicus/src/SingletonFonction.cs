// EMPTY: placeholder until its issue writes it.
namespace medicus
{
    public sealed class SingletonFonction
    {
        public static SingletonFonction Instance { get; } = new SingletonFonction();

        public string formatlit(string montant, string unite, string sous_unite) { return ""; }
    }
}
