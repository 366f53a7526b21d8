// Stand-in for SQL Server: the command Entity Framework runs. It carries the MariaDB SQL that
// SqlGenerator wrote and hands back readers whose values have the CLR types EF expects.
using System;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace SqlServerStandIn
{
    /// <summary>
    /// Clone here carries over the connection but not the transaction. SqlCommand.Clone copies the
    /// transaction as well.
    /// </summary>
    public sealed class StandInCommand : DbCommand, ICloneable
    {
        private readonly MySqlCommand inner;
        private StandInConnection connection;
        private StandInTransaction transaction;

        public StandInCommand()
            : this(new MySqlCommand(), null)
        {
        }

        internal StandInCommand(MySqlCommand inner, Type[] resultTypes)
        {
            this.inner = inner;
            ResultTypes = resultTypes;
        }

        /// <summary>The CLR type of each result column, or null to pass the values on as read.</summary>
        internal Type[] ResultTypes { get; set; }

        public override string CommandText
        {
            get { return inner.CommandText; }
            set { inner.CommandText = value; }
        }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return inner.CommandType; }
            set { inner.CommandType = value; }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return inner.UpdatedRowSource; }
            set { inner.UpdatedRowSource = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (StandInConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set
            {
                transaction = (StandInTransaction)value;
                inner.Transaction = transaction == null ? null : transaction.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return inner.Parameters; }
        }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        public override void Prepare()
        {
            inner.Prepare();
        }

        public override int ExecuteNonQuery()
        {
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return inner.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new StandInDataReader(inner.ExecuteReader(behavior), ResultTypes);
        }

        public object Clone()
        {
            return new StandInCommand(inner.Clone(), ResultTypes) { Connection = connection, DesignTimeVisible = DesignTimeVisible };
        }
    }
}
