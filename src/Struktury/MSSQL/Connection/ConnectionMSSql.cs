using System.Data.SqlClient;

namespace DiplomovaPrace.MSSQL.Connection
{
    /// <summary>
    /// Sdílené připojení k MS SQL; otevírá a zavírá ho až ModelsMSSql u každého dotazu.
    /// </summary>
    public class ConnectionMSSql
    {
        private static ConnectionMSSql instance;
        private SqlConnection connection;

        public ConnectionMSSql()
        {
            connection = new SqlConnection(NastaveniAplikace.ConnectionString["mssql"].ConnectionString);
        }

        public static ConnectionMSSql GetInstance()
        {
            return instance ?? (instance = new ConnectionMSSql());
        }

        public SqlConnection GetConnection()
        {
            return connection;
        }
    }
}
