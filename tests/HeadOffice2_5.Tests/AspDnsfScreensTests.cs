/*
 * Drives the web store order and mass-push screens and checks what they store. Each test seeds
 * rows under its own company code through ScreenSavesTests.Behind and opens a form. It reaches the
 * form's private controls and workers by reflection and invokes its private click handlers, with
 * dialogs routed through ScreenSavesTests.Answering. Results are read back through a new
 * PersistenceManager querying the data source, so they show what was saved, not what a form still
 * holds.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    // The AspDotNetStorefront web store screens: an order's items matched, and a mass push the storefront does not answer.
    [Collection("db")]
    public class AspDnsfScreensTests : IDisposable
    {
        readonly TestDatabase _db;

        public AspDnsfScreensTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// GlobalPM.Instance is one object for the whole run, so its sign-in is reset after each
        /// test rather than carried into the next.
        /// </summary>
        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// A name not declared on the form's own type makes GetField return null, and the read then
        /// throws, failing the test at once.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        /// <summary>
        /// Invokes a handler as its event would, with a null sender and EventArgs.Empty; anything
        /// it throws surfaces wrapped in TargetInvocationException.
        /// </summary>
        static void Call(object o, string method) => o.GetType().GetMethod(method, Any).Invoke(o, new object[] { null, EventArgs.Empty });

        // ASPDNSF orders → order 7001 (2 × WSHIRT at 10.00) → Match Items, Yes to Main Street, whose state and zip have
        // no tax rate: the order is assigned to the sale it makes, of two lines at 10.00.
        [Fact]
        public void OrderIsAssignedToAStoreWithNoTaxRate()
        {
            // Seeds product WSHIRT with 5 on hand in store 93201, mapped to web product 501 and
            // variant 601, and order 7001 whose one item (2 × 10.00 on 501/601) matches it; the
            // order total is 2 × 10 = 20.
            new ScreenSavesTests(_db).Behind(9320, "INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\", \"IsWebModule\") VALUES (93202, 9320, 93201, 'WEB', true);" +
                "INSERT INTO \"TenderType\" (\"CompanyCode\", \"TenderType\") VALUES (9320, 'WEB PAYMENT');" +
                "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\") VALUES (93201, 9320, 'WSHIRT', 'WSHIRT001', 'Shirt');" +
                "INSERT INTO \"InvStoreQty\" (\"CompanyCode\", \"InvGroupId\", \"ProductId\", \"StoreQuantity\") VALUES (9320, 93201, 93201, 5);" +
                "INSERT INTO \"ASPDNSF_Product\" (\"Id\", \"CompanyCode\", \"WebProductId\") VALUES (93201, 9320, '501');" +
                "INSERT INTO \"ASPDNSF_Variant\" (\"CompanyCode\", \"ASPDNSF_ProductId\", \"ProductId\", \"WebProductId\", \"WebVariantId\") VALUES (9320, 93201, 93201, '501', '601');" +
                "INSERT INTO \"ASPDNSF_Order\" (\"Id\", \"CompanyCode\", \"OrderGUID\", \"OrderNumber\", \"OrderSubtotal\", \"OrderTax\", \"OrderTotal\") VALUES (93201, 9320, 'a3b1c2d4-0000-4000-8000-000000009320', '7001', 20, 0, 20);" +
                "INSERT INTO \"ASPDNSF_OrderItem\" (\"ASPDNSF_OrderId\", \"OrderedProductSKU\", \"OrderedProductPrice\", \"Quantity\", \"WebProductId\", \"WebVariantId\") VALUES (93201, 'WSHIRT', 10, 2, 501, 601);");
            using (var form = new Web.ASPDNSF_Forms.ASPDNSF_OrdersForm())
            {
                form.Show();
                Field<GridView>(form, "gridView1").FocusedRowHandle = 0;
                ScreenSavesTests.Answering(() => Call(form, "btnMatchItems_Click"), f => { });
            }
            var pm = new PersistenceManager(true, string.Empty);
            // Single needs exactly one transaction for company 9320; none, or a second sale, fails
            // the test.
            var sale = pm.GetEntities<Transaction>(QueryStrategy.DataSourceOnly).Single(t => t.CompanyCode == 9320);
            Assert.Equal(sale.Id, pm.GetEntities<ASPDNSF_Order>(QueryStrategy.DataSourceOnly).Single(o => o.Id == 93201).TransactionId);
            // Two detail lines of 10.00, not one line of quantity 2; as both prices are equal, the
            // order the lines come back in does not matter.
            Assert.Equal(new[] { 10m, 10m }, pm.GetEntities<TransactionDetail>(QueryStrategy.DataSourceOnly).Where(d => d.TransactionId == sale.Id).Select(d => d.UnitPrice));
        }

        // ASPDNSF orders → order 7002 (WNEW in sizes S and M, neither on file) → Match Items: the two new products get
        // extended SKUs WNEW001 and WNEW002.
        [Fact]
        public void TwoNewSizesOfOneSkuGetTheirOwnProducts()
        {
            // Two items of SKU WNEW, size S on web variant 651 and M on 652, with no product or
            // web mapping yet for company 9550.
            new ScreenSavesTests(_db).Behind(9550, "INSERT INTO \"ASPDNSF_Order\" (\"Id\", \"CompanyCode\", \"OrderGUID\", \"OrderNumber\") VALUES (95501, 9550, 'a3b1c2d4-0000-4000-8000-000000009550', '7002');" +
                "INSERT INTO \"ASPDNSF_OrderItem\" (\"ASPDNSF_OrderId\", \"OrderedProductSKU\", \"ChosenSize\", \"Quantity\", \"WebProductId\", \"WebVariantId\") VALUES (95501, 'WNEW', 'S', 1, 551, 651), (95501, 'WNEW', 'M', 1, 551, 652);");
            using (var form = new Web.ASPDNSF_Forms.ASPDNSF_OrdersForm())
            {
                form.Show();
                Field<GridView>(form, "gridView1").FocusedRowHandle = 0;
                ScreenSavesTests.Answering(() => Call(form, "btnMatchItems_Click"), f => f.Close());
            }
            var pm = new PersistenceManager(true, string.Empty);
            var products = pm.GetEntities<Product>(QueryStrategy.DataSourceOnly).Where(p => p.CompanyCode == 9550).OrderBy(p => p.SkuExtended);
            Assert.Equal(new[] { "WNEW001:S", "WNEW002:M" }, products.Select(p => p.SkuExtended + ":" + p.Size1));
            var variants = pm.GetEntities<ASPDNSF_Variant>(QueryStrategy.DataSourceOnly).Where(v => v.CompanyCode == 9550).OrderBy(v => v.WebVariantId);
            // Variants by WebVariantId (651, 652) pair with the products in SKU order, so variant
            // 651, size S, must point at WNEW001 and 652, size M, at WNEW002.
            Assert.Equal(products.Select(p => p.Id), variants.Select(v => v.ProductId));
            Assert.All(variants, v => Assert.Contains(pm.GetEntities<ASPDNSF_Product>(QueryStrategy.DataSourceOnly), w => w.Id == v.ASPDNSF_ProductId));
        }

        // ASPDNSF orders opened with order 7003 already linked to customer 95512 and order 7004, of the same e-mail, linked to
        // none: 7004 is linked to the customer of that e-mail, 95511, and 7003 keeps 95512.
        [Fact]
        public void AnOrderAlreadyLinkedKeepsItsCustomer()
        {
            new ScreenSavesTests(_db).Behind(9551, "INSERT INTO \"Customer\" (\"CompanyCode\", \"CustomerCode\", \"Email\") VALUES (9551, 95511, 'ann@example.com'), (9551, 95512, 'bob@example.com');" +
                "INSERT INTO \"ASPDNSF_Order\" (\"Id\", \"CompanyCode\", \"OrderNumber\", \"Email\", \"CustomerCode\") VALUES (95511, 9551, '7003', 'ann@example.com', 95512), (95512, 9551, '7004', 'ann@example.com', NULL);");
            using (var form = new Web.ASPDNSF_Forms.ASPDNSF_OrdersForm())
                form.Show();
            var orders = new PersistenceManager(true, string.Empty).GetEntities<ASPDNSF_Order>(QueryStrategy.DataSourceOnly).Where(o => o.CompanyCode == 9551).OrderBy(o => o.Id);
            // Ordered by Id, 95511 is order 7003 and 95512 is 7004; opening the form alone links
            // 7004, as no button is pressed.
            Assert.Equal(new long?[] { 95512, 95511 }, orders.Select(o => o.CustomerCode));
        }

        // ASPDNSF mass push with the storefront not answering → Select All, Push Selected: the form is not closed as done.
        [Fact]
        public void PushTheStorefrontDoesNotAnswerIsNotReportedDone()
        {
            new ScreenSavesTests(_db).Behind(9321, "INSERT INTO \"WebStoreProvider\" (\"CompanyCode\", \"Name\", \"AccessId\", \"MerchantId\") VALUES (9321, 'ASP Dot Net StoreFront', 5, 9);" +
                "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"IsWebItem\") VALUES (93211, 9321, 'WCAP', 'WCAP001', 'Cap', true);");
            // BaseUrl is static and outlives the test, so its value is kept here and restored in
            // the finally block even when an assertion fails.
            var url = EntityServices.WSI.WsiProcessor.BaseUrl;
            EntityServices.WSI.WsiProcessor.BaseUrl = "http://127.0.0.1:9";
            try
            {
                using (var form = new Web.ASPDNSF_Forms.ASPDNSF_ProductMassPush())
                {
                    form.Show();
                    // The worker field stays null until the form creates it, and reading IsBusy
                    // before then would throw.
                    ScreenSavesTests.Until(() => Field<BackgroundWorker>(form, "_bgwPushProducts") != null);
                    Call(form, "btnSelectAll_Click");
                    ScreenSavesTests.Answering(() =>
                    {
                        Call(form, "btnPushSelected_Click");
                        // Waiting inside the action means the push has finished before the
                        // DialogResult is checked.
                        ScreenSavesTests.Until(() => !Field<BackgroundWorker>(form, "_bgwPushProducts").IsBusy);
                    }, f => { });
                    Assert.Equal(DialogResult.None, form.DialogResult);
                }
            }
            finally { EntityServices.WSI.WsiProcessor.BaseUrl = url; }
        }
    }
}
