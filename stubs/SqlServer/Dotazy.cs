// Stand-in for SQL Server: answers the planar (SRID "NULL") statements that Struktury's ModelsMSSql
// sends, computing each answer from the rows of a table file TABLE.csv (id;route;km;tudu;kv;x;y):
// the count, all rows, the polygon rectangle, the buffered point (the points within r of the
// centre), the nearest point and random rows. Any other statement raises an error.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServer
{
    public class Dotazy
    {
        private const string Sloupce = @"ID, Route, km, tudu, kv, gps\.STX as X, gps\.STY as Y";
        private const string Cislo = @"(-?[0-9.]+(?:E[-+]?[0-9]+)?)";
        private static readonly Random nahoda = new Random();

        private readonly string slozka;

        public Dotazy(string slozka)
        {
            this.slozka = slozka;
        }

        public DataTable Odpovez(string sql)
        {
            sql = Regex.Replace(sql, @"\s+", " ").Trim();
            Match m;
            if ((m = Regex.Match(sql, @"^SELECT count\(\*\) as pocet FROM (\w+)$", RegexOptions.IgnoreCase)).Success)
            {
                DataTable pocet = new DataTable();
                pocet.Columns.Add("pocet", typeof(int));
                pocet.Rows.Add(nactiTabulku(m.Groups[1].Value).Count);
                return pocet;
            }

            if ((m = Regex.Match(sql, "^Select " + Sloupce + @" from (\w+)$", RegexOptions.IgnoreCase)).Success)
                return vysledek(nactiTabulku(m.Groups[1].Value));

            // the ring (x1 y1, x1 y2, x2 y2, x2 y1, x1 y1): a rectangle, whose edges belong to it
            if ((m = Regex.Match(sql, @"^DECLARE @poly geometry; SET @poly = geometry::Parse\('POLYGON\(\(" + Cislo + " " + Cislo + @",\1 " + Cislo + ", " + Cislo
                + @" \3, \4 \2, \1 \2\)\)'\); Select " + Sloupce + @" from (\w+) where @poly\.STIntersects\(GPS\)=1$", RegexOptions.IgnoreCase)).Success)
            {
                double x1 = c(m, 1), y1 = c(m, 2), y2 = c(m, 3), x2 = c(m, 4);
                return vysledek(nactiTabulku(m.Groups[5].Value).Where(r => x(r) >= Math.Min(x1, x2) && x(r) <= Math.Max(x1, x2) && y(r) >= Math.Min(y1, y2) && y(r) <= Math.Max(y1, y2)));
            }

            if ((m = Regex.Match(sql, @"^DECLARE @poly geometry; SET @poly = geometry::Parse\('Point\(" + Cislo + " " + Cislo + @"\)'\); SET @poly=@poly\.BufferWithTolerance\(" + Cislo
                + @",0\.00001,0\); Select " + Sloupce + @" from (\w+) where @poly\.STIntersects\(GPS\)=1$", RegexOptions.IgnoreCase)).Success)
            {
                double sx = c(m, 1), sy = c(m, 2), r = c(m, 3);
                // The circle is exact here; SQL Server's BufferWithTolerance approximates it
                // within the 0.00001 tolerance, so points very near the edge may come out
                // differently.
                return vysledek(nactiTabulku(m.Groups[4].Value).Where(b => (x(b) - sx) * (x(b) - sx) + (y(b) - sy) * (y(b) - sy) <= r * r));
            }

            if ((m = Regex.Match(sql, @"^DECLARE @g geometry = 'POINT\(" + Cislo + " " + Cislo + @"\)'; Select TOP\(1\) " + Sloupce
                + @" from (\w+) where gps\.STDistance\(@g\) IS NOT NULL ORDER BY gps\.STDistance\(@g\);$", RegexOptions.IgnoreCase)).Success)
            {
                double sx = c(m, 1), sy = c(m, 2);
                return vysledek(nactiTabulku(m.Groups[3].Value).OrderBy(b => (x(b) - sx) * (x(b) - sx) + (y(b) - sy) * (y(b) - sy)).Take(1));
            }

            if ((m = Regex.Match(sql, @"^SELECT TOP (\d+) " + Sloupce + @" FROM (\w+) ORDER BY NEWID\(\)$", RegexOptions.IgnoreCase)).Success)
            {
                List<string[]> vse = nactiTabulku(m.Groups[2].Value);
                lock (nahoda)
                    return vysledek(vse.OrderBy(b => nahoda.Next()).Take(int.Parse(m.Groups[1].Value)).ToList());
            }

            throw new InvalidOperationException("The SQL Server stand-in (stubs/SqlServer) does not answer this statement: " + sql);
        }

        private static double c(Match m, int i)
        {
            return double.Parse(m.Groups[i].Value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private static double x(string[] r)
        {
            return double.Parse(r[5], CultureInfo.InvariantCulture);
        }

        private static double y(string[] r)
        {
            return double.Parse(r[6], CultureInfo.InvariantCulture);
        }

        private List<string[]> nactiTabulku(string tabulka)
        {
            string soubor = Path.Combine(slozka, tabulka.ToUpperInvariant() + ".csv");
            if (!File.Exists(soubor)) throw new InvalidOperationException("Invalid object name '" + tabulka + "'.");
            return File.ReadAllLines(soubor).Where(r => r.Length > 0 && !r.StartsWith("id;")).Select(r => r.Split(';')).ToList();
        }

        /// <summary>The rows as ModelsMSSql reads them: ID int, Route, km, tudu, kv, X, Y (km, X and Y float).</summary>
        private static DataTable vysledek(IEnumerable<string[]> radky)
        {
            DataTable tabulka = new DataTable();
            tabulka.Columns.Add("ID", typeof(int));
            tabulka.Columns.Add("Route", typeof(string));
            tabulka.Columns.Add("km", typeof(double));
            tabulka.Columns.Add("tudu", typeof(string));
            tabulka.Columns.Add("kv", typeof(string));
            tabulka.Columns.Add("X", typeof(double));
            tabulka.Columns.Add("Y", typeof(double));
            foreach (string[] r in radky)
                tabulka.Rows.Add(int.Parse(r[0], CultureInfo.InvariantCulture), r[1], double.Parse(r[2], CultureInfo.InvariantCulture), r[3], r[4], x(r), y(r));
            return tabulka;
        }
    }
}
