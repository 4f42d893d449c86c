/*
 * Holds every appearance setting for the graph drawing and the application in one mutable object.
 * OknoProjektu keeps a single instance, hands it to the appearance dialog, to the drawing code and
 * to the branch and bound thread, and reads its flags when it computes and shows results. So a
 * change made in one of those places is seen by all the others.
 */
using System.Drawing;

namespace DiplomovaPrace
{
	/// <summary>
	/// Nastavení vzhledu grafu a aplikace (barvy, písma, velikosti, zobrazované údaje)
	/// </summary>
	public class NastaveniVzhled
	{
		/// <summary>
		/// Colours come in pairs, Barva1 and Barva2, one pair for each kind of element. The kinds
		/// are plain and nearest nodes, plain, nearest and critical activities, dummy activities,
		/// reserves and dependencies, and the critical and dummy variants of these.
		/// </summary>
		public Color Barva1Vrchol = Color.White, Barva2Vrchol = Color.LightSkyBlue;
		public Color Barva1NejUzel = Color.White, Barva2NejUzel = Color.Orange;
		public Color Barva1Hrana = Color.Gray, Barva2Hrana = Color.Black;
		public Color Barva1NejHrana = Color.Yellow, Barva2NejHrana = Color.Orange;
		public Color Barva1KritickaHrana = Color.Salmon, Barva2KritickaHrana = Color.Red;
		public Color Barva1FiktivniHrana = Color.LightGray, Barva2FiktivniHrana = Color.Gray;
		public Color Barva1FiktivniKritickaHrana = Color.Pink, Barva2FiktivniKritickaHrana = Color.IndianRed;
		public Color Barva1Rezerva = Color.PaleGreen, Barva2Rezerva = Color.Green;
		public Color Barva1Zavislost = Color.LightBlue, Barva2Zavislost = Color.Blue;
		public Color Barva1KritickaZavislost = Color.Salmon, Barva2KritickaZavislost = Color.DarkRed;
		public Color Barva1FiktivniZavislost = Color.LightGray, Barva2FiktivniZavislost = Color.DimGray;
		public Color Barva1FiktivniKritickaZavislost = Color.Pink, Barva2FiktivniKritickaZavislost = Color.Maroon;

		/// <summary>
		/// These brushes and fonts are created once for each instance and shared by every drawing
		/// call that receives this object.
		/// </summary>
		public SolidBrush BarvaPismaHrana = new SolidBrush(Color.Black);
		public SolidBrush BarvaPismaVrchol = new SolidBrush(Color.Black);
		public Font HranaFont = new Font(FontFamily.GenericSansSerif, 8);
		public Font PismoFont = new Font(FontFamily.GenericSansSerif, 8);

		/// <summary>Měřítko textu popisu činnosti</summary>
		public int Meritko = 1;
		/// <summary>Zvětšení kresby grafu</summary>
		public float ZoomTest = 1;
		/// <summary>Velikost uzlu 0..15</summary>
		public int Velikost = 12;
		/// <summary>Tvar uzlu: 0 kruh, 1 elipsa, 2 obdélník</summary>
		public int Tvar = 0;
		/// <summary>Tloušťka hrany 1..15</summary>
		public int Tloustka = 2;
		/// <summary>Tloušťka závislosti 2..18 (sudá)</summary>
		public int Tloustka2 = 4;
		/// <summary>Popis činnosti: 0 název, 1 zkratka, 2 nic</summary>
		public int PopisCinnosti = 0;
		/// <summary>0 název a časy, 1 jen název</summary>
		public int ZobrazeniInformaci = 0;

		/// <summary>
		/// FixedInfo puts the hover box in the top right corner of the graph panel instead of
		/// beside the item. VyukovyMod switches the critical path computation over to logging its
		/// steps.
		/// </summary>
		public bool FixedInfo = true;
		public bool GrafickyPostup = false;
		public bool VyukovyMod = false;
		public bool ZobrazitCinnostOhodnoceni = true;
		public bool ZobrazitGrid = false;
		public bool ZobrazitRezervy = false;
		public bool ZobrazitUzelCasy = true;
		public bool ZobrazitUzelNazev = true;
		public bool ZobrazitVsechnaReseni = false;
		public bool ZobrazitZavislosti = false;
		/// <summary>
		/// This unit text is added after activity durations in the hover box and after renewable
		/// resource usage in the results.
		/// </summary>
		public string Jednotky = "dny";
	}
}
