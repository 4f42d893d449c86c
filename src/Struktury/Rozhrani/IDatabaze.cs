/*
 * Contract for database back ends: record count, rectangle queries from two corner points, circle
 * queries, nearest-point lookup, random sampling and a timing value as double.
 */
using System.Collections.Generic;
using DiplomovaPrace.Data;

namespace DiplomovaPrace.Rozhrani
{
    interface IDatabaze
    {
        int VratPocetZaznamu();
        IEnumerable<Souradnice> IntervalHledani(float x1, float y1, float x2, float y2);
        IEnumerable<Souradnice> IntervalHledani(float x, float y, float radius);
        IEnumerable<Souradnice> VratVsechnyPrvky();
        Souradnice VratNejblizsi(float x, float y);
        IEnumerable<Souradnice> VratNahodnePrvky(int pocet);
        double VratCas();
    }
}
