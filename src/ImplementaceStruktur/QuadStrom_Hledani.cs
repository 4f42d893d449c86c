using System.Collections.Generic;
using DiplomovaPrace.Data;
using DiplomovaPrace.QuadStromStruktura;
using DiplomovaPrace.Rozhrani;

namespace DiplomovaPrace.ImplementaceStruktur
{
    partial class QuadStrom_Hledani : QuadStrom<Souradnice>, IStrukturyHledani
    {
        /// <summary>
        /// The bounds come from the constructor, and VybudujStrom fills the tree within them.
        /// </summary>
        public void Vybuduj(IEnumerable<Souradnice> pole)
        {
            VybudujStrom(pole);
        }

        /// <summary>
        /// Metoda pro intervalove vyhledani
        /// </summary>
        /// <param name="xMin"></param>
        /// <param name="xMax"></param>
        /// <param name="yMax"></param>
        /// <param name="yMin"></param>
        /// <returns>Prvky v danem intervalu</returns>
        public IEnumerable<Souradnice> IntervalHledani(float xMin, float xMax, float yMax, float yMin)
        {
           // The interface passes the bounds as x-min, x-max, then the two y values; RectRange
           // gets them as x-min, x-max, y-min, y-max.
           return this.RangeSearch(new RectRange(xMin,xMax,yMin,yMax));
        }
        /// <summary>
        /// Metoda pro vyhledani bodu v okoli daneho bodu s polomerem radius
        /// </summary>
        /// <param name="kX"></param>
        /// <param name="kY"></param>
        /// <param name="radius"></param>
        /// <returns> Body v daném intervalu</returns>
        public IEnumerable<Souradnice> IntervalHledani(float kX, float kY, float radius)
        {
            List<Souradnice> polePrvku = new List<Souradnice>();
            // RangeCircle fills the list, so an empty tree gives an empty list, not null.
            RangeCircle(kX,kY,radius, ref polePrvku);
            return polePrvku;
        }
    }
}
