/*
 * Basic graph types and the vertex list. A vertex finds its edges through the index of its first
 * predecessor and first successor plus their counts. DataHrana holds an activity's data,
 * VypocetPostup is an ordered list of text lines, and TopologickeUsporadaniVrchol pairs a vertex
 * with time values. PoleVrcholu is a sorted vertex list that saves to text or binary and can
 * search by key, name or latest time.
 */
namespace DiplomovaPrace {
	using System;
	using System.Collections;
	using System.IO;
	using System.Drawing;
	using System.Drawing.Drawing2D;

	public class ADTVrchol
	{
		/// <summary>
		/// -1 with a count of 0 means no edges. VysledkyBaB reads these as positions in the
		/// predecessor list, such as predchudci[IndexPrvnihoPredchudce].
		/// </summary>
		protected int indexPrvnihoPredchudce = -1;
		protected int pocetPredchudcu = 0;
		protected int indexPrvnihoNaslednika = -1;
		protected int pocetNasledniku = 0;
		protected KlicVrchol klic;
		
		/// <summary>
		/// With this constructor, klic stays null until it is set.
		/// </summary>
		public ADTVrchol() {}

		public ADTVrchol(string klic)
		{
			this.klic = new KlicVrchol(klic);
		}


		public int IndexPrvnihoPredchudce
		{
			get { return indexPrvnihoPredchudce; }
			set { indexPrvnihoPredchudce = value; }
		}
		public int PocetPredchudcu
		{
			get { return pocetPredchudcu; }
			set { pocetPredchudcu = value; }
		}
		public int IndexPrvnihoNaslednika
		{
			get { return indexPrvnihoNaslednika; }
			set { indexPrvnihoNaslednika = value; }
		}
		public int PocetNasledniku
		{
			get { return pocetNasledniku; }
			set { pocetNasledniku = value; }
		}

		public KlicVrchol Klic
		{
			get { return klic; }
			set { klic = value; }
		}
	}

	public class ImplicitComparer : IComparer
	{
		public int Compare(Object x, Object y)
		{
			// The first argument must implement IComparable, or the cast throws
			// InvalidCastException.
			return ((IComparable) x).CompareTo(y);
		}
	}

	public class DataHrana
	{
		private double rC = 0;
		private double rV = 0;
		private double rN = 0;
		private int typ = 0;
		private string nazev = "";
		private string zkratka = "";
		private string info = "";
		/// <summary>
		/// This list is a public field. Hrana.Kopie refills it with new entries.
		/// </summary>
		public SeznamZdrojeHrany zdrojeHrany = new SeznamZdrojeHrany();
		private double dokonceno = 0;
		/// <summary>
		/// Vykonano is printed as the length of each step in a branch and bound solution.
		/// </summary>
		private double vykonano = 0;
		/// <summary>
		/// Ohodnoceni is the duration used by the computations. For PERT it is overwritten by (A +
		/// 4M + B) / 6.
		/// </summary>
		private double ohodnoceni = 0; 
		private double docasneOhodnoceni = 0;	
		private double a = 0;
		private double b = 0;
		private double m = 0;
		private KlicVrchol predKlic = null;
		public ADTHrana[] poleHran;

		public string Zkratka
		{
			get { return zkratka; }
			set { zkratka = value; }
		}
		public string Info
		{
			get { return info; }
			set { info = value; }
		}
		public double M
		{
			get { return m; }
			set { m = value; }
		}
		public double B
		{
			get { return b; }
			set { b = value; }
		}
		public double A
		{
			get { return a; }
			set { a = value; }
		}
		public KlicVrchol PredKlic
		{
			get { return predKlic; }
			set { predKlic = value;}
		}
		public int Typ
		{
			get { return typ; }
			set { typ = value; }
		}
		public double RN
		{
			get { return rN; }
			set { rN = value; }
		}
		public double RV
		{
			get { return rV; }
			set { rV = value;}
		}
		public double RC
		{
			get { return rC;}
			set { rC = value; }
		}
		public ADTHrana[] PoleHran
		{
			get { return poleHran; }
			set { poleHran = value; }
		}
		public double DocasneOhodnoceni
		{
			get { return docasneOhodnoceni; }
			set { docasneOhodnoceni = value; }
		}
		public double Vykonano
		{
			get { return vykonano; }
			set { vykonano = value; }
		}
		public double Dokonceno
		{
			get { return dokonceno; }
			set { dokonceno = value; }
		}
		public double Ohodnoceni
		{
			get { return ohodnoceni; }
			set { ohodnoceni = value; }
		}
		public string Nazev
		{
			get { return nazev; }
			set { nazev = value; }
		}
	}

	public class VypocetPostup
	{
		private ArrayList vycetPostupu = new ArrayList();

		public ArrayList VycetPostupu
		{
			get
			{
				return vycetPostupu;
			}
			set
			{
				vycetPostupu = value;
			}
		}

		public void Vloz(string text)
		{
			vycetPostupu.Add(text);
		}
		/// <summary>
		/// Prepending lets a path walked from its end back to its start still read in forward
		/// order.
		/// </summary>
		public void VlozNaZacatek(string text)
		{
			vycetPostupu.Insert(0,text);
		}
	
		public void Vycisti()
		{
			VycetPostupu.Clear();
		}
	}

	public class TopologickeUsporadaniVrchol
	{
		private Vrchol vrchol;
		private int ohodnoceniC = 0;
		/// <summary>
		/// It starts at negative infinity, below every finite time.
		/// </summary>
		private double ohodnoceniCasu = Double.NegativeInfinity;

		public TopologickeUsporadaniVrchol()
		{
			vrchol = new Vrchol();
		}

		public TopologickeUsporadaniVrchol(Vrchol vrchol)
		{
			this.vrchol = vrchol;
		}

		public Vrchol Vrchol
		{
			get { return vrchol; }
			set { vrchol = value; }
		}
		public int OhodnoceniC
		{
			get { return ohodnoceniC; }
			set { ohodnoceniC = value; }
		}
		public double CasoveOhodnoceni
		{
			get { return ohodnoceniCasu; }
			set { ohodnoceniCasu = value; }
		}
	}

	public class CompareKlic : System.Collections.IComparer
	{
		bool vzestupne;

		public CompareKlic(bool vzestupne)
		{
			this.vzestupne = vzestupne;
		}

		public  int Compare(object x, object y)
		{
			// Descending order is made by swapping the arguments, not by negating the result.
			if (vzestupne)
				return String.Compare(((Vrchol)x).Klic.GetKlic(), 
								    ((Vrchol)y).Klic.GetKlic());
			else	
				return String.Compare(((Vrchol)y).Klic.GetKlic(), 
								      ((Vrchol)x).Klic.GetKlic());
		}
	}

	public class CompareNazev : System.Collections.IComparer
	{
		bool vzestupne;

		public CompareNazev(bool vzestupne)
		{
			this.vzestupne = vzestupne;
		}

		public  int Compare(object x, object y)
		{
			if (vzestupne)
				return String.Compare(((Vrchol)x).Nazev, 
								    ((Vrchol)y).Nazev);
			else	
				return String.Compare(((Vrchol)y).Nazev, 
								      ((Vrchol)x).Nazev);
		}
	}

	public class CompareOhodnoceni : System.Collections.IComparer
	{
		bool vzestupne;

		public CompareOhodnoceni(bool vzestupne)
		{
			this.vzestupne = vzestupne;
		}

		public  int Compare(object x, object y)
		{
			// These compare MaximalniCas, not an edge value.
			if (vzestupne)
				return ((Vrchol)x).MaximalniCas.CompareTo(((Vrchol)y).MaximalniCas);
			else	
				return ((Vrchol)y).MaximalniCas.CompareTo(((Vrchol)x).MaximalniCas);
		}
	}

	public class PoleVrcholu : SortedArrayList
	{
		public PoleVrcholu()
		{
			this.Comparer = new CompareKlic(true);
		}

		public void Uloz(StreamWriter sw)
		{
			// Text format: a line with the count, then each vertex in list order.
			sw.WriteLine(this.Count);
			for (int i = 0; i < this.Count; i++)
			{
				((Vrchol)this[i]).Uloz(sw);
			}
		}

		public int Nacti(StreamReader sr)
		{
			int pocet = 0;
			// A failed count parse or vertex read is rethrown as a bad format error with the cause
			// inside. Vertices added before the failure remain in the list.
			try
			{
				pocet = Int32.Parse(sr.ReadLine());

				for (int i = 0; i < pocet;i++)
				{
					Vrchol vrchol = new Vrchol();
					vrchol.Nacti(sr);
					this.Add(vrchol);
				}
			}
			catch (Exception e)
			{
				throw new Exception("Špatný formát souboru.", e);
			}

			return pocet;
		}

		public void Uloz(BinaryWriter bw)
		{
			bw.Write(this.Count);
			for (int i = 0; i < this.Count; i++)
			{
				((Vrchol)this[i]).Uloz(bw);
			}
		}

		/// <summary>
		/// Unlike the text version, this passes reader exceptions on unchanged.
		/// </summary>
		public int Nacti(BinaryReader br)
		{
			int pocet = br.ReadInt32();

			for (int i = 0; i < pocet; i++)
			{
				Vrchol vrchol = new Vrchol();
				vrchol.Nacti(br);
				this.Add(vrchol);
			}
			
			return pocet;
		}

		/// <summary>
		/// The index selects the field: 0 key, 1 name, 2 latest time, and anything else returns -1.
		/// The list's own comparer is used only when the list is sorted by that same field.
		/// Otherwise Sekvencne scans with a new ascending comparer.
		/// </summary>
		public int Najdi(object value, int index)
		{
			switch (index)
			{
				case 0:
					if (Comparer is CompareKlic && Sorted)
						return IndexOf(value, Comparer);
					else
						return Sekvencne(value, new CompareKlic(true));
					
				case 1:
					if (Comparer is CompareNazev && Sorted)
						return IndexOf(value, Comparer);
					else
						return Sekvencne(value, new CompareNazev(true));

				case 2:
					if (Comparer is CompareOhodnoceni && Sorted)
						return IndexOf(value, Comparer);
					else
						return Sekvencne(value, new CompareOhodnoceni(true));
					
				default:
					return -1;
			}
		}
	}
}
