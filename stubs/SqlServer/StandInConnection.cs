// Stand-in for SQL Server: the ADO.NET connection that Entity Framework opens. It keeps the
// SqlClient-style connection string of the program, drops the keys MySql.Data rejects and talks to
// MariaDB through MySql.Data.
using System.Data;
using System.Data.Common;
using System.Transactions;
using MySql.Data.MySqlClient;
using IsolationLevel = System.Data.IsolationLevel;

namespace SqlServerStandIn
{
    public sealed class StandInConnection : DbConnection
    {
        private static readonly string[] RejectedKeys = { "MultipleActiveResultSets" };
        private readonly MySqlConnection inner = new MySqlConnection();
        private string connectionString;

        public StandInConnection()
        {
            inner.StateChange += (sender, e) => OnStateChange(e);
        }

        internal MySqlConnection Inner
        {
            get { return inner; }
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                var builder = new DbConnectionStringBuilder { ConnectionString = value ?? string.Empty };
                foreach (string key in RejectedKeys)
                    builder.Remove(key);
                // SqlConnection accepts MultipleActiveResultSets. Here that key is stripped before
                // the string reaches MySqlConnection, while the getter still returns the string
                // exactly as it was set.
                inner.ConnectionString = builder.ConnectionString;
            }
        }

        public override string Database
        {
            get { return inner.Database; }
        }

        public override string DataSource
        {
            get { return inner.DataSource; }
        }

        public override string ServerVersion
        {
            get { return inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return inner.State; }
        }

        public override int ConnectionTimeout
        {
            get { return inner.ConnectionTimeout; }
        }

        protected override DbProviderFactory DbProviderFactory
        {
            get { return StandInFactory.Instance; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            inner.ChangeDatabase(databaseName);
        }

        public override void Open()
        {
            inner.Open();
            // MySql.Data asks for results in each column's own character set, and it cannot read
            // MariaDB's utf8mb3 (SHOW WARNINGS, VERSION()); a warning would then break the
            // connection. Results come in utf8mb4 instead.
            using (var command = new MySqlCommand("SET character_set_results = utf8mb4", inner))
                command.ExecuteNonQuery();
        }

        public override void Close()
        {
            inner.Close();
        }

        public override void EnlistTransaction(Transaction transaction)
        {
            inner.EnlistTransaction(transaction);
        }

        /// <summary>
        /// SqlConnection also begins an Unspecified transaction at the server's default level. The
        /// only difference here is that the level is left out of the MySql.Data call.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // MySql.Data sends invalid SQL for an Unspecified level, so the server's default is
            // asked for without one.
            MySqlTransaction transaction = isolationLevel == IsolationLevel.Unspecified
                ? inner.BeginTransaction()
                : inner.BeginTransaction(isolationLevel);
            return new StandInTransaction(this, transaction);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new StandInCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }

    internal sealed class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection connection;

        internal StandInTransaction(StandInConnection connection, MySqlTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        internal MySqlTransaction Inner { get; private set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return Inner.IsolationLevel; }
        }

        public override void Commit()
        {
            Inner.Commit();
        }

        public override void Rollback()
        {
            Inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
