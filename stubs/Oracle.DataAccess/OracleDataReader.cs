// Stand-in for Oracle's client (Oracle.DataAccess.Client.OracleDataReader): reads forward through
// the rows that the stand-in's OracleCommand computed; columns are found by name.
using System;
using System.Collections.Generic;

namespace Oracle.DataAccess.Client
{
    public class OracleDataReader : IDisposable
    {
        private readonly IList<Dictionary<string, object>> radky;
        private int pozice = -1;

        internal OracleDataReader(IList<Dictionary<string, object>> radky)
        {
            this.radky = radky;
        }

        public bool Read()
        {
            return ++pozice < radky.Count;
        }

        public object this[string nazev]
        {
            get
            {
                if (pozice < 0 || pozice >= radky.Count) throw new InvalidOperationException("No current row.");
                object hodnota;
                if (!radky[pozice].TryGetValue(nazev, out hodnota)) throw new IndexOutOfRangeException(nazev);
                return hodnota;
            }
        }

        public void Dispose()
        {
        }
    }
}
