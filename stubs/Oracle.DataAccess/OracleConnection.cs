// Stand-in for Oracle's client and server (Oracle.DataAccess.Client.OracleConnection): a connection
// is a folder on this machine, named by the connection string's Data Source, that holds one
// TABLE.csv file per table (id;route;km;tudu;kv;x;y).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace Oracle.DataAccess.Client
{
    public class OracleConnection : IDisposable
    {
        private readonly string zdroj;

        public OracleConnection(string connectionString)
        {
            Match m = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase);
            if (!m.Success) throw new ArgumentException("ORA-12154: the connection string names no Data Source.");
            zdroj = m.Groups[1].Value.Trim();
            if (!Path.IsPathRooted(zdroj)) zdroj = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, zdroj);
        }

        public bool IsOpen { get; private set; }

        public void Open()
        {
            if (!Directory.Exists(zdroj)) throw new InvalidOperationException("ORA-12541: no data folder at " + zdroj + ".");
            IsOpen = true;
        }

        public void Close()
        {
            IsOpen = false;
        }

        public void Dispose()
        {
            Close();
        }

        internal List<string[]> NactiTabulku(string tabulka)
        {
            if (!IsOpen) throw new InvalidOperationException("ORA-03114: not connected.");
            string soubor = Path.Combine(zdroj, tabulka.ToUpperInvariant() + ".csv");
            if (!File.Exists(soubor)) throw new InvalidOperationException("ORA-00942: table or view " + tabulka + " does not exist.");
            List<string[]> radky = new List<string[]>();
            foreach (string radek in File.ReadAllLines(soubor))
                if (radek.Length > 0 && !radek.StartsWith("id;")) radky.Add(radek.Split(';'));
            return radky;
        }
    }
}
