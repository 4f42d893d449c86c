/*
 * Builds a 2D tree over coordinate records and answers three queries on it: points inside an
 * axis-aligned rectangle, points inside a circle, and the single nearest point. Each query starts
 * at the root and recurses down, with even levels splitting on X and odd levels on Y, as set by
 * the inherited build. Rectangle and circle searches append matches to one list passed by
 * reference through the recursion. The nearest-point search shares the best record and its
 * distance by reference, so a closer point found in one branch tightens the pruning for every
 * branch visited after it.
 */
using System;
using System.Collections.Generic;
using DiplomovaPrace.Data;
using DiplomovaPrace.Rozhrani;
using DiplomovaPrace.Strom2DStruktura;

namespace DiplomovaPrace.ImplementaceStruktur
{
    /// <summary>
    /// Vytvoreni 2D stromu a jeho implementace pro dalsi zpracovani a analyzu
    /// </summary>
    class _2DStrom_Hledani : _2DStrom<Souradnice>, IStrukturyHledani
    {
        /// <summary>
        /// Postaveni 2d stromu z daneho pole
        /// </summary>
        /// <param name="pole"> Vstupni pole prvku</param>
        public void Vybuduj(IEnumerable<Souradnice> pole)
        {
            // The inherited build sorts each sublist on the level's axis and takes the middle
            // element, so a left child holds keys up to the node's key and a right child holds
            // keys from it upward.
            VybudujStrom(pole);
        }

        #region logika intervaloveho hledani

        /// <summary>
        /// Vyhledani prvku v 2DStromu, ktere leží v danem intervalu ohraniceneho body xMin,xMax,yMin a yMax
        /// </summary>
        /// <param name="xMin"></param>
        /// <param name="xMax"></param>
        /// <param name="yMin"></param>
        /// <param name="yMax"></param>
        /// <returns></returns>
        public IEnumerable<Souradnice> IntervalHledani(float xMin, float xMax, float yMax, float yMin)
        {
            // An empty tree yields null here rather than an empty list.
            if (IsEmpty()) return null;

            List<Souradnice> polePrvku = new List<Souradnice>();
            // The third argument is passed on as the recursion's upper Y bound and the fourth as
            // its lower bound, so the caller's order decides which value caps Y.
            rekurzIntervalHledani(xMin, xMax, yMin, yMax,Koren as _2DSPrvek<Souradnice>,ref polePrvku);          
            return polePrvku;
        }

        /// <summary>
        /// Rekurzivni vyhledani prvku v 2DStromu, ktere leží v danem intervalu ohraniceneho body xMin,xMax,ymin a Ymax
        /// </summary>
        /// <param name="xMin"></param>
        /// <param name="xMax"></param>
        /// <param name="yMin"></param>
        /// <param name="yMax"></param>
        /// <param name="prvek"></param>
        /// <param name="polePrvku"></param>
        private void rekurzIntervalHledani(float xMin, float xMax, float yMin, float yMax, _2DSPrvek<Souradnice> prvek, ref List<Souradnice> polePrvku)
        {
            // Both bounds are inclusive: CompareTo(xMax) < 1 means X is at most xMax, and the same
            // holds for Y.
            if (prvek.X.CompareTo(xMin) >= 0 && prvek.X.CompareTo(xMax) < 1 && prvek.Y.CompareTo(yMin) >= 0 &&
                prvek.Y.CompareTo(yMax) < 1)
            {
                polePrvku.Add(prvek.Data);
            }

            // A subtree is pruned only when the whole range lies on one side of the node's key, so
            // both children are searched when the key falls inside the range.
            if (prvek.Uroven%2 == 0)
            { 
                if (prvek.X.CompareTo(xMin) >= 0)
                {
                    // The left subtree is entered only when the node's X is at least xMin, because
                    // every X below it is then smaller than the node's.
                    if (prvek.LevyPotomek != null) rekurzIntervalHledani(xMin, xMax, yMin, yMax, (_2DSPrvek<Souradnice>)prvek.LevyPotomek, ref polePrvku);
                }
                if (prvek.X.CompareTo(xMax) <= 0)
                {
                    if (prvek.PravyPotomek != null) rekurzIntervalHledani(xMin, xMax, yMin, yMax, (_2DSPrvek<Souradnice>)prvek.PravyPotomek, ref polePrvku);
                }
            }
            else
            {
                if (prvek.Y.CompareTo(yMin) >= 0)
                {
                    if (prvek.LevyPotomek != null) rekurzIntervalHledani(xMin, xMax, yMin, yMax, (_2DSPrvek<Souradnice>)prvek.LevyPotomek, ref polePrvku);
                }
                if (prvek.Y.CompareTo(yMax) <= 0)
                {
                    if (prvek.PravyPotomek != null) rekurzIntervalHledani(xMin, xMax, yMin, yMax, (_2DSPrvek<Souradnice>)prvek.PravyPotomek, ref polePrvku);
                }
            }
        }

        /// <summary>
        /// Circle query: collects every point whose distance from (kX, kY) is at most radius.
        /// </summary>
        public IEnumerable<Souradnice> IntervalHledani(float kX, float kY, float radius)
        {
            if (IsEmpty())
                return null;
            var polePrvku = new List<Souradnice>();
            
            rekurzIntervalHledani(kX,kY,Koren as _2DSPrvek<Souradnice>,radius,ref polePrvku);
            return polePrvku;
        }

        private void rekurzIntervalHledani(float kX, float kY, _2DSPrvek<Souradnice> prvek,
            float radius, ref List<Souradnice> polePrvku)
        {
            // Children are passed down without a null check in the branches below, so this guard
            // ends the recursion at a missing child or at a node with no data.
            if (prvek == null || prvek.Data == null)
            {
                return;
            }
            // Squared distance minus squared radius avoids a square root; for example, node (3,
            // 4), centre (0, 0) and radius 5 give 9 + 16 - 25 = 0, so the point on the edge is
            // kept.
            double pod = Math.Pow(((float) prvek.X-kX),2) + Math.Pow(((float) prvek.Y-kY),2) - Math.Pow(radius,2);
            if (pod <= 0)
                polePrvku.Add(prvek.Data);
            if (prvek.Uroven%2 == 0)
            {
                // The comparisons here are strict, so a subtree is entered only when the node's
                // key lies strictly beyond the circle's near edge on that axis.
                if (prvek.X.CompareTo(kX-radius) > 0)
                    rekurzIntervalHledani(kX,kY,(_2DSPrvek<Souradnice>)prvek.LevyPotomek,radius,ref polePrvku);
                if (prvek.X.CompareTo(kX+radius) < 0)
                    rekurzIntervalHledani(kX,kY,(_2DSPrvek<Souradnice>)prvek.PravyPotomek, radius,ref polePrvku);
            }
            else
            {
                if (prvek.Y.CompareTo(kY-radius) > 0)
                    rekurzIntervalHledani(kX, kY, (_2DSPrvek<Souradnice>)prvek.LevyPotomek, radius, ref polePrvku);
                if (prvek.Y.CompareTo(kY+radius) < 0)
                    rekurzIntervalHledani(kX, kY, (_2DSPrvek<Souradnice>)prvek.PravyPotomek, radius, ref polePrvku);
            }
        }

        #endregion

        /// <summary>
        /// Vyhledani nejblizsiho bodu v 2D strromu
        /// </summary>
        /// <param name="kX"> Souradnice x bodu, u ktereho se hledaji body </param>
        /// <param name="kY"> Souradnice y bodu, u ktereho se hledaji body </param>
        /// <returns></returns>
        public Souradnice VyhledejNejblizsiPrvek(float kX, float kY)
        {
           if (IsEmpty()) return null;
           // The placeholder record is replaced at the root, because any finite distance is
           // smaller than float.MaxValue.
           Souradnice nejblizsi =  new Souradnice();
           // Starting from float.MaxValue makes the first pruning tests always pass, so the search
           // descends fully until a real distance is known.
           float vzdalenost = float.MaxValue;
            rekuzNejblizsiPrvek(ref nejblizsi, Koren as _2DSPrvek<Souradnice> , ref vzdalenost, kX,kY);
            return nejblizsi;
        }

        /// <summary>
        /// Rekurzivni vyhledani bodu, ktery je v nactene strukture nejbliz bodu s.
        /// </summary>
        private void rekuzNejblizsiPrvek(ref Souradnice nejblizsi, _2DSPrvek<Souradnice> prvek, ref float vzdalenost, 
            float bodX, float bodY)
        {
            // The node is compared by Euclidean distance, and the shared best distance shrinks
            // whenever a closer point is found.
            var pomCislo = vratVzdalenost(bodX, bodY, (float)prvek.X, (float)prvek.Y);
            if (pomCislo < vzdalenost)
            {
                vzdalenost = pomCislo;
                nejblizsi = prvek.Data;
            }

            // Odd levels split on Y and even levels on X, the same parity the build uses.
            if (prvek.Uroven % 2 != 0)
            {
                // zprava pokud je v okoli, vyhledej i zleva
                if (prvek.Y.CompareTo(bodY) > 0)
                {
                    // When the node's key is above the query, the left side holds the query's own
                    // region and is searched first; its result can shrink the distance before the
                    // right side is tested.
                    if (prvek.Y.CompareTo(bodY - vzdalenost) > 0)
                    {
                        if (prvek.LevyPotomek != null)
                            rekuzNejblizsiPrvek(ref nejblizsi, (_2DSPrvek<Souradnice>) prvek.LevyPotomek, ref vzdalenost, bodX, bodY);
                    }
                    // The far side is entered only if the query's circle of the current best
                    // distance reaches the node's key.
                    if (prvek.Y.CompareTo(bodY + vzdalenost) < 1)
                    {
                        if (prvek.PravyPotomek != null)
                            rekuzNejblizsiPrvek(ref nejblizsi, (_2DSPrvek<Souradnice>)prvek.PravyPotomek, ref vzdalenost, bodX, bodY);
                    }
                }
                else
                {
                    // When the node's key is at or below the query, the order is reversed: the
                    // right side, which holds the query's region, is searched first.
                    if (prvek.Y.CompareTo(bodY + vzdalenost) < 1)
                    {
                        if (prvek.PravyPotomek != null)
                            rekuzNejblizsiPrvek(ref nejblizsi, (_2DSPrvek<Souradnice>)prvek.PravyPotomek, ref vzdalenost, bodX, bodY);
                    }
                    if (prvek.Y.CompareTo(bodY - vzdalenost) > 0)
                    {
                        if (prvek.LevyPotomek != null)
                            rekuzNejblizsiPrvek(ref nejblizsi, (_2DSPrvek<Souradnice>)prvek.LevyPotomek, ref vzdalenost, bodX, bodY);
                    }
                }
            }
            else
            {
                // The X branch mirrors the Y branch above: the near side is searched first and the
                // far side is searched only when the current best distance still reaches across
                // the node's key.
                if (prvek.X.CompareTo(bodX) > 0)
                {
                    if (prvek.X.CompareTo(bodX - vzdalenost) > 0)
                    {
                        if (prvek.LevyPotomek != null)
                            rekuzNejblizsiPrvek(ref nejblizsi, (_2DSPrvek<Souradnice>) prvek.LevyPotomek, ref vzdalenost, bodX, bodY);
                    }
                    if (prvek.X.CompareTo(bodX + vzdalenost) < 1)
                    {
                        if (prvek.PravyPotomek != null)
                            rekuzNejblizsiPrvek(ref nejblizsi, (_2DSPrvek<Souradnice>) prvek.PravyPotomek, ref vzdalenost, bodX, bodY);
                    }
                }
                else
                {
                    if (prvek.X.CompareTo(bodX + vzdalenost) < 1)
                    {
                        if (prvek.PravyPotomek != null)
                            rekuzNejblizsiPrvek(ref nejblizsi, (_2DSPrvek<Souradnice>)prvek.PravyPotomek, ref vzdalenost, bodX, bodY);
                    }
                    if (prvek.X.CompareTo(bodX - vzdalenost) > 0)
                    {
                        if (prvek.LevyPotomek != null)
                            rekuzNejblizsiPrvek(ref nejblizsi, (_2DSPrvek<Souradnice>)prvek.LevyPotomek, ref vzdalenost, bodX, bodY);
                    }
                }
            }
        }

        /// <summary>
        /// Vykonavani vrzdalenosti dvou bodu
        /// </summary>
        private float vratVzdalenost(float kX, float kY, float bX, float bY)
        {
            // The difference is squared in double precision, and the square root is cast back to
            // float to match the shared distance variable.
            return (float)Math.Sqrt(Math.Pow(kX - bX, 2) + Math.Pow(kY - bY, 2));
        }
    }
}
