using System;
using System.Collections.Generic;
using DiplomovaPrace.Data;
using DiplomovaPrace.Rozhrani;
using DiplomovaPrace.Strom2DStruktura;

namespace DiplomovaPrace.ImplementaceStruktur
{
    /// <summary>
    /// Exposes the 2D tree through the search interface used by the tests.
    /// </summary>
    class _2DStrom_Hledani : _2DStrom<Souradnice>, IStrukturyHledani
    {
        public void Vybuduj(IEnumerable<Souradnice> pole)
        {
            VybudujStrom(pole);
        }

        /// <summary>
        /// Note the parameter order: yMax comes before yMin here and in the interface.
        /// </summary>
        public IEnumerable<Souradnice> IntervalHledani(float xMin, float xMax, float yMax, float yMin)
        {
            var polePrvku = new List<Souradnice>();
            if (IsEmpty())
                return polePrvku;
            rekurzIntervalHledani(xMin,xMax,yMin,yMax,Koren,ref polePrvku);
            return polePrvku; 
        }

        private void rekurzIntervalHledani(float xMin, float xMax, float yMin, float yMax, _2DSPrvek<Souradnice> prvek,
            ref List<Souradnice> polePrvku)
        {
            if (prvek == null || prvek.Data == null)
            {
                return;
            }

            // CompareTo(xMax) < 1 means less than or equal, so all four bounds are inclusive.
            if (prvek.X.CompareTo(xMin) >= 0 && prvek.X.CompareTo(xMax) < 1 && prvek.Y.CompareTo(yMin) >= 0 && prvek.Y.CompareTo(yMax) <= 0)
            {
                polePrvku.Add(prvek.Data);
            }

            // Even levels split on X and odd levels on Y; a subtree is visited only if its side
            // can still overlap the range.
            if (prvek.Uroven%2 == 0)
            {
                if (prvek.X.CompareTo(xMin) > 0)
                    rekurzIntervalHledani(xMin,xMax,yMin,yMax,prvek.LevyPotomek,ref polePrvku);
                if (prvek.X.CompareTo(xMax) < 0)
                    rekurzIntervalHledani(xMin, xMax, yMin, yMax, prvek.PravyPotomek, ref polePrvku);
            } else
            {
                if (prvek.Y.CompareTo(yMin) > 0)
                    rekurzIntervalHledani(xMin, xMax, yMin, yMax, prvek.LevyPotomek, ref polePrvku);
                if (prvek.Y.CompareTo(yMax) < 0)
                    rekurzIntervalHledani(xMin, xMax, yMin, yMax, prvek.PravyPotomek, ref polePrvku);
            }
        }

        public IEnumerable<Souradnice> IntervalHledani(float kX, float kY, float radius)
        {
            // Unlike the rectangle search, an empty tree gives null rather than an empty list.
            if (IsEmpty())
                return null;
            var polePrvku = new List<Souradnice>();
            
            rekurzIntervalHledani(kX,kY,Koren,radius,ref polePrvku);
            return polePrvku;
        }

        private void rekurzIntervalHledani(float kX, float kY, _2DSPrvek<Souradnice> prvek,
            float radius, ref List<Souradnice> polePrvku)
        {
            if (prvek == null || prvek.Data == null)
            {
                return;
            }
            // Squared distance minus squared radius; zero or below means the point lies inside or
            // on the circle.
            double pod = Math.Pow(((float) prvek.X-kX),2) + Math.Pow(((float) prvek.Y-kY),2) - Math.Pow(radius,2);
            if (pod <= 0)
                polePrvku.Add(prvek.Data);
            // Prunes using the circle's bounding box on the split axis.
            if (prvek.Uroven%2 == 0)
            {
                if (prvek.X.CompareTo(kX-radius) > 0)
                    rekurzIntervalHledani(kX,kY,prvek.LevyPotomek,radius,ref polePrvku);
                if (prvek.X.CompareTo(kX+radius) < 0)
                    rekurzIntervalHledani(kX,kY,prvek.PravyPotomek, radius,ref polePrvku);
            }
            else
            {
                if (prvek.Y.CompareTo(kY-radius) > 0)
                    rekurzIntervalHledani(kX, kY, prvek.LevyPotomek, radius, ref polePrvku);
                if (prvek.Y.CompareTo(kY+radius) < 0)
                    rekurzIntervalHledani(kX, kY, prvek.PravyPotomek, radius, ref polePrvku);
            }
        }

        public Souradnice VyhledejNejblizsiPrvek(float kX, float kY)
        {
            if (IsEmpty())
                return null;
            var pole = new Souradnice();
            // Starts at float.MaxValue so the first visited node always becomes the current best.
            float nej = float.MaxValue;
            rekuzNejblizsiPrvek(ref pole,Koren,ref nej, kX, kY);
            return pole;
        }

        private void rekuzNejblizsiPrvek(ref Souradnice nejblizsi, _2DSPrvek<Souradnice> prvek, ref float vzdalenost, float bodX, float bodY)
        {
            if (prvek == null || prvek.Data == null)
            {
                return;
            }
            float vzd = vratVzdalenost(bodX,bodY,(float) prvek.X,(float) prvek.Y);
            if (vzd < vzdalenost)
            {
                vzdalenost = vzd;
                nejblizsi = prvek.Data;
            }
            // Goes to the side nearer the query point first so the best distance shrinks early and
            // prunes more of the other side.
            if (prvek.Uroven%2 == 0)
            {
                if (prvek.X.CompareTo(bodX) >= 0)
                {
                    if (prvek.X.CompareTo(bodX+vzdalenost) < 0)
                        rekuzNejblizsiPrvek(ref nejblizsi,prvek.PravyPotomek,ref vzdalenost,bodX,bodY);
                    if (prvek.X.CompareTo(bodX-vzdalenost) > 0)
                        rekuzNejblizsiPrvek(ref nejblizsi,prvek.LevyPotomek,ref vzdalenost,bodX,bodY);
                }
                else
                {
                    if (prvek.X.CompareTo(bodX-vzdalenost) > 0)
                        rekuzNejblizsiPrvek(ref nejblizsi,prvek.LevyPotomek,ref vzdalenost,bodX,bodY);
                    if (prvek.X.CompareTo(bodX+vzdalenost) < 0)
                        rekuzNejblizsiPrvek(ref nejblizsi,prvek.PravyPotomek,ref vzdalenost,bodX,bodY);
                }
            }
            else
            {
                if (prvek.Y.CompareTo(bodY) < 0)
                {
                    if (prvek.Y.CompareTo(bodY-vzdalenost) > 0)
                        rekuzNejblizsiPrvek(ref nejblizsi,prvek.LevyPotomek,ref vzdalenost,bodX,bodY);
                    if (prvek.Y.CompareTo(bodY+vzdalenost) < 0)
                        rekuzNejblizsiPrvek(ref nejblizsi,prvek.PravyPotomek,ref vzdalenost,bodX,bodY);
                }
                else
                {
                    if (prvek.Y.CompareTo(bodY+vzdalenost) < 0)
                        rekuzNejblizsiPrvek(ref nejblizsi,prvek.PravyPotomek,ref vzdalenost,bodX,bodY);
                    if (prvek.Y.CompareTo(bodY-vzdalenost) > 0)
                        rekuzNejblizsiPrvek(ref nejblizsi,prvek.LevyPotomek,ref vzdalenost,bodX,bodY);
                }
            }
        }

        /// <summary>
        /// Euclidean distance, computed in double and narrowed to float.
        /// </summary>
        private float vratVzdalenost(float kX, float kY, float bX, float bY)
        {
            return (float) Math.Sqrt(Math.Pow((kX - bX), 2) + Math.Pow((kY - bY), 2));
        }

    }
}
