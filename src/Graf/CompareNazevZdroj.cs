/*
 * Compares Zdroj objects by Nazev with string.Compare, in ascending or descending order as set at
 * construction.
 */
using System.Collections.Generic;

namespace DiplomovaPrace
{
    public class CompareNazevZdroj : System.Collections.IComparer
    {

        private bool vzestupne;

        // konstruktory

        public CompareNazevZdroj(bool vzestupne)
        {
            this.vzestupne = vzestupne;
        }

        // metody

        public int Compare(object x, object y)
        {
            // string.Compare is culture-sensitive and places a null Nazev before any non-null
            // name.
            if (vzestupne)
                return string.Compare(((Zdroj)x).Nazev, ((Zdroj)y).Nazev);
            else
                return string.Compare(((Zdroj)y).Nazev, ((Zdroj)x).Nazev);
        }

    }
}
