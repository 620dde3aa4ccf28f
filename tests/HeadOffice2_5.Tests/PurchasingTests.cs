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
    [Collection("db")]
    public class PurchasingTests
    {
        readonly TestDatabase _db;

        public PurchasingTests(TestDatabase db) { _db = db; }

        // Company c's store, vendor and two products (c01 and c02), with order c00 for 5 of the first
        // and 3 of the second, and 2 of the first in the store; GlobalPM set up behind the licence
        // check, with a buyer logged in who has no row of his own (other tests count the employees).
        PurchaseOrder SetUpOrder(int c)
        {
            _db.Execute(string.Format(
                "INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES ({0}, 'Buy Co');" +
                "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\", \"StoreAbvName\") VALUES ({0}, {0}, 'Main', 'MN');" +
                "INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({0}, {0}, {0}, 'BACK');" +
                "INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\") VALUES ({0}, {0}, 'Acme');" +
                "INSERT INTO \"OrderStatus\" (\"Id\", \"CompanyCode\", \"StatusName\") VALUES ({0}, {0}, 'Open');" +
                "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\") VALUES ({0}01, {0}, 'W1', 'W1', 'Widget'), ({0}02, {0}, 'G1', 'G1', 'Gadget');" +
                "INSERT INTO \"ProductVendor\" (\"Id\", \"CompanyCode\", \"VendorId\", \"ProductId\", \"Cost\") VALUES ({0}01, {0}, {0}, {0}01, 2.5), ({0}02, {0}, {0}, {0}02, 4);" +
                "INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\", \"VendorId\", \"DestinationInvGroupId\", \"BillToInvGroupId\", \"CreatingInvGroupId\", \"CreatingWorkstationId\", \"OrderStatusId\", \"PONumber\", \"OrderTotal\", \"CreateDate\") " +
                "VALUES ({0}00, {0}, {0}, {0}, {0}, {0}, {0}, {0}, 'PO-{0}', 24.5, now());" +
                "INSERT INTO \"PurchaseOrderDetail\" (\"Id\", \"CompanyCode\", \"PurchaseOrderId\", \"ProductId\", \"ProductVendorId\", \"SkuExtended\", \"OrderQuantity\", \"UOMOrderQuantity\", \"UnitCost\", \"QuantityReceived\", \"UOMQtyReceived\") " +
                "VALUES ({0}01, {0}, {0}00, {0}01, {0}01, 'W1', 5, 0, 2.5, 0, 0), ({0}02, {0}, {0}00, {0}02, {0}02, 'G1', 3, 0, 4, 0, 0);" +
                "INSERT INTO \"InvStoreQty\" (\"CompanyCode\", \"ProductId\", \"InvGroupId\", \"SkuExtended\", \"StoreQuantity\", \"OnOrderQty\", \"UOMStoreQty\", \"UOMOnOrderQty\") VALUES ({0}, {0}01, {0}, 'W1', 2, 5, 0, 0);", c));
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(x => x.CompanyCode == c);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == c);
            g.Employee = g.PersistenceManager.CreateEntity<Employee>();
            g.Employee.Id = c;
            g.Employee.UserName = "buyer";
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == c);
            return g.PersistenceManager.GetEntities<PurchaseOrder>(QueryStrategy.DataSourceOnly).Single(p => p.Id == c * 100);
        }

        // Opens the receiving screen on the order's lines, enters each product's quantity received and presses Save, answering
        // each question the save asks (view the spread costs? preview the document?) No; gives the receiving saved, or null.
        static Receiving Receive(PurchaseOrder order, List<PurchaseOrderDetailViewModel> lines, params (long ProductId, int Quantity)[] quantities)
        {
            using (var form = new CreateReceivingDoc(order, lines) { FreightCost = 1, DiscountAmount = 1 })
            {
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                var receiving = (List<EntityServices.ViewModels.ReceivingDetailViewModel>)typeof(CreateReceivingDoc).GetField("_receivingDetails", flags).GetValue(form);
                foreach (var q in quantities) receiving.Single(r => r.ProductId == q.ProductId).QuantityReceived = q.Quantity;
                var answer = new Timer { Interval = 100 };
                answer.Tick += (s, e) => { foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) box.DialogResult = DialogResult.No; };
                answer.Start();
                typeof(CreateReceivingDoc).GetMethod("btnSave_Click", flags).Invoke(form, new object[] { null, System.EventArgs.Empty });
                var worker = (System.ComponentModel.BackgroundWorker)typeof(CreateReceivingDoc).GetField("bgwSaveReceiving", flags).GetValue(form);
                for (var i = 0; i < 300 && (worker.IsBusy || i < 25) && form.ReceivingDoc == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                answer.Stop();
                return form.ReceivingDoc;
            }
        }

        // The receiving screen opens the order and its grid shows the order's two lines.
        [Fact]
        public void ReceivePurchaseOrderShowsTheOrdersLines()
        {
            var order = SetUpOrder(493);
            using (var form = new ReceivePurchaseOrder(order))
            {
                var lines = (IEnumerable<PurchaseOrderDetailViewModel>)((BindingSource)typeof(ReceivePurchaseOrder)
                    .GetField("bsPurchaseOrderDetails", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).DataSource;
                Assert.Equal(new[] { ("W1", 5), ("G1", 3) }, lines.Select(l => (l.SkuExtended, l.OrderQuantity)).ToArray());
            }
        }

        // Receiving 2 of the order's 5 widgets saves a receiving and raises the store's widgets from 2 to 4.
        [Fact]
        public void ReceivingOneLineRaisesTheStoreQuantity()
        {
            var order = SetUpOrder(494);
            var lines = new PurchaseOrderViewModel(order, true).PurchaseOrderDetails.ToList();
            Assert.NotNull(Receive(order, lines, (49401, 2)));
            // The next receiving opens on the number after the one this receiving took.
            using (var next = new CreateReceivingDoc(order, lines))
                Assert.EndsWith("-REC-1002", ((Control)typeof(CreateReceivingDoc).GetField("lblReceivingNumVal", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(next)).Text);

            var pm = new PersistenceManager(true, string.Empty);
            Assert.Equal(4, pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Single(q => q.ProductId == 49401).StoreQuantity);
            Assert.Equal(2m, pm.GetEntities<PurchaseOrderDetail>(QueryStrategy.DataSourceOnly).Single(d => d.Id == 49401).QuantityReceived);
        }

        // With web orders allowed and both products sold on the web, receiving 2 widgets and 3 gadgets queues one web quantity
        // push for each store quantity row, not the widget's twice.
        [Fact]
        public void ReceivingQueuesOneWebPushPerStoreQuantity()
        {
            var order = SetUpOrder(9651);
            _db.Execute("UPDATE \"Product\" SET \"IsWebItem\" = true WHERE \"CompanyCode\" = 9651;" +
                "INSERT INTO \"InvStoreQty\" (\"CompanyCode\", \"ProductId\", \"InvGroupId\", \"SkuExtended\", \"StoreQuantity\", \"OnOrderQty\", \"UOMStoreQty\", \"UOMOnOrderQty\") VALUES (9651, 965102, 9651, 'G1', 0, 3, 0, 0);");
            GlobalPM.Instance.CompanyInfo.WebOrderAllowed = true;
            var lines = new PurchaseOrderViewModel(order, true).PurchaseOrderDetails.ToList();
            Assert.NotNull(Receive(order, lines, (965101, 2), (965102, 3)));
            var pushes = new PersistenceManager(true, string.Empty).GetEntities<WebQtyPushRequest>(QueryStrategy.DataSourceOnly).Where(p => p.CompanyCode == 9651);
            Assert.Equal(new[] { 965101L, 965102L }, pushes.Select(p => p.ProductId).OrderBy(p => p).ToArray());
        }

        // 2 of the order's 5 widgets were received before; receiving 2 more raises the store's widgets from 2 to 4, not by the 2
        // received before as well, and the line then counts 4 received.
        [Fact]
        public void ReceivingMoreOfAPartlyReceivedLineAddsOnlyWhatIsReceivedNow()
        {
            var order = SetUpOrder(9652);
            _db.Execute("UPDATE \"PurchaseOrderDetail\" SET \"QuantityReceived\" = 2 WHERE \"Id\" = 965201");
            var lines = new PurchaseOrderViewModel(order, true).PurchaseOrderDetails.ToList();
            Assert.NotNull(Receive(order, lines, (965201, 2)));
            var pm = new PersistenceManager(true, string.Empty);
            Assert.Equal(4, pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Single(q => q.ProductId == 965201).StoreQuantity);
            Assert.Equal(4m, pm.GetEntities<PurchaseOrderDetail>(QueryStrategy.DataSourceOnly).Single(d => d.Id == 965201).QuantityReceived);
        }

        // The order's 5 widgets were all received before; 4 more entered on that line (8 ordered, 5 received, 4 now) are refused:
        // no receiving is saved and the store keeps its 2 widgets.
        [Fact]
        public void ReceivingPastTheOrderCountingEarlierReceiptsIsRefused()
        {
            var order = SetUpOrder(9650);
            _db.Execute("UPDATE \"PurchaseOrderDetail\" SET \"QuantityReceived\" = 5 WHERE \"Id\" = 965001");
            var lines = new PurchaseOrderViewModel(order, true).PurchaseOrderDetails.ToList();
            Assert.Null(Receive(order, lines, (965001, 4)));
            var pm = new PersistenceManager(true, string.Empty);
            Assert.Empty(pm.GetEntities<Receiving>(QueryStrategy.DataSourceOnly).Where(r => r.CompanyCode == 9650));
            Assert.Equal(2, pm.GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Single(q => q.ProductId == 965001).StoreQuantity);
        }
    }
}
