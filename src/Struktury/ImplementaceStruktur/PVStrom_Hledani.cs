using System;
using System.Collections.Generic;
using DiplomovaPrace.Data;
using DiplomovaPrace.PVStromStruktura;
using DiplomovaPrace.Rozhrani;

namespace DiplomovaPrace.ImplementaceStruktur
{
    /// <summary>
    /// Vytvoreni PV stromu a jeho implementace pro dalsi zpracovani a analyzu
    /// </summary>
    class PVStrom_Hledani : PVStrom<Souradnice>, IStrukturyHledani
    {
        /// <summary>
        /// Postaveni PV stromu z daneho pole
        /// </summary>
        /// <param name="pole"> Vstupni pole prvku</param>
        public void Vybuduj(IEnumerable<Souradnice> pole)
        {
            // Builds over the given points; VybudujStrom in the base tree returns early on an
            // empty input.
            VybudujStrom(pole);
        }

        #region logika intervaloveho hledani

        /// <summary>
        /// Vyhledani prvku v PVStromu, ktere leží v danem intervalu ohraniceneho body xMin,xMax,yMax a yMin
        /// </summary>
        /// <param name="xMin"></param>
        /// <param name="xMax"></param>
        /// <param name="yMin"></param>
        /// <param name="yMax"></param>
        public IEnumerable<Souradnice> IntervalHledani(float xMin, float xMax, float yMax, float yMin)
        {
            List<Souradnice> polePrvku = new List<Souradnice>();

            // An empty tree gives an empty list, not null, unlike the circle and nearest searches.
            if (IsEmpty()) return polePrvku;

            rekurzIntervalHledani(xMin, xMax, yMin, yMax, Koren as PVSPrvek<Souradnice>, ref polePrvku);
            return polePrvku;
        }
        /// <summary>
        /// Rekurzivni vyhledani prvku v PVStromu, ktere leží v danem intervalu ohraniceneho body xMin,xMax,yMax a yMin
        /// </summary>
        /// <param name="xMin"></param>
        /// <param name="xMax"></param>
        /// <param name="yMin"></param>
        /// <param name="yMax"></param>
        /// <param name="prvek"> Aktualni prvek v rekurzivnim prohledavani </param>
        /// <param name="polePrvku"> Zastupny ekvivelent navratoveho pole </param>
        private void rekurzIntervalHledani(float xMin, float xMax, float yMin, float yMax, PVSPrvek<Souradnice> prvek, ref List<Souradnice> polePrvku)
        {
            // pokud je Y prvku mensi nez minimalni y podstromu nema smysl prohledavat
            if (prvek.Y.CompareTo(yMin) < 0)
                return;

            //kontrola zda node leží v danem intervalu a pripadne vlozeni do pole
            if (prvek.X.CompareTo(xMin) >= 0 && prvek.X.CompareTo(xMax) < 1 && prvek.Y.CompareTo(yMax) <= 0)
            {
                polePrvku.Add(prvek.Data);
            }

            // Left (X up to the median) is searched when the median is at least xMin, and right
            // only when it is at most xMax, so both are searched when the median falls inside the range.
            if (prvek.Median.CompareTo(xMin) >= 0)
            {
                if (prvek.LevyPotomek != null) rekurzIntervalHledani(xMin, xMax, yMin, yMax, prvek.LevyPotomek as PVSPrvek<Souradnice>, ref polePrvku);
            }
            if (prvek.Median.CompareTo(xMax) < 1)
            {
                if (prvek.PravyPotomek != null) rekurzIntervalHledani(xMin, xMax, yMin, yMax, prvek.PravyPotomek as PVSPrvek<Souradnice>, ref polePrvku);
            }
        }
        /// <summary>
        /// Vyhledani prvku v PVStromu v okoli daneho bodu s polomerem radius
        /// </summary>
        /// <param name="kX"> Souradnice x hledaneho bodu</param>
        /// <param name="kY"> Souradnice y hledaneho bodu </param>
        /// <param name="radius"> Polomer vyhledavani v okoli daneho bodu </param>
        public IEnumerable<Souradnice> IntervalHledani(float kX, float kY, float radius)
        {
            // An empty tree gives null here, so the caller's ToList would throw.
            if (IsEmpty()) return null;
            
            List<Souradnice> polePrvku = new List<Souradnice>();
            rekurzIntervalHledani(kX, kY, Koren as PVSPrvek<Souradnice>, radius, ref polePrvku);
            return polePrvku;
        }
        /// <summary>
        /// Rekurzivni vyhledani prvku v PVStromu v okoli daneho bodu s polomerem radius
        /// </summary>
        /// <param name="kX">Souradnice x hledaneho bodu</param>
        /// <param name="kY">Souradnice y hledaneho bodu</param>
        /// <param name="prvek"> Aktualni prvek v rekurzivnim vyhledani</param>
        /// <param name="radius">Polomer vyhledavani v okoli daneho bodu</param>
        /// <param name="polePrvku"> Zastupny ekvivalent navratove pole</param>
        private void rekurzIntervalHledani(float kX, float kY, PVSPrvek<Souradnice> prvek, float radius, ref List<Souradnice> polePrvku)
        {
            // The circle cannot reach below kY - radius, and every Y in this subtree is at most
            // this node's Y.
            if (prvek.Y.CompareTo(kY - radius) < 0)
                return;

            // Squared distance minus squared radius: for a point 3,4 from the center and radius 5,
            // 9 + 16 - 25 = 0, so it is included.
            double pomCislo = Math.Pow(((float)prvek.X - kX), 2) + Math.Pow(((float)prvek.Y - kY), 2) - Math.Pow(radius, 2);
            if (pomCislo <= 0)
            {
                polePrvku.Add(prvek.Data);
            }

            // The x-band kX ± radius bounds the circle, and a side is visited only if the median
            // allows it to overlap that band.
            if (prvek.Median.CompareTo(kX - radius) > 0)
            {
                if (prvek.LevyPotomek != null)
                {
                    rekurzIntervalHledani(kX, kY, prvek.LevyPotomek as PVSPrvek<Souradnice>, radius, ref polePrvku);
                }
            }
            if (prvek.Median.CompareTo(kX + radius) < 1)
            {
                if (prvek.PravyPotomek != null)
                {
                    rekurzIntervalHledani(kX, kY, prvek.PravyPotomek as PVSPrvek<Souradnice>, radius, ref polePrvku);
                }
            }
        }
        #endregion

        /// <summary>
        /// Vyhledani nejblizsiho bodu v PV strromu
        /// </summary>
        /// <param name="kX"> Souradnice x bodu, u ktereho se hledaji body </param>
        /// <param name="kY"> Souradnice y bodu, u ktereho se hledaji body </param>
        /// <returns></returns>
        public Souradnice VyhledejNejblizsiPrvek(float kX, float kY)
        {
            if (IsEmpty()) return null;
            
            // The starting point is replaced by the first node visited, since any distance beats
            // float.MaxValue.
            Souradnice nejblizsi = new Souradnice();
            float vzdalenost = float.MaxValue;
            rekuzNejblizsiPrvek(ref nejblizsi, Koren as PVSPrvek<Souradnice>, ref vzdalenost, kX, kY);
            return nejblizsi;
        }
        /// <summary>
        /// Rekurzivni vyhledani bodu, ktery je v nactene strukture nejbliz bodu s.
        /// </summary>
        /// <param name="nejblizsi"> Zastupna promenna pro ulozeni nejblizsiho bodu </param>
        /// <param name="prvek"> Aktualni prvek v rekurzivnim prohledavani </param>
        /// <param name="vzdalenost"> Minimalni vzdalenost v rekurzivnim prohledavani </param>
        /// <param name="bodX"> Souradnice x  bodu S</param>
        /// <param name="bodY"> Souradnice y  bodu S</param>
        private void rekuzNejblizsiPrvek(ref Souradnice nejblizsi, PVSPrvek<Souradnice> prvek, ref float vzdalenost, float bodX, float bodY)
        {
            // vzdalenost shrinks as closer points are found, so later subtrees are pruned more
            // often.
            if (prvek.Y.CompareTo(bodY - vzdalenost) < 0)
                return;
            var pomCislo = vratVzdalenost(bodX,bodY,(float)prvek.X,(float)prvek.Y);
            // Only a strictly smaller distance replaces the best, so among equally close points
            // the first one visited is kept.
            if (pomCislo < vzdalenost)
            {
                vzdalenost = pomCislo;
                nejblizsi = prvek.Data;
            }

            // zprava pokud je v okoli, vyhledej i zleva
            if (prvek.Median.CompareTo(bodX) > 0)
            {
                if (prvek.Median.CompareTo(bodX - vzdalenost) > 0)
                {
                    if (prvek.LevyPotomek != null)
                        rekuzNejblizsiPrvek(ref nejblizsi, prvek.LevyPotomek as PVSPrvek<Souradnice>, ref vzdalenost, bodX, bodY);
                }
                if (prvek.Median.CompareTo(bodX + vzdalenost) < 1)
                {
                    if (prvek.PravyPotomek != null)
                        rekuzNejblizsiPrvek(ref nejblizsi, prvek.PravyPotomek as PVSPrvek<Souradnice>, ref vzdalenost, bodX, bodY);
                }
            }
            else
            {
                if (prvek.Median.CompareTo(bodX + vzdalenost) < 1)
                {
                    if (prvek.PravyPotomek != null)
                        rekuzNejblizsiPrvek(ref nejblizsi, prvek.PravyPotomek as PVSPrvek<Souradnice>, ref vzdalenost, bodX, bodY);
                }
                if (prvek.Median.CompareTo(bodX - vzdalenost) > 0)
                {
                    if (prvek.LevyPotomek != null)
                        rekuzNejblizsiPrvek(ref nejblizsi, prvek.LevyPotomek as PVSPrvek<Souradnice>, ref vzdalenost, bodX, bodY);
                }
            }
        }

        /// <summary>
        /// Vypocet vzdalenosti dvou bodu 
        /// </summary>
        private float vratVzdalenost(float kX, float kY, float bX, float bY)
        {
            // Euclidean distance computed in double and cast to float.
            return (float)Math.Sqrt(Math.Pow(kX - bX, 2) + Math.Pow(kY - bY, 2));
        }
    }
}
