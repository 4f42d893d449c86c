/*
 * Implements IDatabaze over SQL Server. Each public method builds one T-SQL string, opens the
 * connection taken in the constructor, reads the rows into Souradnice objects and closes the
 * connection in finally. The table name and SRID come from NastaveniAplikace under the key
 * "mssql". An SRID of the literal text "NULL" selects geometry reads (STX/STY), and any other
 * value selects geography reads (Long/Lat). Only the three spatial searches time their query into
 * Cas. Every failure is rethrown as a plain Exception that carries only the original message plus
 * a fixed Czech suffix.
 */
using DiplomovaPrace.Data;
using DiplomovaPrace.MSSQL.Connection;
using DiplomovaPrace.Rozhrani;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;

namespace DiplomovaPrace.MSSQL
{
    public class ModelsMSSql : IDatabaze
    {
        /// <summary>
        /// Opened at the start of every query and closed in its finally, so it is open only during
        /// a call; calls must not overlap, because Open on an already open connection throws.
        /// </summary>
        SqlConnection connection;
        /// <summary>
        /// Reused by the three spatial searches; it measures only ExecuteReader, not the reading of
        /// the rows that follows.
        /// </summary>
        Stopwatch stopky;


        /// <summary>
        /// Inserted unquoted into every FROM clause.
        /// </summary>
        private string tabulka;
        /// <summary>
        /// Compared with "NULL" to choose geometry or geography SQL, and otherwise passed as the
        /// SRID argument of the geography constructors.
        /// </summary>
        private string srid;

        /// <summary>
        /// Milliseconds of the last timed query; it stays 0 until a spatial search runs and keeps
        /// its old value when a query throws before being timed.
        /// </summary>
        private double cas;

        public double Cas { get => cas; private set => cas = value; }

        public ModelsMSSql()
        {
            connection = ConnectionMSSql.GetInstance().GetConnection();
            stopky = new Stopwatch();

            tabulka = NastaveniAplikace.Tabulka["mssql"];
            srid = NastaveniAplikace.Srid["mssql"];
        }

        /// <summary>
        /// The count query always returns one row, so pocet stays 0 only when the call throws, and
        /// in that case nothing is returned.
        /// </summary>
        public int VratPocetZaznamu()
        {
            int pocet = 0;
            string sqlDotaz = string.Format(" SELECT count(*) as pocet  FROM {0}", tabulka);

            try
            {
                connection.Open();
                using (SqlCommand select = new SqlCommand(sqlDotaz, connection))
                using (SqlDataReader dataReader = select.ExecuteReader())
                {
                    if (dataReader.Read())
                    {
                        // count(*) comes back as an int, and it is turned into text and parsed
                        // back.
                        pocet = Int32.Parse(dataReader["pocet"].ToString());
                    }
                }
            }catch(Exception ex)
            {
                throw new Exception(ex.Message + " Selhal dotaz databáze MS SQL.");
            }
            finally
            {
                connection.Close();
            }
            return pocet;
        }
        /// <summary>
        /// Loads the whole table into memory in one list, untimed.
        /// </summary>
        public IEnumerable<Souradnice> VratVsechnyPrvky()
        {

            List<Souradnice> kolekce = new List<Souradnice>();

            string sqlDotaz;
            // Both branches alias the horizontal coordinate as X and the vertical one as Y, so the
            // shared reader below works for either type.
            if (srid.Equals("NULL"))
            {
                sqlDotaz = string.Format(new CultureInfo("en-Us"), " Select ID, Route, km, tudu, kv, gps.STX as X, gps.STY as Y from {0}", tabulka);
            }
            else
            {
                sqlDotaz = string.Format(new CultureInfo("en-Us"), " Select ID, Route, km, tudu, kv, gps.Lat as Y, gps.Long as X from {0}", tabulka);
            }
            try
            {
                connection.Open();
                using (SqlCommand select = new SqlCommand(sqlDotaz, connection))
                using (SqlDataReader dataReader = select.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        // The kv column is reduced to its first character; an empty kv value
                        // throws IndexOutOfRangeException, which the catch wraps like any other
                        // failure.
                        kolekce.Add(new Souradnice(
                            float.Parse(dataReader["X"].ToString()),
                            float.Parse(dataReader["Y"].ToString()),
                            (int)dataReader["ID"],
                            dataReader["route"].ToString(),
                            dataReader["tudu"].ToString(),
                            float.Parse(dataReader["km"].ToString()),
                            dataReader["kv"].ToString()[0]));
                    }
                }
            }catch(Exception ex)
            {
                throw new Exception(ex.Message + " Selhal dotaz databáze MS SQL.");
            }
            finally
            {
                connection.Close();
            }
            return kolekce;
        }
        /// <summary>
        /// Returns rows whose GPS intersects the axis-aligned rectangle with corners (x1,y1) and
        /// (x2,y2). For example, x1=15, y1=49, x2=16, y2=50 produces POLYGON((15 49,15 50, 16 50,
        /// 16 49, 15 49)). The en-US culture keeps a decimal point in the numbers, since a comma
        /// would break the WKT.
        /// </summary>
        public IEnumerable<Souradnice> IntervalHledani(float x1, float y1, float x2, float y2)
        {
            List<Souradnice> kolekce = new List<Souradnice>();

            string sqlDotaz;
            // geometry::Parse gives the polygon SRID 0, so this branch matches only stored
            // geometry of SRID 0.
            if (srid.Equals("NULL"))
            {
                sqlDotaz = string.Format(new CultureInfo("en-Us"),
                    "DECLARE @poly geometry; SET @poly = geometry::Parse('POLYGON(({0} {1},{0} {3}, {2} {3}, {2} {1}, {0} {1}))'); Select ID, Route, km, tudu, kv, gps.STX as X, gps.STY as Y from {4} where @poly.STIntersects(GPS)=1",
                    x1, y1, x2, y2, tabulka);
            }
            else
            {
                // WKT for geography is longitude then latitude, that is X then Y. The ring is
                // closed by repeating its first corner, which STPolyFromText requires.
                sqlDotaz = string.Format(new CultureInfo("en-Us"),
                    "DECLARE @poly geography; SET @poly = geography::STPolyFromText('POLYGON(({0} {1},{0} {3}, {2} {3}, {2} {1}, {0} {1}))',{5}); Select ID, Route, km, tudu, kv, gps.Long as X, gps.Lat as Y from {4} where @poly.STIntersects(GPS)=1",
                    x1, y1, x2, y2, tabulka,srid);
            }
            try
            {
                connection.Open();
                using (SqlCommand select = new SqlCommand(sqlDotaz, connection))
                {
                    // Restart is placed after the command is built, so only server execution up to
                    // the first result is measured.
                    stopky.Restart();
                    using (SqlDataReader dataReader = select.ExecuteReader())
                    {
                        stopky.Stop();
                        Cas = stopky.Elapsed.TotalMilliseconds;
                        // Restart above starts every query from zero, also after one that failed
                        // while timed; Reset only leaves the stopwatch at rest.
                        stopky.Reset();
                        while (dataReader.Read())
                        {
                            kolekce.Add(new Souradnice(
                                float.Parse(dataReader["X"].ToString()),
                                float.Parse(dataReader["Y"].ToString()),
                                (int)dataReader["ID"],
                                dataReader["route"].ToString(),
                                dataReader["tudu"].ToString(),
                                float.Parse(dataReader["km"].ToString()),
                                dataReader["kv"].ToString()[0]));
                        }
                    }
                }
            }catch(Exception ex)
            {
                throw new Exception(ex.Message + " Selhal dotaz databáze MS SQL.");
            }
            finally
            {
                connection.Close();
            }
            return kolekce;
        }
        /// <summary>
        /// Returns rows whose GPS lies within radius r of (x1,y1). In the geometry branch, r is in
        /// coordinate units. BufferWithTolerance approximates the circle to an absolute tolerance
        /// of 0.00001, because its last argument 0 means that tolerance is not relative.
        /// </summary>
        public IEnumerable<Souradnice> IntervalHledani(float x1, float y1, float r)
        {
            List<Souradnice> kolekce = new List<Souradnice>();

            string sqlDotaz;
            if (srid.Equals("NULL"))
            {
                sqlDotaz = string.Format(new CultureInfo("en-Us"),
                    @" DECLARE @poly geometry;  SET @poly = geometry::Parse('Point({0} {1})');  SET @poly=@poly.BufferWithTolerance({2},0.00001,0); Select ID, Route, km, tudu, kv, gps.STX as X, gps.STY as Y from {3} where @poly.STIntersects(GPS)=1",
                    x1, y1, r, tabulka);
            }
            else
            {
                // Here r is given in Y units, so it is turned into a distance. A throwaway
                // Souradnice at (x1,y1), whose other fields are filler, measures with
                // VratVzdalenost to the point r further along Y. The result times 1000 becomes the
                // buffer width.
                var vzdalenost = new Souradnice(x1, y1, 1, "0", "0", 0.0F, '0').VratVzdalenost(x1, y1 + r);
                // geography::Point takes latitude then longitude, so y1 goes first; X is the
                // longitude, as in the other readers.
                sqlDotaz = string.Format(new CultureInfo("en-Us"),
                    @" DECLARE @poly geography;  SET @poly = geography::Point( {0}, {1}, {4});  SET @poly=@poly.BufferWithTolerance({2},0.00001,0); Select ID, Route, km, tudu, kv, gps.Long as X, gps.Lat as Y from {3} where @poly.STIntersects(GPS)=1",
                    y1, x1, vzdalenost * 1000, tabulka,srid);
            }
            try
            {
                connection.Open();
                using (SqlCommand select = new SqlCommand(sqlDotaz, connection))
                {
                    stopky.Restart();
                    using (SqlDataReader dataReader = select.ExecuteReader())
                    {
                        stopky.Stop();
                        Cas = stopky.Elapsed.TotalMilliseconds;
                        stopky.Reset();
                        while (dataReader.Read())
                        {
                            kolekce.Add(new Souradnice(
                                float.Parse(dataReader["X"].ToString()),
                                float.Parse(dataReader["Y"].ToString()),
                                (int)dataReader["ID"],
                                dataReader["route"].ToString(),
                                dataReader["tudu"].ToString(),
                                float.Parse(dataReader["km"].ToString()),
                                dataReader["kv"].ToString()[0]));
                        }
                    }
                }
            }catch(Exception ex)
            {
                throw new Exception(ex.Message + " Selhal dotaz databáze MS SQL.");
            }
            finally
            {
                connection.Close();
            }
            return kolekce;
        }
        public Souradnice VratNejblizsi(float x, float y)
        {
            string sqlDotaz;
            if (srid.Equals("NULL"))
            {
                // A geometry literal built from a string has SRID 0, so only rows of SRID 0 can be
                // returned here.
                sqlDotaz = string.Format(new CultureInfo("en-Us"),
                    "DECLARE @g geometry = 'POINT({0} {1})'; Select TOP(1) ID, Route, km, tudu, kv, gps.STX as X, gps.STY as Y from {2} where gps.STDistance(@g) IS NOT NULL ORDER BY gps.STDistance(@g);", x, y, tabulka);
            }
            else
            {
                // geography::Point takes latitude first, so y precedes x, as in the circle search.
                sqlDotaz = string.Format(new CultureInfo("en-Us"),
                    "DECLARE @g geography;SET @g=geography::Point({0},{1},{3}); Select TOP(1) ID, Route, km, tudu, kv, gps.Long as X, gps.Lat as Y from {2} where gps.STDistance(@g) IS NOT NULL ORDER BY gps.STDistance(@g);",
                    y, x, tabulka,srid);
            }
            // Stays null if the table is empty or every row is filtered out.
            Souradnice souradnice = null;
            try
            {
                connection.Open();
                using (SqlCommand select = new SqlCommand(sqlDotaz, connection))
                {
                    stopky.Restart();
                    using (SqlDataReader dataReader = select.ExecuteReader())
                    {
                        stopky.Stop();
                        Cas = stopky.Elapsed.TotalMilliseconds;
                        stopky.Reset();
                        if (dataReader.Read())
                        {
                            souradnice = new Souradnice(
                                    float.Parse(dataReader["X"].ToString()),
                                    float.Parse(dataReader["Y"].ToString()),
                                    (int)dataReader["ID"],
                                    dataReader["route"].ToString(),
                                    dataReader["tudu"].ToString(),
                                    float.Parse(dataReader["km"].ToString()),
                                    dataReader["kv"].ToString()[0]);
                        }
                    }
                }
            }catch(Exception ex)
            {
                throw new Exception(ex.Message + " Selhal dotaz databáze MS SQL.");
            }
            finally
            {
                connection.Close();
            }
            return souradnice;
        }

        /// <summary>
        /// ORDER BY NEWID() shuffles the whole table before TOP takes pocet rows; a table with
        /// fewer rows returns them all. The call is untimed, so Cas is left unchanged.
        /// </summary>
        public IEnumerable<Souradnice> VratNahodnePrvky(int pocet)
        {

            List<Souradnice> kolekce = new List<Souradnice>();
            string sqlDotaz;
            if (srid.Equals("NULL"))
            {
                // pocet is formatted straight into TOP without parentheses, so a negative value
                // makes the server reject the query.
                sqlDotaz = string.Format(new CultureInfo("en-Us"),
                    @"SELECT TOP {0} ID, Route, km, tudu, kv, gps.STX as X, gps.STY as Y FROM {1} ORDER BY NEWID()", pocet, tabulka);
            }
            else
            {
                sqlDotaz = string.Format(new CultureInfo("en-Us"),
                    @"SELECT TOP {0} ID, Route, km, tudu, kv, gps.Long as X, gps.Lat as Y FROM {1} ORDER BY NEWID()", pocet, tabulka);
            }
            try
            {
                connection.Open();
                using (SqlCommand select = new SqlCommand(sqlDotaz, connection))
                using (SqlDataReader dataReader = select.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        kolekce.Add(new Souradnice(
                            float.Parse(dataReader["X"].ToString()),
                            float.Parse(dataReader["Y"].ToString()),
                            (int)dataReader["ID"],
                            dataReader["route"].ToString(),
                            dataReader["tudu"].ToString(),
                            float.Parse(dataReader["km"].ToString()),
                            dataReader["kv"].ToString()[0]));
                    }
                }
            }catch(Exception ex)
            {
                throw new Exception(ex.Message + " Selhal dotaz databáze MS SQL.");
            }
            finally
            {
                connection.Close();
            }
            return kolekce;
        }

        /// <summary>
        /// Returns the time of the last spatial search, not of the count, all-rows or random
        /// queries.
        /// </summary>
        public double VratCas() => Cas;
    }
}
