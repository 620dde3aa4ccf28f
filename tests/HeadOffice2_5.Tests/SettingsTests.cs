using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using EntityServices.Filtering;
using HeadOffice2_5.Setup;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class SettingsTests
    {
        readonly TestDatabase _db;

        public SettingsTests(TestDatabase db) { _db = db; }

        // The company settings screen loads the company's settings into its grid object; settings changed
        // there (of CompanyInfo and CompanySettings, and a document trailer's row) are in the database once
        // Save Changes is clicked.
        [Fact]
        public void CompanySettingsFormSavesChangedSettings()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\", \"ZoutDepartmentLimit\") VALUES (4291, 'Settings Co', 5);" +
                        "INSERT INTO \"CompanySettings\" (\"CompanyCode\", \"NewCustomerArLimit\") VALUES (4291, 250);" +
                        "INSERT INTO \"CompanyLabel\" (\"CompanyCode\", \"TaxLabel\") VALUES (4291, 'Tax');" +
                        "DELETE FROM \"NextCustomerIdSequence\"; INSERT INTO \"NextCustomerIdSequence\" (\"CustomerIdSequence\") VALUES (100);" +
                        "INSERT INTO \"SmsConfig\" (\"ProviderId\") VALUES (0); INSERT INTO \"Shift4Setting\" (\"AccessToken\") VALUES ('t');" +
                        "INSERT INTO \"TransactionType\" (\"Id\", \"ReceiptTitleText\") VALUES (1, 'Receipt');" +
                        "INSERT INTO \"DocTrailerTemplate\" (\"Id\", \"DocTypeId\", \"DocTrailer\") VALUES (4291, 1, 'Thanks');");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 4291);
            g.CompanySettings = g.PersistenceManager.GetEntities<CompanySettings>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 4291);
            g.CompanyLabel = g.PersistenceManager.GetEntities<CompanyLabel>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 4291);

            int loadedLimit = 0, ticks = 0;
            using (var form = new CompanySettingsForm())
            using (var timer = new Timer { Interval = 50 })
            {
                T Field<T>(string name) => (T)typeof(CompanySettingsForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                timer.Tick += (s, e) =>
                {
                    if (++ticks > 400) form.Close();
                    if (Field<XtraTabPage>("tabPageLoading").PageVisible) return;
                    timer.Stop();
                    var props = Field<CompanyInfoProperties>("_companyInfoProperties");
                    loadedLimit = props.ZoutDepartmentLimit;
                    props.ZoutDepartmentLimit = 12;
                    props.SaleRequiresCustomer = true;
                    props.NewCustomerARLimit = 400;
                    var trailer = (DocTrailerProperties)Field<List<UnboundPropertyRow>>("_docTrailerProps").Single().GetValue(form);
                    trailer.DocTrailer = "Come again";
                    trailer.DocTitle = "Sales Receipt";
                    Field<SimpleButton>("btnSaveChanges").PerformClick();
                };
                form.Shown += (s, e) => timer.Start();
                Assert.Equal(DialogResult.OK, form.ShowDialog());
            }

            Assert.Equal(5, loadedLimit);
            var pm = new PersistenceManager(true, string.Empty);
            var info = pm.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 4291);
            Assert.Equal(12, info.ZoutDepartmentLimit);
            Assert.True(info.SaleRequiresCustomer);
            Assert.Equal(400m, pm.GetEntities<CompanySettings>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 4291).NewCustomerArLimit);
            Assert.Equal("Come again", pm.GetEntities<DocTrailerTemplate>(QueryStrategy.DataSourceOnly).Single(d => d.Id == 4291).DocTrailer);
            Assert.Equal("Sales Receipt", pm.GetEntities<TransactionType>(QueryStrategy.DataSourceOnly).Single(t => t.Id == 1).ReceiptTitleText);
            // ImageUtils reads the first company settings row it finds; this company's is taken out again.
            _db.Execute("DELETE FROM \"CompanySettings\" WHERE \"CompanyCode\" = 4291;");
        }

        // A tender added through the custom tender editor is stored as the company's custom tender,
        // with its flags, so the custom tender list shows it.
        [Fact]
        public void CustomTenderEditStoresANewCustomTender()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (4292, 'Tender Co');");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 4292);

            var tender = new EntityServices.ViewModels.TenderTypeViewModel(g.CompanyCode) { TenderType = "Gift Card", Accepted = true };
            using (var form = new CustomTenderEdit(tender))
            {
                typeof(CustomTenderEdit).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, System.EventArgs.Empty });
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            var saved = new PersistenceManager(true, string.Empty).GetEntities<TenderType>(QueryStrategy.DataSourceOnly).Single(t => t.CompanyCode == 4292);
            Assert.Equal("Gift Card", saved.TenderType);
            Assert.True(saved.IsCustomTender);
            Assert.True(saved.Accepted);
        }
    }
}
