/*
 * Runs service and utility code directly against the shared test database, with no forms involved.
 * It covers store queries through InvGroupService and a startup licence check that a stub server
 * refuses. It also covers SKU allocation, per-store purchase order numbers, a saved image read
 * back as the company logo, and the balances an AR payment audit records. Each test seeds rows
 * under its own company or customer code and mostly reads results back through a new
 * PersistenceManager.
 */
using System;
using System.Linq;
using EntityServices.Services;
using EntityServices.ViewModels;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// Shares the TestDatabase fixture of the "db" collection, so xUnit does not run these tests in
    /// parallel with the other classes that use that database.
    /// </summary>
    [Collection("db")]
    public class ServicesTests
    {
        readonly TestDatabase _db;

        public ServicesTests(TestDatabase db) { _db = db; }

        [Fact]
        public void ServiceQueriesReturnTheRowsOfTheDatabase()
        {
            // The 'Other' store belongs to company 702 and must not appear in the search for 701.
            _db.Execute("INSERT INTO \"InvGroup\" (\"CompanyCode\", \"DisplayName\") VALUES (701, 'North'), (701, 'South'), (702, 'Other');");
            var pm = new PersistenceManager(true);
            using (var svc = new InvGroupService())
            {
                // The filter is an anonymous object whose CompanyCode is a long, 701L.
                var stores = svc.SearchBy(pm, new { CompanyCode = 701L }, LoggingService.Instance, QueryStrategy.DataSourceOnly, "TRACE");
                Assert.Equal(new[] { "North", "South" }, stores.Select(s => s.DisplayName).OrderBy(n => n));
                var byIds = svc.GetByIdList(pm, stores.Select(s => s.InvGroupId).ToList(), LoggingService.Instance, QueryStrategy.DataSourceOnly, "TRACE");
                Assert.Equal(2, byIds.Count);
                // An unknown id such as -1 gives an entity whose IsNullEntity is true, not null.
                Assert.True(svc.GetById(pm, -1, LoggingService.Instance, QueryStrategy.DataSourceOnly, "TRACE").IsNullEntity);
            }
        }

        [Fact]
        public void StartupIsRefusedByTheLicenceServer()
        {
            // Walks up from the test binaries to the folder holding HeadOffice2_5.sln, where the
            // stub server is built.
            var dir = new System.IO.DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !System.IO.File.Exists(System.IO.Path.Combine(dir.FullName, "HeadOffice2_5.sln"))) dir = dir.Parent;
            // Port 0 lets the system pick a free port. The listener is stopped again so the stub
            // server can bind that port.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var uri = $"http://127.0.0.1:{((System.Net.IPEndPoint)listener.LocalEndpoint).Port}/";
            listener.Stop();
            var exe = System.IO.Path.Combine(dir.FullName, "stubs", "LicenseServer", "bin", "Debug", "net48", "LicenseServer.exe");
            // Starts the stub under mono with the address as its argument, and redirects output so
            // the test can wait on it.
            using (var server = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", $"\"{exe}\" {uri}") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    // The server's first line of output is taken as the sign it is listening.
                    server.StandardOutput.ReadLine();
                    // Result blocks until the asynchronous startup check completes.
                    var result = StartupValidation.RunStartupProcess(uri, System.IO.Path.GetTempPath(), "", "", true, false, LoggingService.Instance, null, QueryStrategy.Normal).Result;
                    Assert.False(result.Continue);
                    Assert.True(result.ShowMessage);
                    Assert.Null(result.License);
                    Assert.Contains("refused", result.MessageToShow);
                }
                finally
                {
                    // Killed in finally so the server never outlives the test.
                    server.Kill();
                }
            }
        }

        [Fact]
        public void NextSkuSkipsSkusInUseAndAdvancesWhenTaken()
        {
            _db.Execute("INSERT INTO \"Product\" (\"CompanyCode\", \"Sku\") VALUES (703, '1001'), (703, '1002');");
            var pm = new PersistenceManager(true);
            // 1001 and 1002 are taken, so 1003 is offered. A call with false leaves 1003 free, and
            // the next call still gets it. The call with true takes it, so the third call moves on
            // to 1004.
            Assert.Equal("1003", EntityTools.GetNextAvailableSkuWithRetry(pm, 703, QueryStrategy.DataSourceOnly, false, LoggingService.Instance, null));
            Assert.Equal("1003", EntityTools.GetNextAvailableSkuWithRetry(pm, 703, QueryStrategy.DataSourceOnly, true, LoggingService.Instance, null));
            Assert.Equal("1004", EntityTools.GetNextAvailableSkuWithRetry(pm, 703, QueryStrategy.DataSourceOnly, false, LoggingService.Instance, null));
        }

        [Fact]
        public void PurchaseOrderNumbersAreTakenInTurnForEachStore()
        {
            _db.Execute("INSERT INTO \"InvGroup\" (\"CompanyCode\", \"DisplayName\") VALUES (704, 'East'), (704, 'West');");
            var pm = new PersistenceManager(true);
            var stores = EntityTools.Find<InvGroup>(pm, QueryStrategy.DataSourceOnly, null, null, ("CompanyCode", 704L)).OrderBy(g => g.DisplayName).ToList();
            var east = new CreatePurchaseOrderViewModel(stores[0], null, null, null);
            // Each store's sequence starts at 1001 and advances by one per call; West's count is
            // independent of East's.
            Assert.Equal(1001, east.GetAndIncrementNextPurchaseOrderSequenceNum());
            Assert.Equal(1002, east.GetAndIncrementNextPurchaseOrderSequenceNum());
            Assert.Equal(1001, new CreatePurchaseOrderViewModel(stores[1], null, null, null).GetAndIncrementNextPurchaseOrderSequenceNum());
        }

        [Fact]
        public void ASavedPictureComesBackAsTheCompanyLogo()
        {
            var pm = new PersistenceManager(true);
            var image = new RtImageViewModel(RtImage.Create(pm));
            image.ImageName = "logo.png";
            // A blank 7 × 5 bitmap, whose size is checked after reloading.
            image.LoadImageData(new System.Drawing.Bitmap(7, 5));
            image.SaveToEntity();
            pm.SaveChanges();
            _db.Execute("DELETE FROM \"CompanySettings\";"); // the pictures are the company's, and the test database holds one company's settings here
            _db.Execute($"INSERT INTO \"CompanySettings\" (\"CompanyCode\", \"CompanyLogoImageId\") VALUES (705, {image.Entity.Id});");
            // Loads the images through a new manager, so the logo comes from the database rather
            // than from the saved entity.
            ImageUtils.Instance.LoadRtImages(new PersistenceManager(true));
            var logo = ImageUtils.Instance.CompanyLogoViewModel;
            Assert.Equal("logo.png", logo.ImageName);
            Assert.Equal(new System.Drawing.Size(7, 5), logo.Image.Size);
        }

        [Fact]
        public void AnArPaymentLowersTheBalanceItRecords()
        {
            _db.Execute("INSERT INTO \"Customer\" (\"CustomerCode\", \"ARBalance\") VALUES (7061, 100);");
            var pm = new PersistenceManager(true);
            var customer = EntityTools.First<Customer>(pm, QueryStrategy.DataSourceOnly, null, null, ("CustomerCode", 7061L));
            // Paying 30 against a balance of 100 is recorded as 100 before and 70 after.
            var audit = ArAuditUtility.CreateArAuditRecord(new EntityServices.Models.ArAuditParams(pm, customer, LoggingService.Instance, null) { PaymentAmount = 30m });
            pm.SaveChanges();
            var saved = EntityTools.First<ArAudit>(new PersistenceManager(true), QueryStrategy.DataSourceOnly, null, null, ("CustomerCode", 7061L));
            Assert.Equal(100m, saved.InitialBalance);
            Assert.Equal(70m, saved.ResultingBalance);
            // The audit returned before saving is the same row read back.
            Assert.Equal(audit.Id, saved.Id);
        }

        [Fact]
        public void NextSkusAreTheFreeNumbersAfterTheLastTaken()
        {
            _db.Execute("INSERT INTO \"Product\" (\"CompanyCode\", \"Sku\") VALUES (708, '1001'), (708, '1003');");
            var pm = new PersistenceManager(true);
            var company = pm.CreateEntity<CompanyInfo>();
            company.CompanyCode = 708;
            var info = new RT2_5.Models.Unmapped.ExCoreInfo { Company = company };
            // With 1001 and 1003 taken, the free numbers are 1002, 1004 and 1005. Because that
            // call passed true, the next single request skips all three and returns 1006.
            Assert.Equal(new[] { "1002", "1004", "1005" }, EntityTools.GetNextAvailableSkus(pm, 3, true, LoggingService.Instance, QueryStrategy.DataSourceOnly, info).Select(s => s.NextSku));
            Assert.Equal("1006", EntityTools.GetNextAvailableSkus(pm, 1, false, LoggingService.Instance, QueryStrategy.DataSourceOnly, info).Single().NextSku);
        }
    }
}
