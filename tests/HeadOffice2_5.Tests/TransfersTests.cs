/*
 * Opens the transfer edit and defective-receipt screens, found by name in the GlobalPM assembly,
 * against seeded rows and checks what they save. Each test sets the shared GlobalPM session: the
 * manager and company, plus the workstation, employee and store for the stock steps. It creates
 * the form with Activator and calls private members by reflection. A line edit goes through
 * CreateNewEntities and the ship and receive steps through the process methods; each fills the
 * form's _eList, which the test saves with SaveEntitesSafely. Results are read back with a new
 * manager that queries the data source only.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class TransfersTests
    {
        readonly TestDatabase _db;

        public TransfersTests(TestDatabase db) { _db = db; }

        // The transfer list opens a transfer in TransferEdit (reached by name: the build brings the screen
        // in once its file compiles): its line shows with its product, and a changed quantity is saved.
        [Fact]
        public void TransferEditShowsTheLinesAndSavesAChangedQuantity()
        {
            // One unrequested transfer, from Main 2141 to Branch 2142, with a single line of 4
            // TS1-RED in both TransferQuantity and QtyRequested.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (2181, 'Transfer Co');" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (2141, 2181, 'Main'), (2142, 2181, 'Branch');" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"IsUOM\") VALUES (2901, 2181, 'TS1', 'TS1-RED', 'Widget', false);" +
                        "INSERT INTO \"Transfer\" (\"Id\", \"CompanyCode\", \"TransferNum\", \"SourceInvGroupId\", \"DestinationInvGroupId\", \"IsRequested\", \"IsShipped\", \"IsReceived\", \"IsCanceled\") VALUES (2501, 2181, 'T-501', 2141, 2142, false, false, false, false);" +
                        "INSERT INTO \"TransferDetail\" (\"Id\", \"CompanyCode\", \"TransferId\", \"ProductId\", \"TransferQuantity\", \"QtyRequested\", \"UOMTransferQty\", \"UOMQtyRequested\") VALUES (2601, 2181, 2501, 2901, 4, 4, 0, 0);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 2181);
            var transfer = g.PersistenceManager.GetEntities<Transfer>(QueryStrategy.DataSourceOnly).Single(t => t.Id == 2501);

            // Passing true makes GetType throw when the type is absent, so the test fails here
            // rather than later on a null type.
            var editType = typeof(GlobalPM).Assembly.GetType("HeadOffice2_5.Transfers.TransferEdit", true);
            // Activator picks the constructor from the argument types: the transfer and its
            // TransferViewModel.
            using (var edit = (Form)Activator.CreateInstance(editType, transfer, new TransferViewModel(transfer, null, true)))
            {
                edit.Show();
                // Captures edit and editType; with these flags it finds only fields declared on
                // TransferEdit itself.
                T Field<T>(string name) => (T)editType.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edit);
                // bindingSource1 must hold exactly one item, the line view model for detail 2601.
                var line = (TransferDetailBaseViewModel)Assert.Single(Field<BindingSource>("bindingSource1").Cast<object>());
                Assert.Equal("TS1-RED", line.SkuExtended);
                // The line shows the seeded integer 4 as a decimal quantity.
                Assert.Equal(4m, line.Quantity);

                line.Quantity = 7;
                // CreateNewEntities is expected to put the changed detail into _eList, the list
                // that the next line saves.
                editType.GetMethod("CreateNewEntities", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, null);
                g.SaveEntitesSafely(Field<EntityList<Entity>>("_eList"), EntityServices.Services.LoggingService.Instance, g.LoggingLevel);
            }

            var saved = new PersistenceManager(true, string.Empty).GetEntities<TransferDetail>(QueryStrategy.DataSourceOnly).Single(d => d.Id == 2601);
            // Both columns must now read 7, so on this unrequested transfer the edit writes the
            // new quantity to the requested quantity as well.
            Assert.Equal(7, saved.TransferQuantity);
            Assert.Equal(7, saved.QtyRequested);
        }

        // A defective transfer from another store is received: its units join this store's
        // defective stock, one defective entry each, and the transfer records who received it.
        [Fact]
        public void ReceiveDefectiveAddsTheTransferredUnitsToDefectiveStock()
        {
            // Depot 2144 starts with 5 in stock and 1 defective; the transfer brings 2 BRK-1 from
            // Outlet 2143 to Depot.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (2182, 'Defective Co');" +
                        "INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"WorkstationName\") VALUES (2108, 2182, 'BACK');" +
                        "INSERT INTO \"Employee\" (\"Id\", \"CompanyCode\", \"UserName\", \"FirstName\") VALUES (2801, 2182, 'rcv', 'Rae');" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (2143, 2182, 'Outlet'), (2144, 2182, 'Depot');" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"SkuExtended\", \"IsUOM\", \"Price\") VALUES (2902, 2182, 'BRK-1', false, 9);" +
                        "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"ProductId\", \"StoreQuantity\", \"DeffectiveQuantity\") VALUES (2701, 2182, 2144, 2902, 5, 1);" +
                        "INSERT INTO \"TransferDefective\" (\"Id\", \"DestinationInvGroup\", \"OriginatingInvGroup\", \"OrigInvGroupId\") VALUES (2172, 2144, 2143, 2143);" +
                        "INSERT INTO \"TransferDefectiveItem\" (\"CompanyCode\", \"TransferDefectiveId\", \"ProductId\", \"SkuExtended\", \"Quantity\", \"Cost\") VALUES (2182, 2172, 2902, 'BRK-1', 2, 3);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 2182);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == 2108);
            g.Employee = g.PersistenceManager.GetEntities<Employee>(QueryStrategy.DataSourceOnly).Single(e => e.Id == 2801);
            // The session's store is the destination, Depot, and employee 2801 is the one expected
            // later in ReceivedBy.
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == 2144);
            var transfer = g.PersistenceManager.GetEntities<TransferDefective>(QueryStrategy.DataSourceOnly).Single(t => t.Id == 2172);

            var formType = typeof(GlobalPM).Assembly.GetType("HeadOffice2_5.RTV.ReceiveDefective", true);
            using (var form = (Form)Activator.CreateInstance(formType, transfer))
            {
                // Accept is invoked with a null sender on a form that is never shown.
                formType.GetMethod("btnAccept_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            var pm = new PersistenceManager(true, string.Empty);
            // 1 already defective + 2 received = 3.
            Assert.Equal(3, pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Single(q => q.Id == 2701).DeffectiveQuantity);
            // One DefectiveItem per unit: a quantity of 2 gives two rows for BRK-1 in Depot.
            Assert.Equal(2, pm.GetEntities<DefectiveItem>(QueryStrategy.DataSourceOnly).Count(d => d.ProductId == 2902 && d.InvGroupId == 2144));
            // ReceivedBy holds the session employee's id.
            Assert.Equal(2801, pm.GetEntities<TransferDefective>(QueryStrategy.DataSourceOnly).Single(t => t.Id == 2172).ReceivedBy);
        }

        // A requested transfer shipped from one store and received at the other: the units leave
        // the source's stock through its outbound transit and arrive in the destination's stock.
        [Fact]
        public void ShippingAndReceivingMoveTheStockBetweenTheStores()
        {
            // Main 2145 holds 10 S3 and Branch 2146 holds 1, with no transit; requested transfer
            // T-503 carries 4.
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (2183, 'Ship Co');" +
                        "INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"WorkstationName\") VALUES (2107, 2183, 'W');" +
                        "INSERT INTO \"Employee\" (\"Id\", \"CompanyCode\", \"UserName\") VALUES (2803, 2183, 'shp');" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (2145, 2183, 'Main'), (2146, 2183, 'Branch');" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"SkuExtended\", \"IsUOM\") VALUES (2903, 2183, 'S3', false);" +
                        "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"ProductId\", \"SkuExtended\", \"StoreQuantity\", \"OutboundTransitQty\", \"InboundTransitQty\") VALUES (2703, 2183, 2145, 2903, 'S3', 10, 0, 0), (2704, 2183, 2146, 2903, 'S3', 1, 0, 0);" +
                        "INSERT INTO \"Transfer\" (\"Id\", \"CompanyCode\", \"TransferNum\", \"SourceInvGroupId\", \"DestinationInvGroupId\", \"IsRequested\", \"IsShipped\", \"IsReceived\", \"IsCanceled\") VALUES (2503, 2183, 'T-503', 2145, 2146, true, false, false, false);" +
                        "INSERT INTO \"TransferDetail\" (\"Id\", \"CompanyCode\", \"TransferId\", \"ProductId\", \"TransferQuantity\", \"QtyRequested\") VALUES (2603, 2183, 2503, 2903, 4, 4);");
            var g = GlobalPM.Instance;
            var editType = typeof(GlobalPM).Assembly.GetType("HeadOffice2_5.Transfers.TransferEdit", true);
            // Shipping runs with the session at the source store and receiving at the destination,
            // and the receive pass reloads the transfer as the ship pass saved it.
            foreach (var (store, step) in new[] { (2145L, "ProcessTransferShip"), (2146L, "ProcessTransferReceive") })
            {
                // A new manager on each pass reloads the transfer and stock with what the previous
                // pass saved.
                g.PersistenceManager = new PersistenceManager(true, string.Empty);
                g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 2183);
                g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == 2107);
                g.Employee = g.PersistenceManager.GetEntities<Employee>(QueryStrategy.DataSourceOnly).Single(e => e.Id == 2803);
                g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == store);
                var transfer = g.PersistenceManager.GetEntities<Transfer>(QueryStrategy.DataSourceOnly).Single(t => t.Id == 2503);
                using (var edit = (Form)Activator.CreateInstance(editType, transfer, new TransferViewModel(transfer, null, true)))
                {
                    edit.Show();
                    var eList = editType.GetField("_eList", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Each step starts with an empty _eList, so only that step's changes are
                    // saved; the step must return true.
                    eList.SetValue(edit, new EntityList<Entity>());
                    Assert.True((bool)editType.GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, null));
                    g.SaveEntitesSafely((EntityList<Entity>)eList.GetValue(edit), EntityServices.Services.LoggingService.Instance, g.LoggingLevel);
                }
            }

            var qtys = new PersistenceManager(true, string.Empty).GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).ToDictionary(q => q.Id);
            // Main: 10 - 4 = 6, with its outbound transit back at 0 once received.
            Assert.Equal((6, 0), (qtys[2703].StoreQuantity, qtys[2703].OutboundTransitQty));
            // Branch: 1 + 4 = 5, with nothing left inbound.
            Assert.Equal((5, 0), (qtys[2704].StoreQuantity, qtys[2704].InboundTransitQty));
        }
    }
}
