using System;
using System.Globalization;

namespace medicus
{
	/// <summary>
	/// Shared helpers of the printouts: one instance.
	/// </summary>
	public sealed class SingletonFonction
	{
		static readonly string[] unites = { "zéro", "un", "deux", "trois", "quatre", "cinq", "six", "sept", "huit", "neuf", "dix",
			"onze", "douze", "treize", "quatorze", "quinze", "seize", "dix-sept", "dix-huit", "dix-neuf" };
		static readonly string[] dizaines = { "", "dix", "vingt", "trente", "quarante", "cinquante", "soixante", "soixante", "quatre-vingt", "quatre-vingt" };

		public static SingletonFonction Instance { get; } = new SingletonFonction();

		SingletonFonction() { }

		/// <summary>
		/// The amount (text of a number in the current culture) in French words, e.g. "225,5" gives
		/// "deux cent vingt-cinq Dirhams et cinquante Centimes"; no centimes part when they are 0.
		/// </summary>
		public string formatlit(string montant, string unite, string sous_unite)
		{
			decimal m = Math.Round(decimal.Parse(montant, NumberStyles.Float, CultureInfo.CurrentCulture), 2);
			long entier = (long)Math.Truncate(m);
			long centimes = (long)((m - entier) * 100);
			string s = Lettres(entier) + " " + unite;
			if (centimes > 0)
				s += " et " + Lettres(centimes) + " " + sous_unite;
			return s;
		}

		static string Lettres(long n)
		{
			if (n < 20)
				return unites[n];
			if (n < 100)
			{
				long d = n / 10, u = n % 10;
				// 70-79 and 90-99 are 60 or 80 followed by 10-19.
				if (d == 7 || d == 9)
					u += 10;
				if (u == 0)
					return d == 8 ? "quatre-vingts" : dizaines[d];
				if ((u == 1 || u == 11) && d < 8)
					return dizaines[d] + " et " + unites[u];
				return dizaines[d] + "-" + unites[u];
			}
			if (n < 1000)
			{
				long c = n / 100, r = n % 100;
				string s = c == 1 ? "cent" : unites[c] + " cent";
				if (r == 0)
					return c > 1 ? s + "s" : s;
				return s + " " + Lettres(r);
			}
			if (n < 1000000)
			{
				long k = n / 1000, r = n % 1000;
				// Before "mille", cent and vingt take no s: deux cent mille, quatre-vingt mille.
				string s = Lettres(k);
				if (s.EndsWith("cents") || s.EndsWith("vingts"))
					s = s.Substring(0, s.Length - 1);
				s = k == 1 ? "mille" : s + " mille";
				return r == 0 ? s : s + " " + Lettres(r);
			}
			long mi = n / 1000000, reste = n % 1000000;
			string t = Lettres(mi) + (mi > 1 ? " millions" : " million");
			return reste == 0 ? t : t + " " + Lettres(reste);
		}
	}
}
