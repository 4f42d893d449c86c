/*
 * Contract for an in-memory search structure: Vybuduj receives the points that the rectangle,
 * circle and nearest queries search.
 */
using System.Collections.Generic;
using DiplomovaPrace.Data;

namespace DiplomovaPrace.Rozhrani
{
    interface IStrukturyHledani
    {
        void Vybuduj(IEnumerable<Souradnice> pole);
        /// <summary>
        /// The y bounds come maximum first, then minimum.
        /// </summary>
        IEnumerable<Souradnice> IntervalHledani(float xMin, float xMax, float yMax, float yMin);
        IEnumerable<Souradnice> IntervalHledani(float kX, float kY, float radius);
        Souradnice VyhledejNejblizsiPrvek(float kX, float kY);

    }
}
