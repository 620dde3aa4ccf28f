using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EntityServices.Utilities;
using HeadOffice2_5.UserControls;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    [Collection("db")]
    public class ScreenTests
    {
        readonly TestDatabase _db;

        public ScreenTests(TestDatabase db) { _db = db; }

        // Behind the licence check, as the start-up code leaves it: a PersistenceManager on the
        // database, the company and the workstation. A wrong password logs no one in; the right one
        // logs the employee in at this workstation and asks MainView for the successful-login screen.
        [Fact]
        public void LoginControlLogsInTheEmployeeWhosePasswordMatches()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (77, 'Test Co');" +
                        "INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"WorkstationName\") VALUES (5, 77, 'FRONT');" +
                        "INSERT INTO \"Employee\" (\"CompanyCode\", \"UserName\", \"Password\", \"FirstName\") VALUES (77, 'clerk', 'secret', 'Ann');");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 77);
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == 5);

            var screens = new List<ScreenChangeEnum>();
            using (var login = new LoginControl(g.CompanyCode.ToString()))
            {
                login.SendMessage += (screen, payload) => screens.Add(screen);
                Assert.False(login.Login("clerk", "wrong"));
                Assert.False(g.IsLoggedIn);
                Assert.True(login.Login("clerk", "secret"));
            }

            Assert.True(g.IsLoggedIn);
            Assert.Equal("clerk", g.Employee.UserName);
            Assert.Equal(ScreenChangeEnum.SuccessfulLogin, Assert.Single(screens));
            var saved = new PersistenceManager(true, string.Empty).GetEntities<Employee>(QueryStrategy.DataSourceOnly).Single(e => e.UserName == "clerk");
            Assert.Equal(5L, saved.CurrentWorkstationId);
        }

        // The loading screen that follows the licence: it loads the licensed company and picks the
        // licensed store out of the company's stores, then closes with OK.
        [Fact]
        public void LoadingScreenLoadsTheLicensedCompanyAndStore()
        {
            _db.Execute("INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\") VALUES (78, 'Loaded Co');" +
                        "INSERT INTO \"CompanySettings\" (\"CompanyCode\", \"UseProductCatalogPaged\") VALUES (78, true);" +
                        "INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES (31, 78, 'North'), (32, 78, 'South');");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = null;
            using (var loading = new LoadingScreen(new RT_License { CompanyCode = 78, InvGroupId = 32, WorkstationName = "FRONT" }))
                Assert.Equal(DialogResult.OK, loading.ShowDialog());

            Assert.Equal("Loaded Co", g.CompanyInfo.CompanyName);
            Assert.Equal("South", g.InvGroup.DisplayName);
        }
    }
}
