/*
 * Drives the head-office import, export-set, label-designer and QuickBooks vendor screens end to
 * end against the shared test database. Each test inserts rows under a company code of its own,
 * points the GlobalPM singleton at that company, opens a screen by type name from the GlobalPM
 * assembly and calls its private handlers through reflection, often calling the worker method
 * directly on the test thread. Results are then read back through a new PersistenceManager,
 * separate from the one the screen used, so the assertions see what the screen wrote to the
 * database. Because GlobalPM.Instance is shared by every test, the tests depend on the "db"
 * collection running them one at a time.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    /// <summary>
    /// xUnit does not run tests of the same collection in parallel, which matters here because
    /// every test rewrites the GlobalPM.Instance singleton and shares one database.
    /// </summary>
    [Collection("db")]
    public class QbImportsTests
    {
        /// <summary>
        /// Database fixture handed in by the "db" collection; Execute runs raw SQL, and each test
        /// uses its own company code so their rows never collide.
        /// </summary>
        readonly TestDatabase _db;

        public QbImportsTests(TestDatabase db) { _db = db; }

        // The screens are reached by name: the build brings them in once their files compile.
        static Form Open(string type, params object[] args) =>
            (Form)Activator.CreateInstance(typeof(GlobalPM).Assembly.GetType(type, true), args);

        /// <summary>
        /// Only instance non-public methods declared on the form's own type are found. Invoke
        /// writes ref and out results back into the args array, which is how the vendor id is read
        /// back after CheckVendor.
        /// </summary>
        static object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);

        /// <summary>
        /// Points the shared singleton at one company, so any screen opened afterwards works on
        /// that company's rows.
        /// </summary>
        static GlobalPM Company(long code)
        {
            var g = GlobalPM.Instance;
            // A new manager each time, so nothing loaded by an earlier test stays in it.
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            // Single throws unless exactly one company has the code, so the test's insert must
            // come first.
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            return g;
        }

        // A receiving's vendor that QuickBooks does not know yet is created there; its id is kept
        // in the vendor master, and QuickBooks lists the vendor under that id.
        [Fact]
        public void SyncFormSendsAnUnknownVendorToQuickBooksAndKeepsItsId()
        {
            // Port 0 makes the OS pick a free loopback port; the listener is stopped at once so
            // the QuickBooks server can bind to that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var server = new QuickBooksServer.Server(port);
            server.Start();
            try
            {
                // The credential's ApiUrl sends every QuickBooks call the form makes to the local
                // server on the chosen port.
                _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (381, 'QB Co');" +
                            $"INSERT INTO \"QBCredential\" (\"CompanyCode\", \"RealmId\", \"AccessToken\", \"ApiUrl\") VALUES (381, '9130', 't', 'http://127.0.0.1:{port}/');");
                var g = Company(381);
                var credential = g.PersistenceManager.GetEntities<QBCredential>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 381);
                using (var form = Open("HeadOffice2_5.QB_ApiClasses.QB_ApiSyncForm"))
                {
                    form.Show();
                    // Set after Show so the form has been loaded, and the credential CheckVendor
                    // sees is this row.
                    form.GetType().GetField("_qbCredential", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, credential);
                    // Vendor name, the id slot (empty, filled in by the call), the manager, the
                    // credential and the query strategy; the array is kept so the id written into
                    // slot 1 can be read.
                    var args = new object[] { "Acme Supply", "", g.PersistenceManager, credential, QueryStrategy.Normal };
                    Assert.True((bool)Call(form, "CheckVendor", args));

                    var id = (string)args[1];
                    // Listing all vendors through the QuickBooks client shows exactly one exists
                    // after the first call.
                    var inQuickBooks = Assert.Single(QBCls.QBVendor.GetVendors(new QBCls.Models.Vendor(), new QBCredentialViewModel(credential)));
                    Assert.Equal(id, inQuickBooks.Id);
                    // Upper-cased because only the name, not its case, is checked.
                    Assert.Equal("ACME SUPPLY", inQuickBooks.DisplayName.ToUpperInvariant());
                    var master = new PersistenceManager(true, string.Empty).GetEntities<QB_VendorMaster>(QueryStrategy.DataSourceOnly).Single(v => v.CompanyCode == 381);
                    // The master stores the id as a number, so "58" from QuickBooks must be kept
                    // as 58.
                    Assert.Equal(int.Parse(id), master.QuickBookId);

                    // Asked again, the vendor is found in the vendor master: QuickBooks gets no second one.
                    args[1] = "";
                    // args[1] was reset to empty just above, so an id here can only have come from
                    // the vendor master.
                    Assert.True((bool)Call(form, "CheckVendor", args));
                    Assert.Equal(id, args[1]);
                    Assert.Single(QBCls.QBVendor.GetVendors(new QBCls.Models.Vendor(), new QBCredentialViewModel(credential)));
                }
            }
            finally { server.Stop(); }
        }

        // A quantity file sets the store's quantity of each product it names by SKU, creating the
        // store row where there is none.
        [Fact]
        public void QuantityImportWritesTheFilesQuantitiesToTheStore()
        {
            // Product 502 already has a store row in group 7 with quantity 1; product 501 has
            // none.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (382, 'Qty Co');" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"SkuExtended\", \"IsUOM\") VALUES (501, 382, 'TEE-RED-M', false), (502, 382, 'TEE-BLU-M', false);" +
                        "INSERT INTO \"InvStoreQty\" (\"ProductId\", \"InvGroupId\", \"SkuExtended\", \"CompanyCode\", \"StoreQuantity\") VALUES (502, 7, 'TEE-BLU-M', 382, 1);");
            // Only sets the singleton's company; the return value is not needed.
            Company(382);
            var file = Path.GetTempFileName();
            // TEE-BLU-M's quantity is 4.7 and its bin is empty; with the existing 1 it shows
            // whether the file sets or adds.
            File.WriteAllText(file, "SkuExtended,Quantity,BinInfo\nTEE-RED-M,12,A1\nTEE-BLU-M,4.7,\n");
            try
            {
                // 7L is the inventory group the import writes to, matching the InvGroupId read
                // back below.
                using (var form = Open("HeadOffice2_5.Imports.QuantityImporter", 7L))
                {
                    form.GetType().GetField("_imports", BindingFlags.Instance | BindingFlags.NonPublic)
                        .SetValue(form, FileUtilities.ParseFile<QtyImportRecord>(file, null, null, string.Empty));
                    // The worker method runs synchronously here with a null sender, so the import
                    // is finished before the form is disposed and the rows are read.
                    Call(form, "bgwImport_DoWork", null, new DoWorkEventArgs(null));
                }
            }
            finally { File.Delete(file); }

            // Filtering on group 7 keeps only the rows of the store the importer was opened for.
            var rows = new PersistenceManager(true, string.Empty).GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Where(q => q.InvGroupId == 7).ToList();
            Assert.Equal(12, rows.Single(q => q.ProductId == 501).StoreQuantity);
            Assert.Equal("A1", rows.Single(q => q.ProductId == 501).BinInfo);
            // 4, not 5: the file's 4.7 replaced the earlier 1 instead of being added to it, and
            // its fraction was dropped rather than rounded.
            Assert.Equal(4, rows.Single(q => q.ProductId == 502).StoreQuantity);
        }

        // A new export set from its edit dialog is listed with the batches and last run of its
        // export history.
        [Fact]
        public void ExportSetEditAddsASetThatTheListShowsWithItsHistory()
        {
            // Only the company exists; the set and its history are created by the test.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (383, 'Export Co');");
            Company(383);
            // The null is wrapped in an array so it is passed as one constructor argument; given
            // alone to params object[] it would become a null argument array.
            using (var edit = Open("HeadOffice2_5.QBExportClasses.QbExportSetEdit", new object[] { null }))
            {
                edit.Show();
                ((Control)edit.GetType().GetField("txtDisplayName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit)).Text = "Daily Sales";
                // Clicking OK is expected to save the set and close with OK.
                Call(edit, "btnOk_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, edit.DialogResult);
            }
            var set = new PersistenceManager(true, string.Empty).GetEntities<QbExportSet>(QueryStrategy.DataSourceOnly).Single(s => s.CompanyCode == 383);
            // Two history batches for the new set; the second range ends later, and that end is
            // what the list should report as the last run.
            _db.Execute($"INSERT INTO \"QbExportHistory\" (\"CompanyCode\", \"QbExportSetId\", \"BatchId\", \"DateRangeStart\", \"DateRangeEnd\") VALUES (383, {set.Id}, 1, '2026-03-01', '2026-03-02'), (383, {set.Id}, 2, '2026-03-02', '2026-03-05');");

            using (var list = Open("HeadOffice2_5.QBExportClasses.QbExportSetList"))
            {
                list.Show();
                var row = Assert.Single((System.Collections.Generic.List<QBExportSetViewModel>)list.GetType().GetField("_exportSetList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list));
                Assert.Equal("Daily Sales", row.DisplayName);
                // The dialog never picked a type, so this is the type a new set gets by default.
                Assert.Equal(".iif File", row.ExportType);
                Assert.Equal(2, row.BatchCount);
                // The later of the two DateRangeEnd values, so LastRun is the latest range end,
                // not the latest start.
                Assert.Equal(new DateTime(2026, 3, 5), row.LastRun);
            }
        }

        // A label layout saved from the report designer is listed among the custom labels.
        [Fact]
        public void ReportDesignerSavesALabelLayoutThatTheLabelListShows()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (384, 'Label Co');");
            Company(384);
            // A report with a name and page size of its own, so the saved row can be recognised by
            // name and by its serialised layout.
            var report = new DevExpress.XtraReports.UI.XtraReport { Name = "Shelf Tag", PageWidth = 200, PageHeight = 90 };
            // The ProductLabel report type is what puts the saved layout among the custom labels.
            using (var designer = Open("HeadOffice2_5.Reports.Designer.CustomReportDesigner", report, EntityServices.Enums.ReportTypeEnum.ProductLabel))
            {
                designer.Show();
                Call(designer, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, designer.DialogResult);
            }

            using (var list = Open("HeadOffice2_5.Reports.Forms.CustomLabelList"))
            {
                list.Show();
                var rows = (System.Collections.Generic.List<HeadOffice2_5.ViewModels.ReportDefinitionViewModel>)list.GetType().GetField("_reportVMs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
                // Only custom rows are counted, so any built-in labels the list shows do not
                // matter.
                var saved = Assert.Single(rows.Where(r => r.Custom));
                Assert.Equal("Shelf Tag", saved.ReportName);
                // The serialised layout keeps the page width set above.
                Assert.Contains("PageWidth=\"200\"", saved.ReportXml);
            }
        }

        // A receipt file becomes a sale of the named store with its line; the same file imported
        // again adds nothing.
        [Fact]
        public void ReceiptImportWritesTheSaleOnceEvenWhenRunTwice()
        {
            // The store name 'Main' in the file must match this InvGroup's DisplayName, and 'Sale'
            // must match a transaction type of the company.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (385, 'Receipt Co');" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (3851, 385, 'Main');" +
                        "INSERT INTO \"Workstation\" (\"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES (385, 3851, 'FRONT');" +
                        "INSERT INTO \"TransactionType\" (\"Id\", \"Display\", \"CompanyCode\") VALUES (3851, 'Sale', 385);");
            // The cashier is not on file, so the sale is rung up by the employee signed in.
            var g = Company(385);
            // The employee is created in memory only; its id 3851 stands in for the cashier
            // 'clerk', who has no employee row.
            g.Employee = g.PersistenceManager.CreateEntity<Employee>();
            g.Employee.EmployeeId = 3851;
            // The header names the columns the receipt record type maps; the one data row is
            // receipt "1.3 R1" at store Main with one line of quantity 2.
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "ReceiptNum,TransactionType,TransactionStatus,StoreName,CashierUserName,StartDate,EndDate,SubTotal,Tax,Total,Sku,SkuExtended,ProductDescription,DetailOrigPrice,DetailPrice,DetailQuantity,TenderType,TenderTotal\n" +
                                 "1.3 R1,Sale,Complete,Main,clerk,2026-03-01 10:00,2026-03-01 10:05,20,1.6,21.6,TEE,TEE-RED,Tee,10,10,2,CASH,21.6\n");
            try
            {
                // The record type lives in the screens assembly, so ParseFile's generic argument
                // is bound by reflection; the records are parsed once and handed to both runs.
                var records = typeof(FileUtilities).GetMethod("ParseFile").MakeGenericMethod(typeof(GlobalPM).Assembly.GetType("HeadOffice2_5.Imports.Models.ReceiptDetailImportRecord1_3", true))
                    .Invoke(null, new object[] { file, null, null, ",", null });
                // Each run gets a new form, so nothing the first importer holds in memory can stop
                // the second from writing.
                for (int run = 0; run < 2; run++)
                    using (var form = Open("HeadOffice2_5.Imports.ReceiptImporter1_3"))
                    {
                        form.GetType().GetField("_importProcessList", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, records);
                        // Runs synchronously on the test thread, so both imports are complete
                        // before the rows are read.
                        Call(form, "bgwImport_DoWork", null, new DoWorkEventArgs(null));
                    }
            }
            finally { File.Delete(file); }

            var pm = new PersistenceManager(true, string.Empty);
            // Single fails if the second run created another transaction with the same number.
            var sale = Assert.Single(pm.GetEntities<Transaction>(QueryStrategy.DataSourceOnly).Where(t => t.TransactionNumber == "1.3 R1"));
            // The sale landed in the group found by the file's store name.
            Assert.Equal(3851, sale.InvGroupId);
            // A second run that added detail rows to the existing sale would double this count.
            Assert.Equal(2, pm.GetEntities<TransactionDetail>(QueryStrategy.DataSourceOnly).Count(d => d.TransactionId == sale.Id));
        }
    }
}
