/*
 * Drives the back-office screens through real WinForms forms, reaching their controls by
 * reflection on private fields. Behind seeds a company with two stores, a workstation and an
 * employee, points the GlobalPM singleton at them and logs in. Each test passes its own company
 * code, so its rows stay apart from the other tests' rows in the shared database. Modal forms are
 * driven by a WinForms Timer whose ticks inspect and click the open windows. CloseBoxes collects
 * and closes stray message boxes, and each test expects it to find none. Results are checked
 * through a fresh PersistenceManager reading the database, and ImagesTests reuses Behind, Field
 * and CloseBoxes.
 */
using System;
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
    // The home, dashboard, notification and settings screens, tried behind the licence check as a
    // new user: one company, two stores, an employee logged in at a workstation.
    [Collection("db")]
    public class HomeAndSettingsScreensTests
    {
        readonly TestDatabase _db;

        public HomeAndSettingsScreensTests(TestDatabase db) { _db = db; }

        // GlobalPM as the start-up code, LoadingScreen and the login leave it for company `code`: stores code and
        // code + 1, workstation code at the first, employee code logged in.
        internal static GlobalPM Behind(TestDatabase db, long code)
        {
            // The company, first store, workstation and employee all take the number code as their
            // id, so each test can find any of them by that one number.
            db.Execute($"INSERT INTO \"CompanyInfo\" (\"CompanyCode\", \"CompanyName\", \"ClientId\") VALUES ({code}, 'Home Co', 'abcdefgh12');" +
                       $"INSERT INTO \"InvGroup\" (\"Id\", \"CompanyCode\", \"DisplayName\") VALUES ({code}, {code}, 'North'), ({code + 1}, {code}, 'South');" +
                       $"INSERT INTO \"Workstation\" (\"WorkstationId\", \"CompanyCode\", \"InvGroupId\", \"WorkstationName\") VALUES ({code}, {code}, {code}, 'BACK');" +
                       $"INSERT INTO \"Employee\" (\"Id\", \"CompanyCode\", \"UserName\", \"Password\") VALUES ({code}, {code}, 'ann', 'pw');");
            var g = GlobalPM.Instance;
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            // Single throws if the company row is missing or duplicated, so two tests using the
            // same code would fail here.
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == code);
            // Behind inserts no label or settings rows, so FirstOrDefault leaves CompanyLabel and
            // CompanySettings null unless another row for this code already exists.
            g.CompanyLabel = g.CompanyInfo.CompanyLabels.FirstOrDefault();
            g.CompanySettings = g.CompanyInfo.CompanySettingses.FirstOrDefault();
            g.Workstation = g.PersistenceManager.GetEntities<Workstation>(QueryStrategy.DataSourceOnly).Single(w => w.WorkstationId == code);
            g.InvGroup = g.PersistenceManager.GetEntities<InvGroup>(QueryStrategy.DataSourceOnly).Single(i => i.Id == code);
            // The login control gets the company code as text, and Login must succeed with the
            // seeded ann/pw or the test stops here.
            using (var login = new UserControls.LoginControl(code.ToString()))
                Assert.True(login.Login("ann", "pw"));
            return g;
        }

        // The captions of message boxes open beside `main`, each closed.
        internal static IEnumerable<string> CloseBoxes(Form main)
        {
            // Plain Form windows other than main count as boxes; DevExpress XtraForm windows are
            // skipped and stay open.
            var boxes = Application.OpenForms.Cast<Form>().Where(f => f != main && !(f is XtraForm)).ToList();
            foreach (var b in boxes) b.Close();
            // The windows are closed at once, but this Select is lazy: a caller must enumerate the
            // result (AddRange, ToList) for the captions and control texts to be read.
            return boxes.Select(b => b.Text + ": " + string.Join(" ", b.Controls.Cast<Control>().Select(c => c.Text)));
        }

        /// <summary>
        /// Reads a private instance field by name from the runtime type of o; if the field is
        /// renamed, GetField returns null and the call throws.
        /// </summary>
        internal static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        // A notification sent to the store carries its sender; in the Notifications screen, View on its row
        // opens it from the sender, and Mark As Read saves it read.
        [Fact]
        public void NotificationSentThenViewedAndRead()
        {
            var g = Behind(_db, 92111);
            // The notification is created through the view model rather than a screen, using the
            // logging level and core info GlobalPM holds after Behind.
            var create = new EntityServices.ViewModels.CreateNotificationViewModel(EntityServices.Services.LoggingService.Instance, g.LoggingLevel, g.ExCoreInfo);
            create.NotificationVM.ForSpecificStore = true;
            create.NotificationVM.ReceivingInvGroupId = 92111;
            create.NotificationVM.NotificationTitle = "Stock count";
            create.NotificationVM.NotificationBody = "Count aisle 4";
            Assert.True(create.CreateNotification());

            // from stays null until a ViewNotification has been seen, which lets a later tick tell
            // that viewing has finished and close the host form.
            string from = null, title = null;
            var boxes = new List<string>();
            int ticks = 0;
            using (var form = new Form())
            using (var screen = new UserControls.Notifications(null))
            using (var timer = new Timer { Interval = 100 })
            {
                form.Controls.Add(screen);
                // Each tick does one step of the flow: close boxes, give up after 200 ticks (200 ×
                // 100 ms = 20 s), read and mark an open ViewNotification as read, close the host
                // once that view is gone, or else open the single listed notification.
                timer.Tick += (s, e) =>
                {
                    boxes.AddRange(CloseBoxes(form));
                    if (++ticks > 200) form.Close();
                    var view = Application.OpenForms.OfType<Notifications.ViewNotification>().FirstOrDefault();
                    if (view != null)
                    {
                        from = Field<TextEdit>(view, "txtFrom").Text;
                        title = Field<TextEdit>(view, "txtTitle").Text;
                        Field<SimpleButton>(view, "btnMarkAsRead").PerformClick();
                    }
                    else if (from != null) form.Close();
                    else if (Field<System.Windows.Forms.BindingSource>(screen, "bsNotifications").Count == 1)
                        form.BeginInvoke((Action)Field<SimpleButton>(screen, "btnViewNotification").PerformClick); // outside the tick: a timer is not fired again inside its own tick
                };
                // The timer starts only once the form is shown, because ShowDialog blocks until
                // the form closes and only the ticks close it.
                form.Shown += (s, e) => timer.Start();
                form.ShowDialog();
            }
            Assert.Empty(boxes);
            // The sender reads as store display name, workstation name and user name from Behind.
            Assert.Equal("North BACK ann", from);
            Assert.Equal("Stock count", title);
            var saved = new PersistenceManager(true, string.Empty).GetEntities<Notification>(QueryStrategy.DataSourceOnly).Single(n => n.NotificationTitle == "Stock count");
            Assert.True(saved.HasBeenRead);
            Assert.Equal(92111L, saved.SendingEmployeeId);
            Assert.Equal(92111L, saved.SendingWorkstationId);
        }

        // The dashboard counts today's completed sales only (not a voided, open or 400-day-old one), and lists
        // the top sellers with their values.
        [Fact]
        public void DashboardShowsTodaysFigures()
        {
            var g = Behind(_db, 92121);
            // Gives 10:00 on today plus the given number of days, formatted for the SQL literals
            // below.
            string At(int days) => DateTime.Today.AddDays(days).AddHours(10).ToString("yyyy-MM-dd HH:mm:ss");
            // Of the six sales, 92124 is voided, 92125 is 400 days old and 92126 is Open. That
            // leaves 92121, 92122 and 92123, and 92122 counts even though it belongs to the second
            // store.
            _db.Execute("INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"Description\") VALUES (92121, 92121, 'A1', 'Mug'), (92122, 92121, 'B2', 'Cap');" +
                        "INSERT INTO \"Transaction\" (\"Id\", \"CompanyCode\", \"InvGroupId\", \"EndDate\", \"TransactionStatus\", \"IsVoided\") VALUES " +
                        $"(92121, 92121, 92121, '{At(0)}', 'Complete', false), (92122, 92121, 92122, '{At(0)}', 'Complete', false), (92123, 92121, 92121, '{At(0)}', 'Complete', false)," +
                        $"(92124, 92121, 92121, '{At(0)}', 'Complete', true), (92125, 92121, 92121, '{At(-400)}', 'Complete', false), (92126, 92121, 92121, '{At(0)}', 'Open', false);" +
                        "INSERT INTO \"TransactionDetail\" (\"Id\", \"TransactionId\", \"ProductId\", \"Quantity\", \"TotalLineItemPrice\", \"Tax\") VALUES " +
                        "(92121, 92121, 92121, 2, 100, 8), (92122, 92122, 92122, 1, 60, 4.8), (92123, 92123, 92122, 1, 30, 2.4), (92124, 92124, 92121, 5, 500, 40), (92125, 92125, 92121, 3, 300, 24), (92126, 92126, 92122, 1, 90, 7.2);");
            using (var dashboard = new UserControls.Dashboard())
            {
                Assert.Equal("Receipts today: 3", Field<Control>(dashboard, "lblReceipts").Text);
                // The three counted lines total 100 + 60 + 30 = 190 with tax 8 + 4.8 + 2.4 = 15.2,
                // and (190 + 15.2) / 3 = 68.40, so the average includes tax.
                Assert.Equal($"Average sale: {68.40m.ToString(g.CostFormatString)}", Field<Control>(dashboard, "lblAverageSale").Text);
                var top = ((IEnumerable<EntityServices.ViewModels.TopProductSalesViewModel>)Field<DevExpress.XtraGrid.GridControl>(dashboard, "gridTopSellers").DataSource).ToList();
                // Per product over the counted sales, Mug has quantity 2 and 100, and Cap has 1 +
                // 1 = 2 and 60 + 30 = 90; the 0.## format drops trailing zeros.
                Assert.Equal(new[] { "A1 Mug 2 100", "B2 Cap 2 90" }, top.Select(t => $"{t.Sku} {t.Description} {t.Quantity} {t.ExtPrice:0.##}"));
            }
        }

        // Settings → Email Configuration → Add, the store typed into the new row → Save: the row is saved for the
        // company and store, and the callers' lookup by company and store finds it.
        [Fact]
        public void EmailConfigAddedAndSaved()
        {
            var g = Behind(_db, 92131);
            using (var form = new EmailConfigList())
            {
                form.Show();
                Field<SimpleButton>(form, "btnAdd").PerformClick();
                // The editable grid is the single DataGridView inside gcItems. Its column is
                // matched by header with spaces removed, so 'Inv Group Id' and 'InvGroupId' both
                // match.
                var grid = Field<DevExpress.XtraGrid.GridControl>(form, "gcItems").Controls.OfType<DataGridView>().Single();
                var column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText.Replace(" ", "") == "InvGroupId");
                // The company has no configurations yet, so the row added by Add is row 0; the
                // store id is typed in as text.
                grid.Rows[0].Cells[column.Index].Value = "92132";
                Field<SimpleButton>(form, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Searches by company 92131 and store 92132, the second store Behind creates.
            var dto = new EntityServices.DTO.EmailConfigSearchDTO(92131) { InvGroupId = 92132 };
            var found = new EntityServices.Services.EmailConfigService().GetByInvGroupId(new PersistenceManager(true, string.Empty), dto, null, QueryStrategy.DataSourceOnly, null, null);
            Assert.Equal(new long?[] { 92132 }, found.Select(c => c.InvGroupId));
            Assert.Equal(92131L, found.Single().CompanyCode);
        }

        // Settings → Inactive Pole Display Images → Add a PNG → Save: the image is stored in the local S3 server
        // (stubs/S3Server, on a free port) under the default settings' bucket, and its row is saved with its URL.
        [Fact]
        public void PoleDisplayImageGoesToS3()
        {
            var g = Behind(_db, 92141);
            // Walks up from the test binaries to the folder holding HeadOffice2_5.sln, under which
            // stubs/S3Server lives.
            var dir = new System.IO.DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!System.IO.File.Exists(System.IO.Path.Combine(dir.FullName, "HeadOffice2_5.sln"))) dir = dir.Parent;
            // Binding to port 0 lets the system choose a free port; the port is read and the
            // listener stopped so the node server can take it.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var store = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "s3-" + Guid.NewGuid().ToString("N"));
            // node start.js gets the port and a new temp folder for its storage; standard output
            // is redirected so the test can wait on it.
            var start = new System.Diagnostics.ProcessStartInfo("node", $"start.js {port} {store}") { WorkingDirectory = System.IO.Path.Combine(dir.FullName, "stubs", "S3Server"), UseShellExecute = false, RedirectStandardOutput = true };
            var png = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            // A blank 3x2 PNG is enough to compare bytes after the round trip.
            using (var bitmap = new System.Drawing.Bitmap(3, 2)) bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            using (var server = System.Diagnostics.Process.Start(start))
            {
                try
                {
                    // Blocks until the server prints its first line, which the test takes as the
                    // sign that it is listening.
                    server.StandardOutput.ReadLine();
                    // The static ServiceUrl points AWSImageTools at the local server; the finally
                    // sets it back to null so later tests are unaffected.
                    RT_CoreUi.AWS.AWSImageTools.ServiceUrl = $"http://127.0.0.1:{port}";
                    var boxes = new List<string>();
                    using (var form = new PoleDisplayConfigurations.AddOrUpdatePoleDisplayInactiveImage())
                    using (var boxTimer = new Timer { Interval = 100 })
                    {
                        boxTimer.Tick += (s, e) => boxes.AddRange(CloseBoxes(form));
                        boxTimer.Start();
                        form.Show();
                        Field<TextEdit>(form, "txtImageFile").Text = png;
                        Field<SimpleButton>(form, "btnSave").PerformClick();
                        // The form is modeless, so this loop pumps its messages for up to 200 × 50
                        // ms = 10 s while the save completes.
                        for (int i = 0; i < 200 && form.DialogResult != DialogResult.OK; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    }
                    Assert.Empty(boxes);
                    var row = new PersistenceManager(true, string.Empty).GetEntities<PoleDisplayInactiveImage>(QueryStrategy.DataSourceOnly).Single(r => r.CompanyCode == 92141);
                    Assert.StartsWith("92141_PoleDisplayImage_", row.AWSS3Key);
                    // The URL is the server address, the bucket headoffice-images and the stored
                    // key.
                    Assert.Equal($"http://127.0.0.1:{port}/headoffice-images/{row.AWSS3Key}", row.ImageUrl);
                    Assert.Equal(System.IO.File.ReadAllBytes(png), new System.Net.WebClient().DownloadData(row.ImageUrl));
                }
                finally
                {
                    // Runs even when an assertion fails, so no server process or redirected URL
                    // outlives the test.
                    server.Kill();
                    RT_CoreUi.AWS.AWSImageTools.ServiceUrl = null;
                }
            }
        }

        // Employees → Schedule: a work order booked into a slot is saved, and shows there when the schedule is
        // opened again.
        [Fact]
        public void ScheduleBookingSavedAndShownOnReopen()
        {
            var g = Behind(_db, 92151);
            // Monday of this week: with Sunday = 0, (d + 6) % 7 counts days since Monday, e.g.
            // Wednesday 3 → 2 and Sunday 0 → 6.
            var monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
            // Sets up each calendar form the same way (hours 9 to 17, full week, one work order 77
            // 'WO-77') and returns its private calendar grid.
            DataGridView Open(RT_CoreUi.RtSchedulingClasses.RtScheduleCalendarForm f)
            {
                f.SetWorkingHours(9, 17);
                f.SetViewType(DevExpress.XtraScheduler.SchedulerViewType.FullWeek);
                f.SetWorkOrderInfo(new List<EntityServices.ViewModels.GeneralLookupViewModel> { new EntityServices.ViewModels.GeneralLookupViewModel(77, "WO-77") });
                f.Show();
                return Field<DataGridView>(f, "calendar");
            }
            using (var f = new RT_CoreUi.RtSchedulingClasses.RtScheduleCalendarForm(g.PersistenceManager, 92151, EntityServices.Services.LoggingService.Instance, g.ExCoreInfo))
            {
                var calendar = Open(f);
                Field<ListBox>(f, "workOrders").SelectedIndex = 0;
                // OnCellDoubleClick is protected, so it is invoked by reflection on column 2, row
                // 1. The assertion below expects this to book Monday + 2 days at 10:00, one hour
                // after the 9 o'clock start.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(calendar, new object[] { new DataGridViewCellEventArgs(2, 1) });
            }
            var pm = new PersistenceManager(true, string.Empty);
            var saved = pm.GetEntities<ScheduleBooking>(QueryStrategy.DataSourceOnly).Single(b => b.CompanyCode == 92151);
            Assert.Equal((77L, "WO-77", monday.AddDays(2).AddHours(10)), (saved.WorkOrderId, saved.Subject, saved.Start));
            // Reopened on the new manager, so the booking must come from the database; the same
            // cell is expected to show it.
            using (var f = new RT_CoreUi.RtSchedulingClasses.RtScheduleCalendarForm(pm, 92151, EntityServices.Services.LoggingService.Instance, g.ExCoreInfo))
                Assert.Equal("WO-77", Open(f).Rows[1].Cells[2].Value);
        }

        // Company settings with no SMS or Shift4 row: it opens with no error box; a value changed and saved is
        // there when the screen is opened again.
        [Fact]
        public void CompanySettingsSaveAndReopen()
        {
            var g = Behind(_db, 92101);
            var boxes = new List<string>();
            // Opens the settings form modally and waits until the loading tab hides. It then
            // records ZoutDepartmentLimit, applies change, saves and closes. It returns -1 if
            // loading never finishes.
            int Open(Action<CompanyInfoProperties> change)
            {
                int loaded = -1, ticks = 0;
                using (var form = new CompanySettingsForm())
                using (var timer = new Timer { Interval = 50 })
                using (var boxTimer = new Timer { Interval = 100 })
                {
                    boxTimer.Tick += (s, e) => boxes.AddRange(CloseBoxes(form));
                    T Field<T>(string name) => (T)typeof(CompanySettingsForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    timer.Tick += (s, e) =>
                    {
                        // 400 ticks × 50 ms = 20 s before the form is closed regardless.
                        if (++ticks > 400) form.Close();
                        // Loading is still running while tabPageLoading is visible, so the tick
                        // does nothing until it hides.
                        if (Field<XtraTabPage>("tabPageLoading").PageVisible) return;
                        // Stopped before saving so that no later tick repeats the change and save
                        // while the form is closing.
                        timer.Stop();
                        var props = Field<CompanyInfoProperties>("_companyInfoProperties");
                        loaded = props.ZoutDepartmentLimit;
                        change(props);
                        Field<SimpleButton>("btnSaveChanges").PerformClick();
                        form.Close();
                    };
                    form.Shown += (s, e) => { timer.Start(); boxTimer.Start(); };
                    form.ShowDialog();
                }
                return loaded;
            }
            Open(p => p.ZoutDepartmentLimit = 9);
            // A new manager with a freshly read company and settings makes the second open load
            // saved values, not cached ones; Single requires exactly one settings row for the
            // company after the first save.
            g.PersistenceManager = new PersistenceManager(true, string.Empty);
            g.CompanyInfo = g.PersistenceManager.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 92101);
            g.CompanySettings = g.PersistenceManager.GetEntities<CompanySettings>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 92101);
            // Reading back 9 proves the save, since this second open changes nothing.
            Assert.Equal(9, Open(p => { }));
            Assert.Empty(boxes);
            // ImageUtils reads the first company settings row it finds; this company's is taken out again.
            _db.Execute("DELETE FROM \"CompanySettings\" WHERE \"CompanyCode\" = 92101;");
        }
    }
}
