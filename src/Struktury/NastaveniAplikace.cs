/*
 * Holds settings read from the application configuration in three static dictionaries, each keyed
 * by "oracle" and "mssql". All three stay null until NastavAtributy runs, so it must be called
 * before any of them is read.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Collections.Specialized;

namespace DiplomovaPrace
{
    #region Komentar

    /// <summary>
    /// Statická třída ukládající connection string, názvy tabulek a SRID souřadnice.
    /// </summary>

    #endregion

    static class NastaveniAplikace
    {
        public static Dictionary<string, ConnectionStringSettings> ConnectionString { get; private set; }
        public static Dictionary<string, string> Tabulka { get; private set; } 
        public static Dictionary<string,string> Srid { get; private set; }

        public static void NastavAtributy(ConnectionStringSettingsCollection pripojeni, NameValueCollection nastaveni)
        {
            try
            {
                // Indexing these collections with a missing key returns null instead of throwing,
                // so absent entries are stored as null values.
                Tabulka = new Dictionary<string, string>
                {
                    {"oracle",nastaveni["Table_oracl"] },
                    {"mssql",nastaveni["Table_msql"] }
                };

                Srid = new Dictionary<string, string>
                {
                    {"oracle",nastaveni["SRID_oracl"] },
                    {"mssql",nastaveni["SRID_mssql"] }
                };

                ConnectionString = new Dictionary<string, ConnectionStringSettings>
                {
                    { "oracle",pripojeni["oracl"]},
                    {"mssql",pripojeni["mssql"]}
                };
            }

             catch(Exception)
            {
                // Any failure, such as a null argument, is rethrown as a generic configuration
                // error. Dictionaries assigned before the failure remain set.
                throw new ApplicationException("Neplatný konfigurační soubor.");
            }

        }



    }
}
