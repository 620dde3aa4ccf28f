using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;

namespace HeadOffice2_5.Tests
{
    // QuickBooks Desktop jobs from the Desktop screen (QBD_ConfigForm) to the Desktop stand-in and the database.
    [Collection("db")]
    public class QuickBooksDesktopJobsTests
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        readonly TestDatabase _db;

        public QuickBooksDesktopJobsTests(TestDatabase db) { _db = db; }

        static object Field(object target, string name) => target.GetType().GetField(name, Private).GetValue(target);

        static void Call(Form form, string handler) => form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { null, EventArgs.Empty });

        // Clicks a System Settings tile; a timer hands the dialog it opens to the test's steps once, and answers each message box with OK.
        static void Tile(string handler, Action<Form> steps)
        {
            var done = false;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    if (f.GetType().Name == "MessageBoxForm") f.DialogResult = DialogResult.OK;
                    else if (!done && f.Modal) { done = true; f.BeginInvoke(steps, f); }
            };
            timer.Start();
            try
            {
                using (var settings = (Control)Activator.CreateInstance(typeof(GlobalPM).Assembly.GetType("HeadOffice2_5.UserControls.SystemSettingsOptions", true)))
                    settings.GetType().GetMethod(handler, Private).Invoke(settings, new object[] { null, null });
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.True(done);
        }

        // A company with accounting on and no saved Desktop settings, the stand-in with a company file open.
        static QuickBooksDesktopServer.Server Desktop(TestDatabase db, long code, out string companyFile)
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            companyFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"Shop{code}.qbw");
            var server = new QuickBooksDesktopServer.Server(port, companyFile);
            server.Start();
            QBDCls.QBDConnection.Url = $"http://127.0.0.1:{port}/qbxml";
            db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\", \"EnableAccounting\") VALUES ({code}, 'Desk {code}', true);");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            return server;
        }

        // Pick a year, Get Access, Save: the company's Desktop settings keep the open company file, the year and its version.
        [Fact]
        public void GetAccessThenSaveKeepsTheCompanyFileYearAndVersion()
        {
            var server = Desktop(_db, 6101, out var companyFile);
            try
            {
                Tile("tileQBDesktop_ItemClick", form =>
                {
                    ((DevExpress.XtraEditors.BaseEdit)Field(form, "lookupYear")).EditValue = "2022";
                    Call(form, "btnGetAccess_Click");
                    Call(form, "btnSave_Click");
                });
                var saved = new PersistenceManager(true, string.Empty).GetEntities<QBD_Config>(QueryStrategy.DataSourceOnly).Where(c => c.CompanyCode == 6101).ToList();
                Assert.Equal(new[] { (companyFile, "2022", "15") }, saved.Select(c => (c.Path, c.Year, c.Version)));
            }
            finally { server.Stop(); }
        }
    }
}
