/*
 * Gives an item's X and Y keys as IComparable, a median and a comparison.
 */
using System;

namespace DiplomovaPrace.Rozhrani
{
    public interface IVratKlice
    {
        IComparable VratX();
        IComparable VratY();

        IComparable VratMedian(Object obj);

        bool Porovnej(Object obj);
    }
}
