// Stand-in for Oracle's client and server (Oracle.DataAccess.Client.OracleCommand): it answers the
// planar (SRID NULL) statements that Struktury sends, computing each answer from the table's rows:
// the count, all rows, the SDO_FILTER rectangle, the SDO_INSIDE circle through three points, the
// SDO_NN nearest point and random rows by rownum. Any other statement raises an error.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Oracle.DataAccess.Client
{
    public class OracleCommand : IDisposable
    {
        private const string Sloupce = @"SELECT n\.id, n\.route ,n\.km, n\.tudu,n\.kv, n\.gps\.SDO_POINT\.X as X, n\.gps\.SDO_POINT\.Y as Y FROM ";
        private const string Cislo = @"\s*(-?[0-9.]+)\s*";
        private static readonly Random nahoda = new Random();

        private readonly string sql;
        private readonly OracleConnection connection;

        public OracleCommand(string sql, OracleConnection connection)
        {
            this.sql = Regex.Replace(sql, @"\s+", " ").Trim();
            this.connection = connection;
        }

        public CommandType CommandType { get; set; }

        public OracleDataReader ExecuteReader()
        {
            Match m;
            if ((m = Regex.Match(sql, @"^SELECT count\(id\) as pocet FROM (\w+) N$", RegexOptions.IgnoreCase)).Success)
                return new OracleDataReader(new[] { new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { { "pocet", connection.NactiTabulku(m.Groups[1].Value).Count } } });

            if ((m = Regex.Match(sql, "^" + Sloupce + @"(\w+) n$", RegexOptions.IgnoreCase)).Success)
                return vysledek(body(m.Groups[1].Value));

            if ((m = Regex.Match(sql, "^" + Sloupce + @"(\w+) N WHERE SDO_FILTER\(N\.GPS, SDO_GEOMETRY\(2003, NULL, NULL, SDO_ELEM_INFO_ARRAY\(1,1003,3\), SDO_ORDINATE_ARRAY\(" + Cislo + "," + Cislo + "," + Cislo + "," + Cislo + @"\)\)\) = 'TRUE'$", RegexOptions.IgnoreCase)).Success)
            {
                double x1 = c(m, 2), y1 = c(m, 3), x2 = c(m, 4), y2 = c(m, 5);
                // Keeps exactly the points inside or on the rectangle. Oracle's SDO_FILTER is only
                // the spatial index's primary filter and can also return candidates outside the
                // exact rectangle.
                return vysledek(body(m.Groups[1].Value).Where(b => b.X >= Math.Min(x1, x2) && b.X <= Math.Max(x1, x2) && b.Y >= Math.Min(y1, y2) && b.Y <= Math.Max(y1, y2)));
            }

            if ((m = Regex.Match(sql, "^" + Sloupce + @"(\w+) N WHERE SDO_INSIDE\(n\.gps,SDO_GEOMETRY\(2003, NULL, NULL, SDO_ELEM_INFO_ARRAY\(1,1003,4\), SDO_ORDINATE_ARRAY\(" + Cislo + "," + Cislo + "," + Cislo + "," + Cislo + "," + Cislo + "," + Cislo + @"\)\)\) = 'TRUE'$", RegexOptions.IgnoreCase)).Success)
            {
                // the circle through three points: its centre is where the perpendicular bisectors meet
                double ax = c(m, 2), ay = c(m, 3), bx = c(m, 4), by = c(m, 5), cx = c(m, 6), cy = c(m, 7);
                double d = 2 * (ax * (by - cy) + bx * (cy - ay) + cx * (ay - by));
                if (d == 0) throw new InvalidOperationException("ORA-13349: the three points of the circle lie on one line.");
                double sx = ((ax * ax + ay * ay) * (by - cy) + (bx * bx + by * by) * (cy - ay) + (cx * cx + cy * cy) * (ay - by)) / d;
                double sy = ((ax * ax + ay * ay) * (cx - bx) + (bx * bx + by * by) * (ax - cx) + (cx * cx + cy * cy) * (bx - ax)) / d;
                double r2 = (ax - sx) * (ax - sx) + (ay - sy) * (ay - sy);
                // Points lying on the circle itself are kept here, whereas Oracle's INSIDE
                // relationship excludes geometries that only touch the boundary.
                return vysledek(body(m.Groups[1].Value).Where(b => (b.X - sx) * (b.X - sx) + (b.Y - sy) * (b.Y - sy) <= r2));
            }

            if ((m = Regex.Match(sql, "^" + Sloupce + @"(\w+) N WHERE SDO_NN\(N\.GPS, sdo_geometry\(2001, NULL, sdo_point_type\(" + Cislo + "," + Cislo + @",NULL\),NULL,NULL\), 'sdo_num_res=1'\) = 'TRUE'$", RegexOptions.IgnoreCase)).Success)
            {
                double x = c(m, 2), y = c(m, 3);
                return vysledek(body(m.Groups[1].Value).OrderBy(b => (b.X - x) * (b.X - x) + (b.Y - y) * (b.Y - y)).Take(1));
            }

            if ((m = Regex.Match(sql, "^" + Sloupce + @"\( SELECT \* FROM (\w+) ORDER BY dbms_random\.value \) n WHERE rownum <= (\d+)$", RegexOptions.IgnoreCase)).Success)
            {
                List<Bod> vse = body(m.Groups[1].Value).ToList();
                lock (nahoda)
                    return vysledek(vse.OrderBy(b => nahoda.Next()).Take(int.Parse(m.Groups[2].Value)).ToList());
            }

            throw new InvalidOperationException("ORA-00900: the Oracle stand-in (stubs/Oracle.DataAccess) does not answer this statement: " + sql);
        }

        public void Dispose()
        {
        }

        private static double c(Match m, int i)
        {
            // Query numbers are parsed as float, so coordinates are rounded to single precision
            // before any comparison, unlike Oracle, which computes with its NUMBER values.
            return float.Parse(m.Groups[i].Value, CultureInfo.InvariantCulture);
        }

        private IEnumerable<Bod> body(string tabulka)
        {
            return connection.NactiTabulku(tabulka).Select(r => new Bod(r));
        }

        private static OracleDataReader vysledek(IEnumerable<Bod> body)
        {
            return new OracleDataReader(body.Select(b => b.Radek).ToList());
        }

        /// <summary>One row of the table: id;route;km;tudu;kv;x;y.</summary>
        private class Bod
        {
            public readonly float X, Y;
            public readonly Dictionary<string, object> Radek;

            public Bod(string[] r)
            {
                X = float.Parse(r[5], CultureInfo.InvariantCulture);
                Y = float.Parse(r[6], CultureInfo.InvariantCulture);
                Radek = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
                {
                    { "ID", int.Parse(r[0], CultureInfo.InvariantCulture) }, { "route", r[1] },
                    { "km", float.Parse(r[2], CultureInfo.InvariantCulture) }, { "tudu", r[3] }, { "kv", r[4] },
                    { "X", X }, { "Y", Y }
                };
            }
        }
    }
}
