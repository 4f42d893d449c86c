using System;
using System.Collections;
using System.IO;

namespace DiplomovaPrace
{
	/// <summary>
	/// Typy hran (DataHrana.Typ), jak je rozlišuje kreslení grafu: 0 činnost, 1 rezerva,
	/// 2 fiktivní činnost, 3 závislost, 4 fiktivní závislost
	/// </summary>
	public static class TypHrany
	{
		public const int Normalni = 0;
		public const int Fiktivni = 2;
	}

	/// <summary>
	/// Hrana určená dvojicí klíčů vrcholů (protějšek ADTVrchol)
	/// </summary>
	public class ADTHrana
	{
		protected KlicVrchol vrchol1 = new KlicVrchol("");
		protected KlicVrchol vrchol2 = new KlicVrchol("");

		public ADTHrana() {}

		public ADTHrana(string klic1, string klic2)
		{
			vrchol1 = new KlicVrchol(klic1);
			vrchol2 = new KlicVrchol(klic2);
		}

		public KlicVrchol Vrchol1
		{
			get { return vrchol1; }
			set { vrchol1 = value; }
		}
		public KlicVrchol Vrchol2
		{
			get { return vrchol2; }
			set { vrchol2 = value; }
		}
	}

	/// <summary>
	/// Činnost projektu - hrana s daty (název, doba trvání, odhady a, m, b, zdroje)
	/// </summary>
	public class Hrana : ADTHrana
	{
		private DataHrana data = new DataHrana();
		private bool kreslit = false;
		private System.Drawing.Point stred;

		public Hrana() {}

		public Hrana(KlicVrchol v1, KlicVrchol v2)
			: base(v1.GetKlic(), v2.GetKlic())
		{
		}

		public DataHrana Data
		{
			get { return data; }
		}
		public bool Kreslit
		{
			get { return kreslit; }
			set { kreslit = value; }
		}
		public System.Drawing.Point Stred
		{
			get { return stred; }
		}

		public void NastavStred(System.Drawing.Point stred)
		{
			this.stred = stred;
		}

		/// <summary>
		/// Zkopíruje data činnosti (ne klíče vrcholů) do cílové hrany
		/// </summary>
		public void Kopie(Hrana kopieHrany)
		{
			kopieHrany.Data.Nazev = data.Nazev;
			kopieHrany.Data.Zkratka = data.Zkratka;
			kopieHrany.Data.Info = data.Info;
			kopieHrany.Data.Typ = data.Typ;
			kopieHrany.Data.Ohodnoceni = data.Ohodnoceni;
			kopieHrany.Data.A = data.A;
			kopieHrany.Data.M = data.M;
			kopieHrany.Data.B = data.B;
			kopieHrany.Data.zdrojeHrany.Clear();
			foreach (ZdrojHrany z in data.zdrojeHrany)
				kopieHrany.Data.zdrojeHrany.Add(new ZdrojHrany(z.Nazev, z.Spotreba));
		}

		/// <summary>
		/// Přidá zdroj činnosti; vrací 1, má-li činnost již zdroj tohoto názvu, jinak 0
		/// </summary>
		public int PridejZdroj(ZdrojHrany zdroj)
		{
			if (data.zdrojeHrany.Najdi(zdroj, 0) >= 0) return 1;
			data.zdrojeHrany.Add(zdroj);
			return 0;
		}

		/// <summary>
		/// Odebere zdroj činnosti podle názvu; vrací 0 po odebrání, 1 nebyl-li nalezen
		/// </summary>
		public int OdeberZdroj(ZdrojHrany zdroj)
		{
			int index = data.zdrojeHrany.Najdi(zdroj, 0);
			if (index < 0) return 1;
			data.zdrojeHrany.RemoveAt(index);
			return 0;
		}

		public override string ToString()
		{
			return vrchol1.GetKlic() + " - " + vrchol2.GetKlic() + " " + data.Nazev;
		}

		#region Ukladani a nacitani
		public void Uloz(StreamWriter sw)
		{
			vrchol1.Uloz(sw);
			vrchol2.Uloz(sw);
			sw.WriteLine(data.Nazev);
			sw.WriteLine(data.Zkratka);
			sw.WriteLine(data.Typ);
			sw.WriteLine(data.Ohodnoceni);
			sw.WriteLine(data.A);
			sw.WriteLine(data.M);
			sw.WriteLine(data.B);
			data.zdrojeHrany.Uloz(sw);
		}

		public void Nacti(StreamReader sr)
		{
			vrchol1.Nacti(sr);
			vrchol2.Nacti(sr);
			data.Nazev = sr.ReadLine();
			data.Zkratka = sr.ReadLine();
			int typ;
			if (!Int32.TryParse(sr.ReadLine(), out typ))
				throw new Exception("Chyba pří načítání typu hrany ze souboru");
			data.Typ = typ;
			double[] hodnoty = new double[4];
			for (int i = 0; i < hodnoty.Length; i++)
				if (!Double.TryParse(sr.ReadLine(), out hodnoty[i]))
					throw new Exception("Chyba pří načítání ohodnocení hrany ze souboru");
			data.Ohodnoceni = hodnoty[0];
			data.A = hodnoty[1];
			data.M = hodnoty[2];
			data.B = hodnoty[3];
			data.zdrojeHrany.Nacti(sr);
		}

		public void Uloz(BinaryWriter bw)
		{
			vrchol1.Uloz(bw);
			vrchol2.Uloz(bw);
			bw.Write(data.Nazev);
			bw.Write(data.Zkratka);
			bw.Write(data.Typ);
			bw.Write(data.Ohodnoceni);
			bw.Write(data.A);
			bw.Write(data.M);
			bw.Write(data.B);
			data.zdrojeHrany.Uloz(bw);
		}

		public void Nacti(BinaryReader br)
		{
			vrchol1.Nacti(br);
			vrchol2.Nacti(br);
			data.Nazev = br.ReadString();
			data.Zkratka = br.ReadString();
			data.Typ = br.ReadInt32();
			data.Ohodnoceni = br.ReadDouble();
			data.A = br.ReadDouble();
			data.M = br.ReadDouble();
			data.B = br.ReadDouble();
			data.zdrojeHrany.Nacti(br);
		}
		#endregion
	}

	/// <summary>
	/// Porovnává hrany podle dvojice klíčů (počáteční, koncový vrchol)
	/// </summary>
	public class CompareKlicHrana : IComparer
	{
		bool vzestupne;

		public CompareKlicHrana(bool vzestupne)
		{
			this.vzestupne = vzestupne;
		}

		public int Compare(object x, object y)
		{
			ADTHrana a = (ADTHrana)(vzestupne ? x : y), b = (ADTHrana)(vzestupne ? y : x);
			int vysledek = String.Compare(a.Vrchol1.GetKlic(), b.Vrchol1.GetKlic());
			if (vysledek == 0)
				vysledek = String.Compare(a.Vrchol2.GetKlic(), b.Vrchol2.GetKlic());
			return Math.Sign(vysledek);
		}
	}

	/// <summary>
	/// Seznam hran (následníci, předchůdci, kritická cesta)
	/// </summary>
	public class SeznamHran : SortedArrayList
	{
		public SeznamHran()
		{
			this.Comparer = new CompareKlicHrana(true);
		}

		/// <summary>
		/// Index 0: hledá hranu se stejnými klíči obou vrcholů
		/// </summary>
		public int Najdi(object value, int index)
		{
			if (index != 0) return -1;
			if (Comparer is CompareKlicHrana && Sorted)
				return IndexOf(value, Comparer);
			return Sekvencne(value, new CompareKlicHrana(true));
		}

		/// <summary>
		/// Odebere hranu se stejnými klíči; vrací 0 po odebrání, 1 nebyla-li nalezena
		/// </summary>
		public int OdeberHranu(Hrana hrana)
		{
			int index = Najdi(hrana, 0);
			if (index < 0) return 1;
			RemoveAt(index);
			return 0;
		}
	}

	/// <summary>
	/// Porovnává vrcholy topologického uspořádání podle klíče vrcholu
	/// </summary>
	public class CompareKlicTU : IComparer
	{
		bool vzestupne;

		public CompareKlicTU(bool vzestupne)
		{
			this.vzestupne = vzestupne;
		}

		public int Compare(object x, object y)
		{
			TopologickeUsporadaniVrchol a = (TopologickeUsporadaniVrchol)(vzestupne ? x : y), b = (TopologickeUsporadaniVrchol)(vzestupne ? y : x);
			return Math.Sign(String.Compare(a.Vrchol.Klic.GetKlic(), b.Vrchol.Klic.GetKlic()));
		}
	}

	/// <summary>
	/// Seznam vrcholů topologického uspořádání (protějšek PoleVrcholu)
	/// </summary>
	public class PoleTopologickeUsporadani : SortedArrayList
	{
		public PoleTopologickeUsporadani()
		{
			this.Comparer = new CompareKlicTU(true);
		}

		public int Najdi(object value, int index)
		{
			if (index != 0) return -1;
			if (Comparer is CompareKlicTU && Sorted)
				return IndexOf(value, Comparer);
			return Sekvencne(value, new CompareKlicTU(true));
		}
	}
}
