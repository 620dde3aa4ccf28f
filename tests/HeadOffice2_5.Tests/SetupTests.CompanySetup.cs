/*
 * Opens the company set-up screen for a seeded company that has two stores, waits until Save is
 * enabled and checks the stores the screen bound. It then changes the motto and saves. Fields and
 * handlers are reached by reflection, and the motto is read back from the database through a fresh
 * manager.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.ViewModels;
using HeadOffice2_5.Setup;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    public partial class SetupTests
    {
        // The set-up screen loads the company on its background worker, lists the company's stores and enables Save; Save writes the company's settings back.
        [Fact]
        public void CompanySetupOpensWithTheCompanysStores()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (145, 'Open Co');" +
                        "INSERT INTO \"CompanySettings\" (\"CompanyCode\") VALUES (145);" +
                        "INSERT INTO \"CompanyLabel\" (\"CompanyCode\") VALUES (145);" +
                        "INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\") VALUES (145, 'boss');" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (1451, 145, 'Main'), (1452, 145, 'Annex');");
            // LogIn needs an Employee row for the company, so one is seeded above; its First picks
            // the 'boss' row.
            var g = LogIn(145);
            // The label is taken from the company's own labels; FirstOrDefault leaves it null if
            // the company had none.
            g.CompanyLabel = g.CompanyInfo.CompanyLabels.FirstOrDefault();
            using (var form = new CompanySetup())
            {
                T Field<T>(string name) => (T)typeof(CompanySetup).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                form.Show();
                // At most 400 rounds of 25 ms, about 10 seconds, pumping messages so the
                // background load can report back to the UI thread; the assert after the loop
                // fails if Save never became enabled.
                for (int i = 0; i < 400 && !Field<SimpleButton>("btnSave").Enabled; i++) { Application.DoEvents(); Thread.Sleep(25); }

                Assert.True(Field<SimpleButton>("btnSave").Enabled);
                var stores = (IEnumerable<InvGroupViewModel>)Field<BindingSource>("bsInvGroups").DataSource;
                // The seed inserts Main before Annex, so getting Annex, Main means the bound list
                // is ordered by name and not by insertion.
                Assert.Equal(new[] { "Annex", "Main" }, stores.Select(s => s.Name));
                Field<MemoEdit>("txtMotto").EditValue = "Always open";
                // Click is the shared helper in the other part of this class that calls the
                // private handler.
                Click(form, "btnSave_Click");
            }

            Assert.Equal("Always open", new PersistenceManager(true, string.Empty).GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 145).Motto);
        }
    }
}
