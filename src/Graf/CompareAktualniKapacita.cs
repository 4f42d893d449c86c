/*
 * Compares Zdroj objects by AktualniKapacita. The flag given at construction chooses ascending or
 * descending order.
 */
using System;
using System.Collections.Generic;

namespace DiplomovaPrace
{
    public class CompareAktualniKapacita : System.Collections.IComparer
    {
        // atributy

        private bool vzestupne;


        // konstruktory

        public CompareAktualniKapacita(bool vzestupne)
        {
            this.vzestupne = vzestupne;
        }


        // metody

        public int Compare(object x, object y)
        {
            // Descending order swaps the operands instead of negating the result. Any argument
            // that is not a Zdroj makes the cast throw.
            if (vzestupne)
                return ((Zdroj)x).AktualniKapacita.CompareTo(((Zdroj)y).AktualniKapacita);
            else
                return ((Zdroj)y).AktualniKapacita.CompareTo(((Zdroj)x).AktualniKapacita);
        }

    }
}
