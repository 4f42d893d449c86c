using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace DiplomovaPrace
{
	/// <summary>
	/// Summary description for ZdrojHrany.
	/// </summary>
	public class ZdrojHrany
	{
		

		#region Vlastnosti
		

		private string nazev;

		public string Nazev
		{
			get{ return nazev; }
			set{ nazev = value; }
		}

		private double spotreba;

		public double Spotreba
		{
			get{ return spotreba; }
			set{ spotreba = value; }
		}

		#endregion

		public ZdrojHrany()
		{

		}

		public ZdrojHrany(string nazev, double spotreba)
		{
			this.nazev = nazev;
			this.spotreba = spotreba;
		}

		public override string ToString()
		{
			return "Název: " + nazev + " Spotřeba: " + spotreba.ToString();
		}

		#region Ukladani

		public void Uloz( StreamWriter sw)
		{
			sw.WriteLine(nazev);
			sw.WriteLine(spotreba);
		}

		#endregion

		#region Nacitani

		public void Nacti(StreamReader sr)
		{
			nazev = sr.ReadLine();
			string s = sr.ReadLine();
			// The consumption line must parse as a double, otherwise loading stops with an
			// exception. Parsing uses the current culture, so a file written under a culture with
			// a decimal comma may not read back under one with a decimal point.
			if (!double.TryParse(s, out spotreba)) throw new Exception("Chyba pří načítání ze souboru - není double");
		}

		public void Uloz(BinaryWriter bw)
		{
			bw.Write(nazev);
			bw.Write(spotreba);
		}

		public void Nacti(BinaryReader br)
		{
			nazev = br.ReadString();
			spotreba = br.ReadDouble();
		}

		#endregion
	}


	public class CompareNazevZdrojHrany:IComparer
	{
		private bool vzestupne;

		public CompareNazevZdrojHrany(bool vzestupne)
		{
			this.vzestupne = vzestupne;
		}

		#region IComparer Members

		/// <summary>
		/// Descending order just swaps the arguments, so both orders use the same string
		/// comparison.
		/// </summary>
		public int Compare(object x, object y)
		{
			if (vzestupne)
				return String.Compare(((ZdrojHrany)x).Nazev, ((ZdrojHrany)y).Nazev);
			else
				return String.Compare(((ZdrojHrany)y).Nazev, ((ZdrojHrany)x).Nazev);
		}
		#endregion
	}

	
	public class CompareSpotreba:IComparer
	{
		private bool vzestupne;

		public CompareSpotreba(bool vzestupne)
		{
			this.vzestupne = vzestupne;
		}

		#region IComparer Members

		public int Compare(object x, object y)
		{
			if (vzestupne)
				return ((ZdrojHrany)x).Spotreba.CompareTo(((ZdrojHrany)y).Spotreba);
			else
				return ((ZdrojHrany)y).Spotreba.CompareTo(((ZdrojHrany)x).Spotreba);
		}

		#endregion
	}




	public class SeznamZdrojeHrany : SortedArrayList
	{

		/// <summary>
		/// A new list starts out ordered by name, ascending.
		/// </summary>
		public SeznamZdrojeHrany()
		{
			//pripoji komparator pro trideni podle nazvu
			this.Comparer = new CompareNazevZdrojHrany(true);
		}

		
		#region Ukladani a nacitani

		public void Uloz(StreamWriter sw)
		{

			// ulozi pocet zaznamu v seznamu
			sw.WriteLine(this.Count);

			// ulozi jednotlive zaznamy
			for (int i = 0; i < Count; i ++)
			{
				((ZdrojHrany)this[i]).Uloz(sw);
			}

		}

		/// <summary>
		/// Reads a count line, then two lines (name, consumption) per record, the layout
		/// Uloz(StreamWriter) writes. Records are appended to what the list already holds, and the
		/// returned count covers only this file.
		/// </summary>
		public int Nacti(StreamReader sr)
		{
			// nacte pocet zaznamu
			int pocet = int.Parse(sr.ReadLine());


			// nacte jednotlive zaznamy 
			for (int i = 0; i < pocet; i++)
			{
				ZdrojHrany z = new ZdrojHrany();
				z.Nacti(sr);
				this.Add(z);
			}

			// vrati pocet zaznamu nacteny v textovem souboru
			return pocet;
		}



		public void Uloz(BinaryWriter bw)
		{

			// ulozi pocet zaznamu v seznamu
			bw.Write(this.Count);

			// ulozi jednotlive zaznamy
			for (int i = 0; i < Count; i ++)
				((ZdrojHrany)this[i]).Uloz(bw);

		}

		/// <summary>
		/// Reads an Int32 count followed by a string and a double per record, the exact order
		/// Uloz(BinaryWriter) writes.
		/// </summary>
		public int Nacti(BinaryReader br)
		{
			// nacte pocet zaznamu
			int pocet = br.ReadInt32();


			// nacte jednotlive zaznamy 
			for (int i = 0; i < pocet; i++)
			{
				ZdrojHrany z = new ZdrojHrany();
				z.Nacti(br);
				this.Add(z);
			}

			// vrati pocet zaznamu nacteny v binarnim souboru
			return pocet;
		}

		#endregion

		/// <summary>
		/// Index 0 searches by name and index 1 by consumption; any other index returns -1. IndexOf
		/// with the comparer is used only when the list is sorted by that same key; otherwise the
		/// search is sequential.
		/// </summary>
		public int Najdi(object value, int index)
		{
			switch(index)
			{
				case 0:
					if(this.Comparer is CompareNazevZdrojHrany && this.Sorted)
					{
						// pro seznam serazeny podle nazvu se pouzije metoda IndexOf
						return this.IndexOf(value, this.Comparer);
					}
					// jinak se pouzije sekvencni hledani
					else return (Sekvencne(value, new CompareNazevZdrojHrany(true) ));
				case 1:
					if(this.Comparer is CompareSpotreba && this.Sorted)
					{
						// pro seznam serazeny podle spotreby se pouzije metoda IndexOf
						return this.IndexOf(value, this.Comparer);
					}
					// jinak se pouzije sekvencni hledani
					else return (Sekvencne(value, new CompareSpotreba(true) ));

				default:
					return -1;
			}
		}
		
	}
	
	/// <summary>
	/// Numbering follows the Windows GDI pen styles; dash and dot are valid only for pens one
	/// device unit wide or less.
	/// </summary>
	public enum PenStyles
	{
		PS_SOLID=0,//PS_SOLID Creates a solid pen.
		PS_DASH=1,//PS_DASH Creates a dashed pen. Valid only when the pen width is one or less in device units.
		PS_DOT=2//PS_DOT Creates a dotted pen. Valid only when the pen width is one or less in device units.
	}
}
