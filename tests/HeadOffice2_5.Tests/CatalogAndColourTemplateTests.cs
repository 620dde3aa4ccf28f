/*
 * Drives two screens through their private controls: the product catalog, whose price edit must
 * write an average-cost audit, and the colour template list, whose Remove must be harmless when
 * repeated. Each test seeds its own company through ScreenSavesTests.Behind, hosts the user
 * control on a shown form, and reaches buttons, lists and workers by reflection. Once the form is
 * disposed, it reads the database afresh through a new PersistenceManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    // The product catalog's Edit Prices and the colour templates' Remove.
    [Collection("db")]
    public class CatalogAndColourTemplateTests : IDisposable
    {
        readonly TestDatabase _db;

        public CatalogAndColourTemplateTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// Clears the shared login flag after each test, so the GlobalPM state that Behind set up
        /// is not left logged in for the next test in the collection.
        /// </summary>
        public void Dispose() => GlobalPM.Instance.IsLoggedIn = false;

        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null, and
        /// the GetValue call then throws.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        // Product Catalog → Edit Prices: W1 (price 10, average cost 4) given average cost 5 alone, saved: the cost is
        // saved, and its audit holds 4 as the previous and 5 as the new average cost.
        [Fact]
        public void CatalogAverageCostEditIsAuditedFromTheOldCost()
        {
            var g = new ScreenSavesTests(_db).Behind(9341, "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Price\", \"AverageCost\", \"IsUOM\", \"Inactive\") VALUES (93411, 9341, 'W1', 'W1', 'Widget', 10, 4, false, false);");
            g.EmployeePermissions.Add("CAN_EDIT_CATALOG_PRICE_IN_LIST");
            using (var host = new Form())
            {
                var catalog = new UserControls.ViewProducts { Dock = DockStyle.Fill };
                host.Controls.Add(catalog);
                host.Show();
                // The catalog fills its product list after it is shown, so the test waits for a
                // row before entering edit mode.
                ScreenSavesTests.Until(() => Field<List<ProductViewModel>>(catalog, "_productVMs").Count > 0);
                Field<SimpleButton>(catalog, "btnEditPrices").PerformClick();
                var row = Field<List<ProductViewModel>>(catalog, "_productVMs").Single();
                row.AverageCost = 5m;
                Field<SimpleButton>(catalog, "btnSaveEdits").PerformClick();
                // The save runs on bgwSavePriceEdits. The test waits until that worker is idle and
                // Edit Prices is visible again, so the audit row exists before it is queried.
                ScreenSavesTests.Until(() => !Field<System.ComponentModel.BackgroundWorker>(catalog, "bgwSavePriceEdits").IsBusy && Field<SimpleButton>(catalog, "btnEditPrices").Visible);
            }
            var pm = new PersistenceManager(true, string.Empty);
            var audit = pm.GetEntities<ProductCostChangeAudit>(QueryStrategy.DataSourceOnly).Single(a => a.ProductId == 93411);
            Assert.Equal((4m, 5m, 5m), (audit.PreviousAverageCost, audit.NewAverageCost, pm.GetEntities<Product>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 93411).AverageCost));
        }

        // Colour Templates with one template "Basics" → Remove (Yes), then Remove again: the template is gone and the
        // second click does nothing.
        [Fact]
        public void SecondRemoveOfAColourTemplateDoesNothing()
        {
            new ScreenSavesTests(_db).Behind(9342, "INSERT INTO \"ColorTemplate\" (\"Id\", \"CompanyCode\", \"Name\") VALUES (93421, 9342, 'Basics');");
            using (var host = new Form())
            {
                var colors = new UserControls.ColorTemplates { Dock = DockStyle.Fill };
                host.Controls.Add(colors);
                host.Show();
                // Row 0 is Basics, the company's only template, and it is the one Remove acts on.
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(colors, "gvColorTemplates").FocusedRowHandle = 0;
                // The first Remove goes through Answering with nothing to fill in. The second is
                // clicked plainly, since with no template left it must raise nothing that needs an
                // answer.
                ScreenSavesTests.Answering(() => Field<SimpleButton>(colors, "btnRemoveColorTempalte").PerformClick(), f => { });
                Field<SimpleButton>(colors, "btnRemoveColorTempalte").PerformClick();
                // An empty binding list shows the removal reached the screen; the query after the
                // form closes shows it reached the database.
                Assert.Empty(Field<BindingSource>(colors, "bsColorTemplates").List);
            }
            Assert.DoesNotContain(new PersistenceManager(true, string.Empty).GetEntities<ColorTemplate>(QueryStrategy.DataSourceOnly), t => t.CompanyCode == 9342);
        }
    }
}
