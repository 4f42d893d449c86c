/*
 * Keeps one shared Oracle connection, created and opened lazily on the first GetInstance call from
 * the "oracle" connection string, and closes it in the finalizer.
 */
using System;
using Oracle.DataAccess.Client;

namespace DiplomovaPrace.Oracle
{
    public class ConnectionOracle
    {
        private static ConnectionOracle instance;
        private OracleConnection connection;

        public ConnectionOracle()
        {
            try
            {
                connection = new OracleConnection(NastaveniAplikace.ConnectionString["oracle"].ConnectionString);
                connection.Open();
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception whose message is the driver's message followed by
                // a note that the Oracle connection failed.
                throw new Exception(e.Message+" Selhalo připojení k databázi Oracle.");
            }
        }

        public static ConnectionOracle GetInstance()
        {
            return instance ?? (instance = new ConnectionOracle());
        }

        public OracleConnection getConnection()
        {
            return connection;
        }

        ~ConnectionOracle()
        {
            if (connection != null)
            {
                connection.Close();
                connection.Dispose();
            }
        }
    }
}
