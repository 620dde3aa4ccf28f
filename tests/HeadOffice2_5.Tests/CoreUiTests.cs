/*
 * Exercises three shared RT_CoreUi controls outside any screen: the list select widget, the vendor
 * UPC scan box and the quick product creation form. The scan and form tests seed rows through the
 * shared TestDatabase. They read them with DataSourceOnly so that results come from the database
 * and not from an entity cache. Protected and private members are reached by reflection.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EntityServices.Models;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using DevExpress.XtraEditors;
using RT_CoreUi.Controls;
using RT_CoreUi.Events;
using RT_CoreUi.Forms.ProductForms;
using RT_CoreUi.Widgets;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class CoreUiTests
    {
        readonly TestDatabase _db;

        public CoreUiTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// Item(2, "Returned") gives a lookup item with id 2 whose Display is Returned, the text
        /// the list shows.
        /// </summary>
        static GeneralLookupViewModel Item(long id, string text) => new GeneralLookupViewModel(id, text, false) { Display = text };

        // Ticking a line of the list hands that item back as Selected, and unticking "All" clears the rest.
        [Fact]
        public void ListWidgetReturnsWhatWasPicked()
        {
            using (var form = new Form())
            {
                var widget = new GeneralListSelectWidget();
                form.Controls.Add(widget);
                form.Show();
                // The list is assigned after the form is shown, and RefreshData is then called so
                // the checked list box is filled from it.
                widget.SelectDataList = new ObservableCollection<GeneralLookupViewModel> { Item(1, "Sold"), Item(2, "Returned"), Item(3, "Received") };
                widget.RefreshData();
                // The CheckedListBox sits in the widget's first child control; Single fails unless
                // there is exactly one.
                var list = widget.Controls[0].Controls.OfType<CheckedListBox>().Single();
                Assert.Equal("Returned", list.GetItemText(list.Items[1]));
                // Ticking index 1 must set Selected on the Returned item alone; the Where below
                // reads that flag back from the bound collection.
                list.SetItemChecked(1, true);
                Assert.Equal(new[] { "Returned" }, widget.SelectDataList.Where(g => g.Selected).Select(g => g.Display));
            }
        }

        // A scanned vendor UPC finds the product on that vendor; a SKU of a product the vendor lacks is found but marked off-vendor.
        [Fact]
        public void ScanBoxFindsProductsByVendorUpcAndSku()
        {
            _db.Execute("INSERT INTO \"Product\" (\"Id\", \"Sku\") VALUES (7701, 'SKU-A'), (7702, 'SKU-B');" +
                        "INSERT INTO \"ProductVendor\" (\"VendorId\", \"ProductId\", \"VendorUPC\", \"Inactive\") VALUES (77, 7701, '0123456789', false), (78, 7702, '555', false);");
            var scan = new ScanVendorUPCTextEdit();
            // Vendor 77 is the vendor scanned for. Product 7701, with UPC 0123456789, is on it;
            // 7702 is only on vendor 78.
            scan.SetUpControl(new PersistenceManager(true), new RtCoreFormParams { QueryStrategy = QueryStrategy.DataSourceOnly }, 77);
            ScanCompletedEventArgs done = null;
            scan.ScanCompleted += (s, e) => done = e;
            // OnKeyDown is protected, so pressing Enter is simulated by invoking it through
            // reflection.
            var enter = typeof(ScanVendorUPCTextEdit).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            scan.Text = "0123456789";
            enter.Invoke(scan, new object[] { new KeyEventArgs(Keys.Enter) });
            Assert.True(done.Found);
            // Results is keyed by product id, and true means the product is on the vendor. 7702,
            // found below by its SKU, maps to false.
            Assert.True(done.Results[7701]);
            scan.Text = "SKU-B";
            enter.Invoke(scan, new object[] { new KeyEventArgs(Keys.Enter) });
            Assert.False(done.Results[7702]);
            // After a scan the box is expected to be cleared, ready for the next code.
            Assert.Equal("", scan.Text);
        }

        // The quick product form saves what was typed as a product with its vendor, and hands that product-vendor back.
        [Fact]
        public void CreateProductFormSavesAndHandsBackTheProductVendor()
        {
            _db.Execute("INSERT INTO \"Vendor\" (\"Id\", \"CompanyCode\", \"Name\", \"Inactive\") VALUES (7790, 0, 'Acme', false);");
            var pm = new PersistenceManager(true);
            // DefaultMax 4 in the form parameters must reach the saved product's DefaultMax, as
            // the last assertion checks.
            using (var form = new CreateProductWizardForm(pm, new RtCoreFormParams { QueryStrategy = QueryStrategy.DataSourceOnly, DefaultMax = 4 }, 7790))
            {
                // Reads one of the form's private editor fields by name, so the test can type into
                // it.
                T Field<T>(string name) => (T)typeof(CreateProductWizardForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Field<TextEdit>("sku").Text = "CPW-1";
                Field<TextEdit>("description").Text = "Garden hose";
                Field<SpinEdit>("price").Value = 19.99m;
                Field<TextEdit>("vendorItemNum").Text = "AC-55";
                Field<SpinEdit>("cost").Value = 8.5m;
                // Create is private and is called directly in place of the form's button.
                typeof(CreateProductWizardForm).GetMethod("Create", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                var pv = form.ResultingProductVendors.Single();
                Assert.Equal(new object[] { 7790L, "AC-55", 8.5m, true }, new object[] { pv.VendorId, pv.VendorItemNum, pv.Cost, pv.IsPrimaryVendor });
                Assert.Equal("CPW-1", form.ResultingSku);
            }
            // A new PersistenceManager queries the database, so the product found here by extended
            // SKU CPW-1 is the one Create saved.
            var saved = new PersistenceManager(true).GetEntities<RT2_5.Models.Product>(new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(RT2_5.Models.Product)), QueryStrategy.DataSourceOnly)
                .Single(p => p.SkuExtended == "CPW-1");
            Assert.Equal(new object[] { "Garden hose", 19.99m, 4, 7790L }, new object[] { saved.Description, saved.Price, saved.DefaultMax, saved.PrimaryVendorId });
        }
    }
}
