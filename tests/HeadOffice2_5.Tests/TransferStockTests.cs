/*
 * Drives the transfer screens against the shared test database and checks what reaches it: a new
 * transfer's typed freight, a UOM transfer's quantities after shipping and then receiving or
 * cancelling, and a defective receipt of one product listed twice. Each test seeds rows under its
 * own company code and sets the shared GlobalPM session. It then calls the forms' private handlers
 * and process methods by reflection and reads the result back with a new PersistenceManager that
 * queries the data source only. ShipThen runs the ship step and then the receive or cancel step,
 * saving each step's entity list before the next pass reloads everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    // Transfers keep the freight typed in and move UOM stock through the UOM quantities; a defective
    // receipt makes one stock row per product.
    [Collection("db")]
    public class TransferStockTests : IDisposable
    {
        /// <summary>
        /// Shared by every class in the "db" collection; xUnit runs those classes one at a time,
        /// which they need because they all set the single GlobalPM.Instance.
        /// </summary>
        readonly TestDatabase _db;

        public TransferStockTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// xUnit disposes the class after each test, so a test that logs in through the global
        /// session never leaves the next test logged in.
        /// </summary>
        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Type.GetField with these flags finds only fields declared on the object's own runtime
        /// type, so a private field of a base class comes back null and the call throws.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        // Create Transfer, Main Street → Branch, 2 of FR1 scanned, 12.50 typed into Freight, Save: the transfer is saved
        // with freight 12.50 and total costs 12.50.
        [Fact]
        public void FreightTypedOnANewTransferIsSaved()
        {
            // Company 9310's seed: one non-UOM product FR1 with 10 in group 93101, and a Branch
            // group 93102 to send to.
            new ScreenSavesTests(_db).Behind(9310, "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (93102, 9310, 'Branch');" +
                "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"IsUOM\") VALUES (93101, 9310, 'FR1', 'FR1', 'Crate', false);" +
                "INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"ProductId\", \"SkuExtended\", \"StoreQuantity\") VALUES (93101, 9310, 93101, 93101, 'FR1', 10);");
            ScreenSavesTests.Answering(() =>
            {
                using (var form = new Transfers.CreateTransfer())
                {
                    form.Show();
                    var vm = Field<CreateTransferViewModel>(form, "_vm");
                    // Until is given a count of 2, for the two groups 93101 and 93102 that the
                    // picks below look up with Single, which throws if either is absent or
                    // repeated.
                    ScreenSavesTests.Until(() => vm.InvGroupsSource.Count == 2);
                    vm.SourceInvGroup = vm.InvGroupsSource.Single(i => i.InvGroupId == 93101);
                    vm.DestinationInvGroup = vm.InvGroupsSource.Single(i => i.InvGroupId == 93102);
                    // The private scan handler is called with product id 93101 and quantity 2,
                    // putting the line on the transfer without a scanner.
                    form.GetType().GetMethod("BarcodeQtyScan1_SendScan", Any).Invoke(form, new object[] { 93101L, 2m });
                    // Freight is set on the spin editor itself, not on the view model, so the save
                    // has to take the value from the control.
                    Field<DevExpress.XtraEditors.SpinEdit>(form, "spinFreight").EditValue = 12.5m;
                    form.GetType().GetMethod("btnSave_Click", Any).Invoke(form, new object[] { null, EventArgs.Empty });
                    ScreenSavesTests.Until(() => form.DialogResult == DialogResult.OK);
                }
            }, f => { });
            // A new manager with DataSourceOnly reads the row as written to the database, not the
            // form's cached entity; Single also proves that exactly one transfer was written for
            // 9310.
            var saved = new PersistenceManager(true, string.Empty).GetEntities<Transfer>(QueryStrategy.DataSourceOnly).Single(t => t.CompanyCode == 9310);
            Assert.Equal((12.5m, 12.5m), (saved.FreightCost, saved.TotalCosts));
        }

        // Transfer T-{c} of 2.5 m ribbon (Branch stocks it) and 1.5 m cord (Branch never stocked it), shipped at Main, then
        // received at Branch or its shipment cancelled at Main: the UOM quantities move and the unit ones stay at 0 (the row
        // Branch gets for the cord is keyed {c}4).
        static Dictionary<long, InvStoreQty> ShipThen(TestDatabase db, long c, string step)
        {
            // Stock lives only in the UOM columns and every unit column is 0: Main ({c}1) holds 10
            // ribbon and 5 cord, and Branch ({c}2) holds 1 ribbon and has no cord row.
            // Interpolating {c}1 gives c*10+1, so for c = 9311 the ids are 93111, 93112 and 93113.
            db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({c}, 'Uom Co');" +
                       $"INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"WorkstationName\") VALUES ({c}, {c}, 'W');" +
                       $"INSERT INTO \"Employee\" (\"Id\", \"CompanyCode\", \"UserName\") VALUES ({c}1, {c}, 'uom');" +
                       $"INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({c}1, {c}, 'Main'), ({c}2, {c}, 'Branch');" +
                       $"INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"SkuExtended\", \"IsUOM\") VALUES ({c}1, {c}, 'RIB', true), ({c}2, {c}, 'CRD', true);" +
                       $"INSERT INTO \"InvStoreQty\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"ProductId\", \"SkuExtended\", \"StoreQuantity\", \"UOMStoreQty\", \"UOMOutboundTransitQty\", \"UOMInboundTransitQty\", \"OutboundTransitQty\", \"InboundTransitQty\") VALUES " +
                       $"({c}1, {c}, {c}1, {c}1, 'RIB', 0, 10, 0, 0, 0, 0), ({c}2, {c}, {c}2, {c}1, 'RIB', 0, 1, 0, 0, 0, 0), ({c}3, {c}, {c}1, {c}2, 'CRD', 0, 5, 0, 0, 0, 0);" +
                       $"INSERT INTO \"Transfer\" (\"Id\", \"CompanyCode\", \"TransferNum\", \"SourceInvGroupId\", \"DestinationInvGroupId\", \"IsRequested\", \"IsShipped\", \"IsReceived\", \"IsCanceled\") VALUES ({c}1, {c}, 'T-{c}', {c}1, {c}2, true, false, false, false);" +
                       $"INSERT INTO \"TransferDetail\" (\"Id\", \"CompanyCode\", \"TransferId\", \"ProductId\", \"TransferQuantity\", \"QtyRequested\", \"UOMTransferQty\", \"UOMQtyRequested\") VALUES ({c}1, {c}, {c}1, {c}1, 0, 0, 2.5, 2.5), ({c}2, {c}, {c}1, {c}2, 0, 0, 1.5, 1.5);");
            var g = GlobalPM.Instance;
            // Pass one ships at Main; pass two runs the given step at Branch for a receipt and at
            // Main otherwise. For c = 9313 both passes run at 93131: ship, then
            // ProcessTransferCancelShip.
            foreach (var (store, process) in new[] { (c * 10 + 1, "ProcessTransferShip"), (step == "ProcessTransferReceive" ? c * 10 + 2 : c * 10 + 1, step) })
            {
                // Each pass rebuilds the session on a new manager and reloads the transfer, so the
                // second step starts from what the first pass saved.
                g.PersistenceManager = new PersistenceManager(true, string.Empty);
                g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == c);
                g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == c);
                g.Employee = g.PersistenceManager.GetEntities<Employee>(QueryStrategy.DataSourceOnly).Single(e => e.Id == c * 10 + 1);
                g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == store);
                var transfer = g.PersistenceManager.GetEntities<Transfer>(QueryStrategy.DataSourceOnly).Single(t => t.Id == c * 10 + 1);
                using (var edit = new Transfers.TransferEdit(transfer, new TransferViewModel(transfer, null, true)))
                {
                    edit.Show();
                    // A fresh list before each step means SaveEntitesSafely below writes only that
                    // step's changes; the step's bool result must be true.
                    typeof(Transfers.TransferEdit).GetField("_eList", Any).SetValue(edit, new EntityList<Entity>());
                    Assert.True((bool)typeof(Transfers.TransferEdit).GetMethod(process, Any).Invoke(edit, null));
                    g.SaveEntitesSafely(Field<EntityList<Entity>>(edit, "_eList"), EntityServices.Services.LoggingService.Instance, g.LoggingLevel);
                }
            }
            // The cord row Branch gets on receipt has no seeded id, so it is keyed c*10+4 (93114
            // for 9311); ToDictionary throws on a duplicate key, so a second Branch cord row would
            // fail the test.
            return new PersistenceManager(true, string.Empty).GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Where(q => q.CompanyCode == c)
                .ToDictionary(q => q.InvGroupId == c * 10 + 2 && q.ProductId == c * 10 + 2 ? c * 10 + 4 : q.Id);
        }

        /// <summary>
        /// Tuple order: UOM store, UOM outbound transit and UOM inbound transit, then the unit
        /// store, outbound and inbound quantities.
        /// </summary>
        static (decimal, decimal, decimal, int, int, int) Qty(InvStoreQty q) =>
            (q.UOMStoreQty, q.UOMOutboundTransitQty, q.UOMInboundTransitQty, q.StoreQuantity, q.OutboundTransitQty, q.InboundTransitQty);

        [Fact]
        public void UomTransferShippedAndReceivedMovesTheUomQuantities()
        {
            var qtys = ShipThen(_db, 9311, "ProcessTransferReceive");
            // Main ribbon 10 - 2.5 = 7.5, Branch ribbon 1 + 2.5 = 3.5 and Main cord 5 - 1.5 = 3.5,
            // with all transit back at 0 after the receipt.
            Assert.Equal((7.5m, 0m, 0m, 0, 0, 0), Qty(qtys[93111]));
            Assert.Equal((3.5m, 0m, 0m, 0, 0, 0), Qty(qtys[93112]));
            Assert.Equal((3.5m, 0m, 0m, 0, 0, 0), Qty(qtys[93113]));
            // Branch's new cord row holds the whole 1.5 in UOM stock and nothing in units.
            Assert.Equal((1.5m, 0), (qtys[93114].UOMStoreQty, qtys[93114].StoreQuantity));
        }

        [Fact]
        public void CancelledUomShipmentTakesBackTheUomInboundTransit()
        {
            var qtys = ShipThen(_db, 9313, "ProcessTransferCancelShip");
            // Cancelling the shipment returns Main's ribbon to 10 and leaves Branch at 1, with no
            // transit left on either side.
            Assert.Equal((10m, 0m, 0m, 0, 0, 0), Qty(qtys[93131]));
            Assert.Equal((1m, 0m, 0m, 0, 0, 0), Qty(qtys[93132]));
        }

        // Receive Defective, a transfer listing 2 and then 3 of BRK-9 that this store has never stocked, Accept: one
        // stock row is made for BRK-9, holding all 5 as defective.
        [Fact]
        public void ProductOnTwoDefectiveLinesGetsOneStockRow()
        {
            // Destination group 93121 has no stock row for BRK-9; the two lines of 2 and 3 are for
            // the same product.
            new ScreenSavesTests(_db).Behind(9312, "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (93122, 9312, 'Outlet');" +
                "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"SkuExtended\", \"IsUOM\", \"Price\") VALUES (93121, 9312, 'BRK-9', false, 9);" +
                "INSERT INTO \"TransferDefective\" (\"Id\", \"DestinationInvGroup\", \"OriginatingInvGroup\", \"OrigInvGroupId\") VALUES (93121, 93121, 93122, 93122);" +
                "INSERT INTO \"TransferDefectiveItem\" (\"CompanyCode\", \"TransferDefectiveId\", \"ProductId\", \"SkuExtended\", \"Quantity\", \"Cost\") VALUES (9312, 93121, 93121, 'BRK-9', 2, 3), (9312, 93121, 93121, 'BRK-9', 3, 3);");
            var transfer = GlobalPM.Instance.PersistenceManager.GetEntities<TransferDefective>(QueryStrategy.DataSourceOnly).Single(t => t.Id == 93121);
            using (var form = new RTV.ReceiveDefective(transfer))
            {
                // The handler is invoked on a form that is never shown, and its DialogResult is
                // still expected to become OK.
                form.GetType().GetMethod("btnAccept_Click", Any).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Assert.Single with the filter fails on no row as well as on two, and 2 + 3 must land
            // in that one row's DeffectiveQuantity.
            var row = Assert.Single(new PersistenceManager(true, string.Empty).GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly), q => q.InvGroupId == 93121 && q.ProductId == 93121);
            Assert.Equal(5, row.DeffectiveQuantity);
        }
    }
}
