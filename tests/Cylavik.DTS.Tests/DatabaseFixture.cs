using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Data.Common;
using SqlServerStandIn;
using Xunit;

namespace Cylavik.DTS.Tests
{
    /// <summary>
    /// Recreates the test database (DTS_Test, on the MariaDB that stubs/SqlServer/mariadb.sh
    /// starts) from the schema and seed script, once per test run.
    /// </summary>
    public class DatabaseFixture
    {
        public DatabaseFixture()
        {
            TestConfiguration.Keep();
            var builder = new DbConnectionStringBuilder { ConnectionString = ConfigurationManager.ConnectionStrings["DTSConnectionString"].ConnectionString };
            string database = (string)builder["Initial Catalog"];
            builder.Remove("Initial Catalog");
            string script = File.ReadAllText(Path.Combine(Root, "002_CylavikDTSData", "Database", "dts.sql"));
            using (var connection = new StandInConnection { ConnectionString = builder.ConnectionString })
            {
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = string.Format("DROP DATABASE IF EXISTS `{0}`; CREATE DATABASE `{0}` CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci; USE `{0}`; {1}", database, script);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>The checkout's root folder.</summary>
        public static string Root
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "DTS.sln")))
                    dir = dir.Parent;
                return dir.FullName;
            }
        }
    }

    /// <summary>
    /// Under a test runner's AppDomain, Mono's System.Web (which the SOAP client and EF load) swaps
    /// the configuration system for an empty web one the first time it starts; this lets it start
    /// once, then puts the test assembly's configuration back. The program itself, in the default
    /// AppDomain, keeps its configuration.
    /// </summary>
    internal static class TestConfiguration
    {
        private static readonly object Sync = new object();
        private static bool kept;

        internal static void Keep()
        {
            lock (Sync)
            {
                if (kept)
                    return;
                FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
                object original = system.GetValue(null);
                string started = System.Web.HttpRuntime.AppDomainAppVirtualPath;
                system.SetValue(null, original);
                kept = true;
            }
        }
    }

    /// <summary>The tests that use the database or the web-service stand-in, one after another.</summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>, ICollectionFixture<DtsServerFixture>
    {
    }
}
