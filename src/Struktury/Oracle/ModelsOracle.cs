/*
 * Runs spatial queries against an Oracle table and turns each result row into a Souradnice object.
 * The constructor reads the connection, the table name and the SRID setting. Every query is built
 * as SQL text and run on that shared connection through its own command and reader. The SRID
 * string picks between two query forms: with the literal "NULL" the stored point's X and Y map
 * directly to X and Y; with any other value the two ordinates are swapped both in the result
 * aliases and in the search geometry. The three search methods also time their query and store the
 * result in Cas, which VratCas returns.
 */
using System;
using System.Collections.Generic;
using Oracle.DataAccess.Client;
using System.Windows.Forms.DataVisualization.Charting;
using System.Diagnostics;
using System.Data;
using System.Globalization;

namespace DiplomovaPrace.Oracle
{
    /// <summary>
    /// Every public method follows one pattern: build the SQL with an en-US culture, execute it,
    /// copy the rows into a list and return it. Any failure is rethrown as a plain Exception whose
    /// message is the original message plus a suffix that names the Oracle database.
    /// </summary>
    public class ModelsOracle:Rozhrani.IDatabaze
    {
        /// <summary>
        /// Obtained once in the constructor and used by every command in this class; commands and
        /// readers are disposed per call, but the connection itself is never opened or closed here.
        /// </summary>
        OracleConnection connection;
        /// <summary>
        /// One stopwatch is shared by all timed methods; each one restarts, stops and resets it
        /// around its own query, so no state carries over between calls.
        /// </summary>
        Stopwatch stopky;
        /// <summary>
        /// tabulka is inserted directly into each FROM clause. srid serves both as the "NULL"
        /// switch and as the SRID argument written into SDO_GEOMETRY, so "NULL" also yields a
        /// geometry with a NULL SRID.
        /// </summary>
        private string tabulka, srid;

        /// <summary>
        /// Holds the milliseconds of the last timed query. Only the rectangle search, the circle
        /// search and VratNejblizsi set it, and each call overwrites the previous value.
        /// </summary>
        public double Cas { get; private set; }
        /// <summary>
        /// Metoda, která vytvoří connection s databází a předá parametry 
        /// </summary>
        public ModelsOracle()
        {
            connection =ConnectionOracle.GetInstance().getConnection();
            stopky = new Stopwatch();
           
            // Both settings are looked up under the key "oracle", so they must be present in these
            // dictionaries before this class is constructed.
            tabulka = NastaveniAplikace.Tabulka["oracle"];
            srid = NastaveniAplikace.Srid["oracle"];
        }

        /// <summary>
        /// Metoda, která vrací počet záznamů v databázi
        /// </summary>
        /// <returns>Vrací počet prvků</returns>
        public int VratPocetZaznamu()
        {
            // proměnné a zpracování dotazu
            String sql;


            int n = 0;
            // The alias pocet is the column name the reader uses below.
            sql = String.Format("SELECT count(id) as pocet  FROM {0} N", tabulka);

            try
            {
                // vytvoření connection, spojení s db -command 
                using (OracleCommand oraCommand = new OracleCommand(sql, connection))
                {
                    //Select 
                    oraCommand.CommandType = CommandType.Text;
                    using (OracleDataReader reader = oraCommand.ExecuteReader())
                    {
                        // When no row comes back, n keeps its initial value of 0.
                        if (reader.Read())
                        {

                            // The count is converted to text and then parsed, so the provider's
                            // numeric type never has to match int directly.
                            n = Int32.Parse(reader["pocet"].ToString());
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The original exception is replaced by a new one that carries only its message
                // plus the suffix.
                throw new Exception(ex.Message + " Selhala databáze Oracle.");
            }
            return n;
        }

        /// <summary>
        /// Metoda vrací všechny prvky
        /// </summary>
        /// <returns>Všechny prvky v pole</returns>
        public IEnumerable<Data.Souradnice> VratVsechnyPrvky()
        {
       
            List<Data.Souradnice> pomData = new List<DiplomovaPrace.Data.Souradnice>();
            String sql;
            // Formatting with en-US makes any number in the SQL use a decimal point. In the
            // non-"NULL" branch SDO_POINT.X is read into Y and SDO_POINT.Y into X.
            if (srid.Equals("NULL"))
                sql = String.Format(new CultureInfo("en-Us"), " SELECT n.id, n.route ,n.km, n.tudu,n.kv, n.gps.SDO_POINT.X as X, n.gps.SDO_POINT.Y as Y FROM {0} n", tabulka);
            else
                sql = String.Format(new CultureInfo("en-Us"), " SELECT n.id, n.route ,n.km, n.tudu,n.kv, n.gps.SDO_POINT.X as Y, n.gps.SDO_POINT.Y as X FROM {0} n", tabulka);
             
            try
            {
                //připravení dotazu tzv. parsing 
                //vytvoření objektu command 
                using (OracleCommand oraCommand = new OracleCommand(sql, connection))
                {
                    //Select 
                    oraCommand.CommandType = System.Data.CommandType.Text;

                
                    using (OracleDataReader reader = oraCommand.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Argument order is X, Y, ID, route, tudu, km, and the first character
                            // of kv. An empty kv throws IndexOutOfRangeException, which the catch
                            // below wraps like a database error.
                            pomData.Add(new DiplomovaPrace.Data.Souradnice(
                            float.Parse(reader["X"].ToString()),
                            float.Parse(reader["Y"].ToString()),
                            Int32.Parse(reader["ID"].ToString()),
                            reader["route"].ToString(),
                            reader["tudu"].ToString(),
                            float.Parse(reader["km"].ToString()),
                            reader["kv"].ToString()[0]));
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + " Selhala databáze Oracle.");
            }
            return pomData;
           
        }

        /// <summary>
        /// Metoda provádí obdélníkové intervalové hledání a vrací vyhledané prvky, které se v něm nachází
        /// </summary>
        /// <param name="x1">Bod A příslušící souřadnici X</param>
        /// <param name="y1">Bod A příslušící souřadnici Y</param>
        /// <param name="x2">Bod B příslušící souřadnici X</param>
        /// <param name="y2">Bod B příslušící souřadnici Y</param>
        /// <returns>Vrací nalezené prvky v intervalu</returns>
        public IEnumerable<Data.Souradnice> IntervalHledani(float x1, float y1,float x2,float y2)
        {
            List<Data.Souradnice> pomData = new List<DiplomovaPrace.Data.Souradnice>();
            String sql;
            // The elem info (1,1003,3) makes an optimized rectangle given by its lower-left and
            // upper-right corners. Here the array is (x1, y2, x2, y1); for example x1=0, y1=10,
            // x2=5, y2=2 gives (0,2,5,10). So y1 must be the upper bound and y2 the lower one.
            // This branch uses SDO_FILTER, while the other branch uses SDO_INSIDE with the axes
            // swapped, (y2, x1, y1, x2).
            if (srid.Equals("NULL"))
                sql = String.Format(new CultureInfo("en-Us")," SELECT n.id, n.route ,n.km, n.tudu,n.kv, n.gps.SDO_POINT.X as X, n.gps.SDO_POINT.Y as Y FROM {4} N WHERE SDO_FILTER(N.GPS, SDO_GEOMETRY(2003, {5}, NULL, SDO_ELEM_INFO_ARRAY(1,1003,3), SDO_ORDINATE_ARRAY({0},{3},{2},{1}))) = 'TRUE'", x1, y1, x2, y2,tabulka,srid);
            else
                sql = String.Format(new CultureInfo("en-Us"), " SELECT n.id, n.route ,n.km, n.tudu,n.kv, n.gps.SDO_POINT.X as Y, n.gps.SDO_POINT.Y as X FROM {4} N WHERE SDO_INSIDE(N.GPS, SDO_GEOMETRY(2003, {5}, NULL, SDO_ELEM_INFO_ARRAY(1,1003,3), SDO_ORDINATE_ARRAY({0},{1},{2},{3}))) = 'TRUE'", y2, x1, y1, x2,tabulka,srid);
          
            try
            {
                //připravení dotazu tzv. parsing 
                //vytvoření objektu command 
                using (OracleCommand oraCommand = new OracleCommand(sql, connection))
                {
                    //Select 
                    oraCommand.CommandType = System.Data.CommandType.Text;

                    // The stopwatch covers only ExecuteReader, so Cas excludes the time spent
                    // reading rows and building objects in the loop below.
                    stopky.Restart();
                    using (OracleDataReader reader = oraCommand.ExecuteReader())
                    {
                        stopky.Stop();
                        Cas = stopky.Elapsed.TotalMilliseconds;
                        stopky.Reset();

                        while (reader.Read())
                        {
                            pomData.Add(new DiplomovaPrace.Data.Souradnice(
                            float.Parse(reader["X"].ToString()),
                            float.Parse(reader["Y"].ToString()),
                            Int32.Parse(reader["ID"].ToString()),
                            reader["route"].ToString(),
                            reader["tudu"].ToString(),
                            float.Parse(reader["km"].ToString()),
                            reader["kv"].ToString()[0]));
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + " Selhalo vykonávání dotazu Oracle");
            }

            return pomData;
           
          
         
        }


        /// <summary>
        /// Metoda v kruhovém intervalu hledá prvky, které se v něm nachází
        /// </summary>
        /// <param name="bodA_X">Souřadnice X středu intervalu</param>
        /// <param name="bodA_Y">Souřadnice Y středu intervalu </param>
        /// <param name="radius">Velikost radiusu intervalu </param>
        /// <returns>Vrací nalezené prvky v kruhovém intervalu</returns>
        public IEnumerable<Data.Souradnice> IntervalHledani(float bodA_X, float bodA_Y, float radius)
        {

            List<Data.Souradnice> pomData = new List<DiplomovaPrace.Data.Souradnice>();

            String sql;
            // The elem info (1,1003,4) describes a circle through three points on its edge: the
            // west, north and east points. For centre (10,20) and radius 5 these are (5,20),
            // (10,25) and (15,20).
            if (srid.Equals("NULL"))
            {
                // Only this first ordinate is rounded, to 4 decimal places; the other five are
                // passed as computed.
                float x1 = (float)Math.Round((bodA_X - radius),4);
                float y1 = bodA_Y;
                float x2 = bodA_X;
                float y2 = bodA_Y + radius;
                float x3 = bodA_X + radius;
                float y3 = bodA_Y;
                sql = String.Format(new CultureInfo("en-Us"), "SELECT n.id, n.route ,n.km, n.tudu,n.kv, n.gps.SDO_POINT.X as X, n.gps.SDO_POINT.Y as Y FROM {6} N WHERE SDO_INSIDE(n.gps,SDO_GEOMETRY(2003, {7}, NULL, SDO_ELEM_INFO_ARRAY(1,1003,4), SDO_ORDINATE_ARRAY({0},{1},{2},{3},{4},{5})))  = 'TRUE'", x1,y1,x2,y2,x3,y3,tabulka,srid);
            }
            else
            {
                //najdu si vzdálenost v KM 
                double vzdalenost = new DiplomovaPrace.Data.Souradnice(bodA_Y,bodA_X,1,"0","0",0,'0').VratVzdalenost(bodA_Y+radius,bodA_X);
                // The radius, given in coordinate units, is turned into a distance by
                // Souradnice.VratVzdalenost. It measures from the centre to a point shifted by the
                // radius along the first ordinate. The result goes into SDO_WITHIN_DISTANCE with
                // unit=KM, and the centre is written as (bodA_Y, bodA_X).
                sql = String.Format(new CultureInfo("en-Us"),"SELECT n.id, n.route ,n.km, n.tudu,n.kv, n.gps.SDO_POINT.X as Y, n.gps.SDO_POINT.Y as X FROM {0} N WHERE "  +
                    " SDO_within_distance(n.gps,SDO_GEOMETRY(2001, {1}, MDSYS.SDO_POINT_TYPE({2}, {3}, NULL), NULL,NULL),'distance={4} unit=KM')='TRUE'", tabulka, srid, bodA_Y, bodA_X, vzdalenost);
            }
         
            try
            {
            //vytvoření objektu command 
              using (OracleCommand oraCommand = new OracleCommand(sql, connection))
              {
                //Select 
                oraCommand.CommandType = System.Data.CommandType.Text;

                // This is timed the same way as the rectangle search: only query execution counts,
                // not fetching the rows.
                stopky.Restart();
                using (OracleDataReader reader = oraCommand.ExecuteReader())
                {
                   stopky.Stop();
                   Cas = stopky.Elapsed.TotalMilliseconds;
                   stopky.Reset();

                    while (reader.Read())
                    {
                        pomData.Add(new DiplomovaPrace.Data.Souradnice(
                        float.Parse(reader["X"].ToString()),
                        float.Parse(reader["Y"].ToString()),
                        Int32.Parse(reader["ID"].ToString()),
                        reader["route"].ToString(),
                        reader["tudu"].ToString(),
                        float.Parse(reader["km"].ToString()),
                        reader["kv"].ToString()[0]));
                    }
                }
              }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + " Selhalo vykonávání dotazu Oracle");
            }

            return pomData;
        }

        /// <summary>
        /// Metoda, která obhospodařovává nejbližší souseda 
        /// </summary>
        /// <param name="x"> Souřadnice X</param>
        /// <param name="y">Souřadnice Y</param>
        /// <returns> Vrací nejbližší prvek </returns>
        public DiplomovaPrace.Data.Souradnice VratNejblizsi(float x, float y)
        {
            // Stays null when the query returns no row, for example on an empty table, and that
            // null is what the caller receives.
            DiplomovaPrace.Data.Souradnice pom = null;
            String sql; 

            //nezbylo mi jinak doufám že se nepřerozhoupe A_X na Y 
            if (srid.Equals("NULL"))
                 sql = String.Format(new CultureInfo("en-Us"),"SELECT n.id, n.route ,n.km, n.tudu,n.kv, n.gps.SDO_POINT.X as X, n.gps.SDO_POINT.Y as Y FROM {2} N WHERE SDO_NN(N.GPS, sdo_geometry(2001, {3}, sdo_point_type({0},{1},NULL),NULL,NULL), 'sdo_num_res=1') = 'TRUE'",x,y,tabulka,srid);
            else
                 sql = String.Format(new CultureInfo("en-Us"),"SELECT n.id, n.route ,n.km, n.tudu,n.kv, n.gps.SDO_POINT.X as Y, n.gps.SDO_POINT.Y as X FROM {2} N WHERE SDO_NN(N.GPS, sdo_geometry(2001, {3}, sdo_point_type({0},{1},NULL),NULL,NULL), 'sdo_num_res=1') = 'TRUE'",y,x,tabulka,srid);
            

           
            try
            {
                //připravení dotazu tzv. parsing 
                //vytvoření objektu command 
                using (OracleCommand oraCommand = new OracleCommand(sql, connection))
                {
                    //Select 
                    oraCommand.CommandType = System.Data.CommandType.Text;

                    stopky.Restart();
                    using (OracleDataReader reader = oraCommand.ExecuteReader())
                    {
                        stopky.Stop();
                        Cas = stopky.Elapsed.TotalMilliseconds;
                        stopky.Reset();


                        // sdo_num_res=1 asks SDO_NN for a single nearest geometry, so only the
                        // first row is read. Ties beyond that row are not examined.
                        if (reader.Read())
                        {
                            pom = new DiplomovaPrace.Data.Souradnice(
                            float.Parse(reader["X"].ToString()),
                            float.Parse(reader["Y"].ToString()),
                            Int32.Parse(reader["ID"].ToString()),
                            reader["route"].ToString(),
                            reader["tudu"].ToString(),
                            float.Parse(reader["km"].ToString()),
                            reader["kv"].ToString()[0]);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + " Selhalo vykonávání dotazu Oracle");
            }

            return pom;
         
        }

        /// <summary>
        /// Metoda, která vrací náhodně prvky z databáze
        /// </summary>
        /// <param name="pocet">Počet prvků</param>
        /// <returns>Náhodné prvky </returns>
        public IEnumerable<Data.Souradnice> VratNahodnePrvky(int pocet)
        {
            List<Data.Souradnice> pomData = new List<DiplomovaPrace.Data.Souradnice>();
            String sql;
            // The random ordering sits in a subquery because Oracle assigns rownum before ORDER BY
            // in the same query block. Filtering outside the subquery takes the first pocet rows
            // of the already shuffled set. If pocet is 0 or less the result is empty; if it
            // exceeds the row count, every row is returned.
            if (srid.Equals("NULL"))
            sql = String.Format(new CultureInfo("en-Us"), " SELECT n.id, n.route ,n.km, n.tudu,n.kv, n.gps.SDO_POINT.X as X, n.gps.SDO_POINT.Y as Y FROM ( SELECT * FROM {1} ORDER BY dbms_random.value ) n WHERE rownum <= {0}", pocet,tabulka);
            else
             sql = String.Format(new CultureInfo("en-Us")," SELECT n.id, n.route ,n.km, n.tudu,n.kv, n.gps.SDO_POINT.X as Y, n.gps.SDO_POINT.Y as X FROM ( SELECT * FROM {1} ORDER BY dbms_random.value ) n WHERE rownum <= {0}",pocet,tabulka);

            try
            {
                //připravení dotazu tzv. parsing 
                //vytvoření objektu command 
                using (OracleCommand oraCommand = new OracleCommand(sql, connection))
                {
                    //Select 
                    oraCommand.CommandType = System.Data.CommandType.Text;

                    using (OracleDataReader reader = oraCommand.ExecuteReader())
                    {
               
                        while (reader.Read())
                        {
                            pomData.Add(new DiplomovaPrace.Data.Souradnice(
                            float.Parse(reader["X"].ToString()),
                            float.Parse(reader["Y"].ToString()),
                            Int32.Parse(reader["ID"].ToString()),
                            reader["route"].ToString(),
                            reader["tudu"].ToString(),
                            float.Parse(reader["km"].ToString()),
                            reader["kv"].ToString()[0]));
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + " Selhalo vykonávání dotazu Oracle");
            }

            return pomData;
           
        }

    

        /// <summary>
        /// Returns the time of the last timed search, or 0 if none has run yet. Call it right after
        /// the search whose time is wanted.
        /// </summary>
        public double VratCas()
        {
            return Cas; 
        }
    }
}
