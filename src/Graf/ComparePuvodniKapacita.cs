/*
 * Compares Zdroj objects by PuvodniKapacita. The flag given at construction chooses ascending or
 * descending order.
 */
using System;
using System.Collections.Generic;

namespace DiplomovaPrace
{
    public class ComparePuvodniKapacita : System.Collections.IComparer
    {
        // atributy

        private bool vzestupne;


        // konstruktory

        public ComparePuvodniKapacita(bool vzestupne)
        {
            this.vzestupne = vzestupne;
        }


        // metody

        public int Compare(object x, object y)
        {
            // Descending order swaps the operands instead of negating the result. Any argument
            // that is not a Zdroj makes the cast throw.
            if (vzestupne)
                return ((Zdroj)x).PuvodniKapacita.CompareTo(((Zdroj)y).PuvodniKapacita);
            else
                return ((Zdroj)y).PuvodniKapacita.CompareTo(((Zdroj)x).PuvodniKapacita);
        }

    }
}
