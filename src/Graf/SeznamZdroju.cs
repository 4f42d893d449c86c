/*
 * Holds Zdroj records, saves and loads them as text or binary, and finds one by name or capacity.
 * Both formats write the count first, then each record in order. Najdi binary searches only while
 * the list is marked sorted by the comparer for the requested key.
 */
using System.Collections.Generic;
using System.IO;

namespace DiplomovaPrace
{
    public class SeznamZdroju : SortedArrayList
    {
        // konstruktory

        public SeznamZdroju()
        {
            // Assigning Comparer clears Sorted, so Sort must still run before Najdi can binary
            // search.
            Comparer = new CompareNazevZdroj(true);
        }
        

        // metody

        public void Uloz(StreamWriter sw)
        {
            
            sw.WriteLine(Count);

            for (int i = 0; i < Count; i++)
            {
                ((Zdroj)this[i]).Uloz(sw);
            }

        }

        public int Nacti(StreamReader sr)
        {

            // int.Parse throws if the line is missing or not numeric. A count of zero loads
            // nothing.
            int pocetZdroju = int.Parse(sr.ReadLine());

            for (int i = 0; i < pocetZdroju; i++)
            {
                Zdroj zdroj = new Zdroj();
                zdroj.Nacti(sr);
                // Add keeps existing records, appends the new one and clears Sorted, so later
                // searches scan linearly until Sort runs.
                Add(zdroj);
            }

            return pocetZdroju;

        }
        public void Uloz(BinaryWriter bw)
        {

            bw.Write(Count);

            for (int i = 0; i < Count; i++)
            {
                ((Zdroj)this[i]).Uloz(bw);
            }

        }

        public int Nacti(BinaryReader br)
        {

            int pocetZdroju = br.ReadInt32();

            for (int i = 0; i < pocetZdroju; i++)
            {
                Zdroj zdroj = new Zdroj();
                zdroj.Nacti(br);
                Add(zdroj);
            }

            return pocetZdroju;

        }

        /// <summary>
        /// index 0 matches by name, 1 by original capacity and 2 by current capacity. Any other
        /// value returns -1. value must be a Zdroj.
        /// </summary>
        public int Najdi(object value, int index)
        {
            switch (index)
            {
                case 0:
                    if (Comparer is CompareNazevZdroj && Sorted == true)
                    {
                        // BinarySearch returns a negative insertion-point complement for a miss,
                        // so the result need not be -1.
                        return IndexOf(value, Comparer);
                    }
                    return Sekvencne(value, new CompareNazevZdroj(true));

                case 1:
                    if (Comparer is ComparePuvodniKapacita && Sorted == true)
                    {
                        return IndexOf(value, Comparer);
                    }
                    return Sekvencne(value, new ComparePuvodniKapacita(true));

                case 2:
                    if (Comparer is CompareAktualniKapacita && Sorted == true)
                    {
                        return IndexOf(value, Comparer);
                    }
                    return Sekvencne(value, new CompareAktualniKapacita(true));

                default:
                    return -1;
            }
        }

    }
}
