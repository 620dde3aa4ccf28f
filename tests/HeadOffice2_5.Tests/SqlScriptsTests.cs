/*
 * Runs SqlScripts text directly against PostgreSQL through Npgsql, with one throwaway database per
 * test. xUnit builds a new class instance for each test, so the constructor creates a GUID-named
 * database and Dispose drops it. Each script therefore sees only the rows its own test wrote.
 */
using System;
using System.Collections.Generic;
using HeadOffice2_5.Properties;
using Npgsql;
using Xunit;

namespace HeadOffice2_5.Tests
{
    // Runs the program's SqlScripts on a fresh PostgreSQL database, formatted as their callers format them.
    public class SqlScriptsTests : IDisposable
    {
        /// <summary>
        /// Pooling is off so that closing a connection really ends its session. DROP DATABASE in
        /// Dispose fails while any session still uses the database.
        /// </summary>
        private const string Server = "Host=127.0.0.1;Port=5432;Username=headoffice;Password=headoffice;Pooling=false;";
        private readonly string _db = "ho_props_" + Guid.NewGuid().ToString("N");

        public SqlScriptsTests() => Exec(Server + "Database=postgres", $"CREATE DATABASE {_db}");

        public void Dispose() => Exec(Server + "Database=postgres", $"DROP DATABASE IF EXISTS {_db}");

        /// <summary>
        /// Returns the first column of every row as text. Statements that return no rows, such as
        /// CREATE DATABASE, yield an empty list.
        /// </summary>
        private List<string> Exec(string cs, string sql)
        {
            var rows = new List<string>();
            using (var c = new NpgsqlConnection(cs))
            {
                c.Open();
                using (var r = new NpgsqlCommand(sql, c).ExecuteReader())
                    while (r.Read()) rows.Add(r.GetValue(0).ToString());
            }
            return rows;
        }

        private List<string> Run(string sql) => Exec(Server + "Database=" + _db, sql);

        [Fact]
        public void NextIdsCountUpPerKindAndScope()
        {
            Assert.Equal("1001", Run(string.Format(SqlScripts.Default.InvGroupNextId, "RECEIVING", 7))[0]);
            Assert.Equal("1002", Run(string.Format(SqlScripts.Default.InvGroupNextId, "RECEIVING", 7))[0]);
            Assert.Equal("1001", Run(string.Format(SqlScripts.Default.InvGroupNextId, "RECEIVING", 8))[0]);
            Assert.Equal("1001", Run(string.Format(SqlScripts.Default.InvGroupNextId, "PURCHASEORDER", 7))[0]);
            Assert.Equal("1001", Run(string.Format(SqlScripts.Default.CompanyWideNextId, "TRANSFER", "7"))[0]);
            Assert.Equal("1002", Run(string.Format(SqlScripts.Default.CompanyWideNextId, "TRANSFER", "7"))[0]);
        }

        [Fact]
        public void NumericBarcodesComeShortestFirst()
        {
            Run("CREATE TABLE \"ProductBarcode\" (\"Barcode\" varchar(50)); INSERT INTO \"ProductBarcode\" VALUES ('12345678'), ('77'), ('A12'), ('0123'), ('77'), ('5')");
            // 'A12' is dropped as non-numeric and the duplicate '77' comes back once. '0123' keeps
            // its leading zero and sorts by its length of 4.
            Assert.Equal(new[] { "5", "77", "0123", "12345678" }, Run(SqlScripts.Default.NumericBarcodes));
        }
    }
}
