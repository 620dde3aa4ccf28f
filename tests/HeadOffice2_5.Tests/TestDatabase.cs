// Test fixture: a fresh PostgreSQL database (unique name) loaded from db/schema.sql, which the IdeaBlade replacement is pointed at; dropped at the end.
using System;
using System.IO;
using IdeaBlade.Util;
using Npgsql;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// xUnit creates one instance for the whole db collection and disposes it after that
    /// collection's last test, so all those tests share one database.
    /// </summary>
    public class TestDatabase : IDisposable
    {
        const string Server = "Host=127.0.0.1;Username=headoffice;Password=headoffice;Database=";
        readonly string _name = "headoffice_test_" + Guid.NewGuid().ToString("N");

        public TestDatabase()
        {
            Execute(Server + "postgres", "CREATE DATABASE \"" + _name + "\"");
            ConnectionString = Server + _name;
            // Walks up from the test output directory to the first ancestor holding db/schema.sql.
            // Reaching the root leaves dir null, which throws.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "db", "schema.sql"))) dir = dir.Parent;
            if (dir == null) throw new FileNotFoundException("db/schema.sql not found above " + AppDomain.CurrentDomain.BaseDirectory);
            Execute(ConnectionString, File.ReadAllText(Path.Combine(dir.FullName, "db", "schema.sql")) + "\nSELECT 1;");
            // Points the first IdeaBlade RDB key at the new database, so every PersistenceManager
            // the tests create reads and writes here.
            IdeaBladeConfig.Instance.RdbKeys[0].Connection = ConnectionString;
        }

        public string ConnectionString { get; }

        public void Execute(string sql) => Execute(ConnectionString, sql);

        static void Execute(string connectionString, string sql)
        {
            using (var c = new NpgsqlConnection(connectionString))
            {
                c.Open();
                using (var cmd = new NpgsqlCommand(sql, c)) cmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // Clearing the pools closes idle connections, and WITH (FORCE) ends any remaining
            // session. Either kind of session would otherwise make the drop fail.
            NpgsqlConnection.ClearAllPools();
            Execute(Server + "postgres", "DROP DATABASE IF EXISTS \"" + _name + "\" WITH (FORCE)");
        }
    }

    /// <summary>
    /// Tests in one xUnit collection never run in parallel, and they share both the database and
    /// the GlobalPM singleton.
    /// </summary>
    [CollectionDefinition("db")]
    public class DatabaseCollection : ICollectionFixture<TestDatabase> { }
}
