// Stand-in for SQL Server: the provider factory registered in the program's config under the
// invariant name "SqlServerStandIn" (the SSDL's Provider and the connection string's provider=).
using System;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace SqlServerStandIn
{
    public sealed class StandInFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly StandInFactory Instance = new StandInFactory();

        static StandInFactory()
        {
            // Entity Framework resolves this factory before it loads any metadata, so the schema
            // resources Mono lacks are served from here on.
            EdmSchemas.Install();
        }

        public override DbConnection CreateConnection()
        {
            return new StandInConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new StandInCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new MySqlParameter();
        }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return new DbConnectionStringBuilder();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(System.Data.Common.DbProviderServices) ? StandInProviderServices.Instance : null;
        }
    }

    /// <summary>
    /// Serves the XML schemas of System.Data.Entity (embedded here) when Mono asks for them.
    /// </summary>
    internal static class EdmSchemas
    {
        internal static void Install()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) =>
                typeof(EdmSchemas).Assembly.GetManifestResourceInfo(e.Name) != null ? typeof(EdmSchemas).Assembly : null;
        }
    }
}
