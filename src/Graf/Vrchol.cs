/*
 * Models one graph vertex on top of ADTVrchol's key and successor/predecessor indexes, adding a
 * name, a canvas position, minimum and maximum times and their sigma values. Uloz and Nacti
 * persist the vertex as text lines or binary fields in one fixed order (key, name, maximum time,
 * X, Y), so both sides must change together, and the minimum time, sigmas and Kreslit are not
 * stored. VykresliUzel paints the node and its labels with GDI+, while KresliXorUzel draws a
 * reversible outline directly through GDI.
 */
using System;
using System.Drawing;
using System.IO;

namespace DiplomovaPrace
{
    /// <summary>
    /// Popisuje vrchol v grafu
    /// </summary>
    public class Vrchol : ADTVrchol
    {
        #region vlastnosti
        /// <summary>
        /// Centre of the node in drawing coordinates; shapes and labels are laid out around this
        /// point.
        /// </summary>
        int souradniceX = 0;
        int souradniceY = 0;
        bool kreslit = false;
        string nazev;
        /// <summary>
        /// Shown left (minimum) and right (maximum) of the node when times are displayed; only the
        /// maximum is saved, and ToString labels it as the valuation.
        /// </summary>
        double minimalniCas = 0;
        double maximalniCas = 0;
        /// <summary>
        /// Sigma values are drawn only under PERT valuation and are not saved, loaded or copied by
        /// Kopie.
        /// </summary>
        double sigmaMin = 0;
        double sigmaMax = 0;
        public double SigmaMax
        {
            get { return sigmaMax; }
            set { sigmaMax = value; }
        }

        public double SigmaMin
        {
            get { return sigmaMin; }
            set { sigmaMin = value; }
        }

        public double MinimalniCas
        {
            get { return minimalniCas; }
            set { minimalniCas = value; }
        }

        public bool Kreslit
        {
            get { return kreslit; }
            set { kreslit = value; }
        }

        /// <summary>
        /// Souradnice X
        /// </summary>
        public int SouradniceX
        {
            get { return souradniceX; }
            set { souradniceX = value; }
        }

        /// <summary>
        /// Souradnice Y
        /// </summary>
        public int SouradniceY
        {
            get { return souradniceY; }
            set { souradniceY = value; }
        }

        /// <summary>
        /// Nazev vrcholu
        /// </summary>
        public string Nazev
        {
            get { return nazev; }
            set { nazev = value; }
        }

        /// <summary>
        /// Ohotnoceni vrcholu
        /// </summary>
        public double MaximalniCas
        {
            get { return maximalniCas; }
            set { maximalniCas = value; }
        }
        #endregion

        #region konstruktory
        /// <summary>
        /// Every constructor passes an empty key to the base and overwrites it with SetKlic where a
        /// key is given; nazev stays null until set, and VykresliUzel reads its Length.
        /// </summary>
        public Vrchol()
            : base("")
        {
        }

        public Vrchol(string klic, string nazev, double maximalniCas, double minimalniCas)
            : base("")
        {
            this.Klic.SetKlic(klic);
            this.nazev = nazev;
            this.maximalniCas = maximalniCas;
            this.minimalniCas = minimalniCas;
        }

        public Vrchol(string klic)
            : base("")
        {
            this.Klic.SetKlic(klic);
        }

        /// <summary>
        /// Copies this vertex into an existing instance instead of returning a new one, including
        /// the successor/predecessor counts and first indexes, so the target points at the same
        /// edge positions; its sigma values are left as they were.
        /// </summary>
        public void Kopie(Vrchol kopieVrcholu)
        {
            kopieVrcholu.Klic.SetKlic(this.Klic.GetKlic());
            kopieVrcholu.Nazev = this.Nazev;
            kopieVrcholu.MaximalniCas = this.MaximalniCas;
            kopieVrcholu.MinimalniCas = this.MinimalniCas;
            kopieVrcholu.PocetNasledniku = this.PocetNasledniku;
            kopieVrcholu.PocetPredchudcu = this.PocetPredchudcu;
            kopieVrcholu.IndexPrvnihoNaslednika = this.IndexPrvnihoNaslednika;
            kopieVrcholu.IndexPrvnihoPredchudce = this.IndexPrvnihoPredchudce;
            kopieVrcholu.souradniceX = this.souradniceX;
            kopieVrcholu.souradniceY = this.SouradniceY;
            kopieVrcholu.Kreslit = this.Kreslit;
        }
        #endregion

        #region metody
        public override string ToString()
        {
            return "Klíč: " + Klic + " Název: " + nazev + " Ohodnocení: " +
                maximalniCas.ToString();
        }

        /// <summary>
        /// Ulozi objekt do souboru
        /// </summary>
        public void Uloz(StreamWriter sw)
        {
            Klic.Uloz(sw);
            sw.WriteLine(nazev);
            // Numbers are written in the current culture's format, which Double.TryParse in Nacti
            // also uses, so a file read under a different decimal separator can fail to parse.
            sw.WriteLine(maximalniCas);
            sw.WriteLine(souradniceX);
            sw.WriteLine(souradniceY);
        }

        /// <summary>
        /// Nacte objekt ze souboru
        /// </summary>
        public void Nacti(StreamReader sr)
        {
            string text;

            // Lines are read in the order Uloz wrote them; a missing line comes back as null,
            // fails TryParse and throws the same exception as malformed text.
            Klic.Nacti(sr);
            nazev = sr.ReadLine();
            text = sr.ReadLine();
            if (!Double.TryParse(text, out maximalniCas))
                throw new Exception("Chyba pří načítání ohodnocení vrcholu ze souboru");

            text = sr.ReadLine();
            if (!Int32.TryParse(text, out souradniceX))
                throw new Exception("Chyba pří načítání souřadnice X vrcholu ze souboru");

            text = sr.ReadLine();
            if (!Int32.TryParse(text, out souradniceY))
                throw new Exception("Chyba pří načítání souřadnice Y vrcholu ze souboru");
        }

        public void Uloz(BinaryWriter bw)
        {
            Klic.Uloz(bw);
            // BinaryWriter.Write throws on a null string, so nazev must be set before a binary
            // save.
            bw.Write(nazev);
            bw.Write(maximalniCas);
            bw.Write(souradniceX);
            bw.Write(souradniceY);
        }

        public void Nacti(BinaryReader br)
        {
            // Mirrors Uloz(BinaryWriter): length-prefixed name, 8-byte double, then two 4-byte
            // ints; a stream that ends early throws EndOfStreamException.
            Klic.Nacti(br);
            nazev = br.ReadString();
            maximalniCas = br.ReadDouble();
            souradniceX = br.ReadInt32();
            souradniceY = br.ReadInt32();
        }

        /// <summary>
        /// tvar picks the shape: 0 a circle, 1 a wide ellipse, 2 a wide rectangle, and any other
        /// value draws only the labels; ZobrazeniInformaci 0 shows the name and times, 1 only the
        /// name.
        /// </summary>
        public void VykresliUzel(Graphics g, Color c1, Color c2,
            int velikost, bool popis, Font pismoFont, int tvar, string typOhodnoceni, NastaveniVzhled nastaveni)
        {
            SolidBrush s = nastaveni.BarvaPismaVrchol;
            Rectangle rect;
            System.Drawing.Drawing2D.LinearGradientBrush p = null;
            int pocetZnaku = 0;

            // A zero or negative size draws nothing, not even the labels.
            if (velikost <= 0) return;

            // Size is doubled before use: velikost 5 gives a circle bounded by (x-10, y-10, 20,
            // 20), and for shapes 1 and 2 a 60 by 20 box centred on the node.
            velikost = velikost * 2;
            switch (tvar)
            {
                //---------------------------------------------------
                case 0:  //VYKRESLENI SKUTECNEHO UZLU
                    rect = new Rectangle(this.souradniceX - velikost, this.SouradniceY - velikost, velikost * 2, velikost * 2);
                    p = new System.Drawing.Drawing2D.LinearGradientBrush(rect, c1, c2,
                      System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);

                    g.FillEllipse(p, new Rectangle(this.souradniceX - velikost, this.SouradniceY - velikost,
                        velikost * 2, velikost * 2));
                    break;

                //--------------------------------------------------
                case 1: //VYKRESLENI ZACATEK NEBO KONEC
                    rect = new Rectangle(souradniceX - velikost * 3, SouradniceY - velikost, velikost * 6, velikost * 2);
                    p = new System.Drawing.Drawing2D.LinearGradientBrush(rect, c1, c2,
                      System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);

                    g.FillEllipse(p, new Rectangle(this.souradniceX - velikost * 3, this.SouradniceY - velikost,
                        velikost * 6, velikost * 2));

                    break;
                //--------------------------------------------------
                case 2:
                    rect = new Rectangle(souradniceX - velikost * 3, SouradniceY - velikost, velikost * 6, velikost * 2);
                    p = new System.Drawing.Drawing2D.LinearGradientBrush(rect, c1, c2,
                      System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);

                    g.FillRectangle(p, new Rectangle(this.souradniceX - velikost * 3, this.SouradniceY - velikost,
                        velikost * 6, velikost * 2));
                    break;
            }
            // The gradient brush is created for each call and disposed here; the text brush comes
            // from nastaveni and is left to it.
            if (p != null) p.Dispose();

            // Shifts the name left by half its character count times the font size to roughly
            // centre it above the node.
            pocetZnaku = nazev.Length / 2;
            if ((nastaveni.ZobrazeniInformaci == 0 || nastaveni.ZobrazeniInformaci == 1) && nastaveni.ZobrazitUzelNazev)
            {
                g.DrawString(nazev, pismoFont, s, new PointF(this.souradniceX - pocetZnaku * pismoFont.Size, this.SouradniceY - pismoFont.Size - 5));
            }

            if (nastaveni.ZobrazeniInformaci == 0 && nastaveni.ZobrazitUzelCasy)
            {
                string text = String.Format("{0:F2}", this.minimalniCas);
                pocetZnaku = text.Length;
                // The minimum is pushed left by its formatted length times the font size plus 5
                // pixels; the maximum starts 5 pixels right of centre.
                g.DrawString(text, pismoFont, s, new PointF(this.souradniceX - pismoFont.Size * pocetZnaku - 5, this.SouradniceY));
                text = String.Format("{0:F2}", this.maximalniCas);
                g.DrawString(text, pismoFont, s, new PointF(this.souradniceX + 5, this.SouradniceY));
            }

            // PERT sigmas go one line (font size plus 5) below the times, with the same left/right
            // layout.
            if (typOhodnoceni == "PERT" && nastaveni.ZobrazeniInformaci == 0 && nastaveni.ZobrazitUzelCasy)
            {
                string text = String.Format("{0:F2}", this.sigmaMin);
                pocetZnaku = text.Length;
                g.DrawString(text, pismoFont, s, new PointF(this.souradniceX - pismoFont.Size * pocetZnaku - 5, this.SouradniceY + pismoFont.Size + 5));
                text = String.Format("{0:F2}", this.SigmaMax);
                g.DrawString(text, pismoFont, s, new PointF(this.souradniceX + 5, this.SouradniceY + pismoFont.Size + 5));
            }
        }

        /// <summary>
        /// Draws a circle of radius velikost, not doubled as in VykresliUzel, with a NOT-XOR raster
        /// operation, so drawing it twice at the same place restores the original pixels.
        /// </summary>
        public void KresliXorUzel(Graphics g, SolidBrush s, int velikost)
        {
            // While the HDC is held, g must not be used for GDI+ drawing; the ReleaseHdc call at
            // the end is required.
            IntPtr myHdc = g.GetHdc();
            IntPtr penStyle = ApiGdi.CreatePen(ApiGdi.PS_SOLID, 2, ApiGdi.RGB(0, 0, 255));
            IntPtr oldPen = ApiGdi.SelectObject(myHdc, penStyle);
            IntPtr brush = ApiGdi.CreateSolidBrush(ApiGdi.RGB(140, 0, 0));
            IntPtr oldBrush = ApiGdi.SelectObject(myHdc, brush);

            int oldRop = ApiGdi.SetROP2(myHdc, ApiGdi.R2_NOTXORPEN);
            ApiGdi.Ellipse(myHdc, this.souradniceX - velikost, this.souradniceY - velikost,
                this.souradniceX + velikost, this.souradniceY + velikost);
            // The old pen and brush are selected back before the created ones are deleted, since
            // GDI objects should not be deleted while still selected into a DC; the raster mode is
            // restored as well.
            ApiGdi.SelectObject(myHdc, oldPen);
            ApiGdi.DeleteObject(penStyle);
            ApiGdi.SelectObject(myHdc, oldBrush);
            ApiGdi.DeleteObject(brush);
            ApiGdi.SetROP2(myHdc, oldRop);
            g.ReleaseHdc(myHdc);
        }
        #endregion
    }
}
