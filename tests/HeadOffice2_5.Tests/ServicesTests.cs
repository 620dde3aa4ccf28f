using System;
using System.Linq;
using EntityServices.Services;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class ServicesTests
    {
        readonly TestDatabase _db;

        public ServicesTests(TestDatabase db) { _db = db; }

        [Fact]
        public void ServiceQueriesReturnTheRowsOfTheDatabase()
        {
            _db.Execute("INSERT INTO \"InvGroup\" (\"CompanyCode\", \"DisplayName\") VALUES (701, 'North'), (701, 'South'), (702, 'Other');");
            var pm = new PersistenceManager(true);
            using (var svc = new InvGroupService())
            {
                var stores = svc.SearchBy(pm, new { CompanyCode = 701L, Unknown = "ignored" }, LoggingService.Instance, QueryStrategy.DataSourceOnly, "TRACE");
                Assert.Equal(new[] { "North", "South" }, stores.Select(s => s.DisplayName).OrderBy(n => n));
                var byIds = svc.GetByIdList(pm, stores.Select(s => s.InvGroupId).ToList(), LoggingService.Instance, QueryStrategy.DataSourceOnly, "TRACE");
                Assert.Equal(2, byIds.Count);
                Assert.True(svc.GetById(pm, -1, LoggingService.Instance, QueryStrategy.DataSourceOnly, "TRACE").IsNullEntity);
            }
        }

        [Fact]
        public void StartupIsRefusedByTheLicenceServer()
        {
            var dir = new System.IO.DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !System.IO.File.Exists(System.IO.Path.Combine(dir.FullName, "HeadOffice2_5.sln"))) dir = dir.Parent;
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var uri = $"http://127.0.0.1:{((System.Net.IPEndPoint)listener.LocalEndpoint).Port}/";
            listener.Stop();
            var exe = System.IO.Path.Combine(dir.FullName, "stubs", "LicenseServer", "bin", "Debug", "net48", "LicenseServer.exe");
            using (var server = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", $"\"{exe}\" {uri}") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    server.StandardOutput.ReadLine();
                    var result = StartupValidation.RunStartupProcess(uri, System.IO.Path.GetTempPath(), "", "", true, false, LoggingService.Instance, null, QueryStrategy.Normal).Result;
                    Assert.False(result.Continue);
                    Assert.True(result.ShowMessage);
                    Assert.Null(result.License);
                    Assert.Contains("refused", result.MessageToShow);
                }
                finally
                {
                    server.Kill();
                }
            }
        }

        [Fact]
        public void NextSkuSkipsSkusInUseAndAdvancesWhenTaken()
        {
            _db.Execute("INSERT INTO \"Product\" (\"CompanyCode\", \"Sku\") VALUES (703, '1001'), (703, '1002');");
            var pm = new PersistenceManager(true);
            Assert.Equal("1003", EntityTools.GetNextAvailableSkuWithRetry(pm, 703, QueryStrategy.DataSourceOnly, false, LoggingService.Instance, null));
            Assert.Equal("1003", EntityTools.GetNextAvailableSkuWithRetry(pm, 703, QueryStrategy.DataSourceOnly, true, LoggingService.Instance, null));
            Assert.Equal("1004", EntityTools.GetNextAvailableSkuWithRetry(pm, 703, QueryStrategy.DataSourceOnly, false, LoggingService.Instance, null));
        }
    }
}
