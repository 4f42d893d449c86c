/*
 * Generic point-region quadtree over items that report their coordinates through IVratKlice.
 * VybudujStrom rebuilds it from scratch by inserting items one at a time. vloz turns an empty slot
 * into a leaf; when a leaf is hit by a different point, it becomes an inner node split at the key
 * the rozdel delegate computes from the current bounds. The old point is then pushed down below
 * that node. vlozDoPotomka picks the child with Zarad and passes down the quarter of the bounds
 * that the child covers.
 */
using System;
using System.Collections.Generic;
using DiplomovaPrace.Rozhrani;

namespace DiplomovaPrace.QuadStromStruktura
{
    public enum Kvadrant { SZ, SV, JZ, JV }

    /// <summary>
    /// PR quadtree: vnitřní uzel dělí svou oblast ve středu, body leží jen v listech (nositelích)
    /// </summary>
    public class QuadStrom<T> where T : class, IVratKlice
    {
        /// <summary>
        /// Given a bound pair (max, min), returns the key at which an inner node splits that range;
        /// it is called once per axis whenever a leaf splits.
        /// </summary>
        private RozdelComparable rozdel;

        public PrvekStromu<T> Koren { get; private set; }

        public QuadStrom(RozdelComparable rozdel)
        {
            this.rozdel = rozdel;
        }

        public bool IsEmpty()
        {
            return Koren == null;
        }

        /// <summary>
        /// Vybuduje strom z bodů v oblasti [xMin, xMax] x [yMin, yMax]
        /// </summary>
        public void VybudujStrom(IEnumerable<T> pole, IComparable xMax, IComparable yMax, IComparable xMin, IComparable yMin)
        {
            // Resetting the root keeps points from an earlier build out of the new tree.
            Koren = null;
            foreach (T prvek in pole)
                Koren = vloz(Koren, prvek, xMax, yMax, xMin, yMin);
        }

        private PrvekStromu<T> vloz(PrvekStromu<T> uzel, T prvek, IComparable xMax, IComparable yMax, IComparable xMin, IComparable yMin)
        {
            // An empty slot simply becomes a leaf; the caller stores the returned node in the
            // parent's child slot or in Koren.
            if (uzel == null) return new PrvekStromu<T>(prvek);

            if (uzel.JeNositelem)
            {
                // stejný bod se nedělí donekonečna, zůstává jen první
                if (uzel.klicX.CompareTo(prvek.VratX()) == 0 && uzel.klicY.CompareTo(prvek.VratY()) == 0) return uzel;

                T puvodni = uzel.Data;
                // The leaf is replaced by an inner node, and its old point is reinserted before
                // the new one. If both points land in the same quadrant, the recursion splits
                // again with narrower bounds until they separate.
                uzel = new PrvekStromu<T>(rozdel(xMax, xMin), rozdel(yMax, yMin));
                vlozDoPotomka(uzel, puvodni, xMax, yMax, xMin, yMin);
            }
            vlozDoPotomka(uzel, prvek, xMax, yMax, xMin, yMin);
            return uzel;
        }

        private void vlozDoPotomka(PrvekStromu<T> uzel, T prvek, IComparable xMax, IComparable yMax, IComparable xMin, IComparable yMin)
        {
            switch (Zarad((float)prvek.VratX(), (float)prvek.VratY(), uzel.klicX, uzel.klicY))
            {
                // Each child receives the part of the bounds on its side of the split: the west
                // children keep xMin..klicX, the east ones klicX..xMax, the north ones klicY..yMax
                // and the south ones yMin..klicY.
                case Kvadrant.SZ: uzel.SZPotmek = vloz(uzel.SZPotmek, prvek, uzel.klicX, yMax, xMin, uzel.klicY); break;
                case Kvadrant.SV: uzel.SVPotmek = vloz(uzel.SVPotmek, prvek, xMax, yMax, uzel.klicX, uzel.klicY); break;
                case Kvadrant.JZ: uzel.JZPotmek = vloz(uzel.JZPotmek, prvek, uzel.klicX, uzel.klicY, xMin, yMin); break;
                default: uzel.JVPotmek = vloz(uzel.JVPotmek, prvek, xMax, uzel.klicY, uzel.klicX, yMin); break;
            }
        }

        /// <summary>
        /// Určí kvadrant bodu vůči klíči uzlu; sever je nahoře (větší Y)
        /// </summary>
        public Kvadrant Zarad(float bodX, float bodY, IComparable klicX, IComparable klicY)
        {
            // A point lying exactly on a split line counts as east or north. For example, key
            // (5,5) and point (5,3): vychod is true because 5 <= 5, and 5 <= 3 is false, so the
            // point goes to JV.
            bool vychod = klicX.CompareTo(bodX) <= 0;
            if (klicY.CompareTo(bodY) <= 0) return vychod ? Kvadrant.SV : Kvadrant.SZ;
            return vychod ? Kvadrant.JV : Kvadrant.JZ;
        }
    }

    /// <summary>
    /// A node is either a leaf (JeNositelem, Data set, keys equal to the point's own coordinates)
    /// or an inner node (keys are the split point, Data unset, children in the four slots).
    /// </summary>
    public class PrvekStromu<T>
    {
        public bool JeNositelem { get; private set; }
        public IComparable klicX { get; private set; }
        public IComparable klicY { get; private set; }
        public T Data { get; private set; }
        public PrvekStromu<T> SZPotmek, SVPotmek, JZPotmek, JVPotmek;

        public PrvekStromu(T data)
        {
            JeNositelem = true;
            Data = data;
            // The leaf keys are the item's own coordinates; this is what vloz compares to drop a
            // second point with the same position.
            klicX = ((IVratKlice)data).VratX();
            klicY = ((IVratKlice)data).VratY();
        }

        public PrvekStromu(IComparable klicX, IComparable klicY)
        {
            this.klicX = klicX;
            this.klicY = klicY;
        }
    }
}
