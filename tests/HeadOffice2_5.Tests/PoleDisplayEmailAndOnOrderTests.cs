/*
 * Drives three head-office WinForms screens end to end against the shared test database: the
 * inactive pole display image list, the e-mail configuration grid and the Verify On Order Qty
 * toolkit action. Each test seeds rows with _db.Execute under its own company code after calling
 * Behind. It then opens or triggers the screen and pumps the message loop until a control shows
 * the work has finished. A WinForms Timer scans Application.OpenForms to answer dialogs that
 * appear along the way, reading private message-box text by reflection, so no test blocks on a
 * window. Pictures are judged by sampling one pixel rather than by comparing files.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Color = System.Drawing.Color;
using Xunit;
using static HeadOffice2_5.Tests.HomeAndSettingsScreensTests;

namespace HeadOffice2_5.Tests
{
    // The grid and persistence stand-ins under the pole display images, e-mail configuration and
    // Verify On Order Qty screens, tried behind the licence check.
    [Collection("db")]
    public class PoleDisplayEmailAndOnOrderTests
    {
        /// <summary>
        /// The fixture shared by the "db" collection; xUnit runs tests in one collection one after
        /// another, so seeded rows from parallel tests never mix.
        /// </summary>
        readonly TestDatabase _db;

        public PoleDisplayEmailAndOnOrderTests(TestDatabase db) { _db = db; }

        /// <summary>
        /// Runs the message loop until done returns true or 500 rounds of 20 ms (about ten seconds)
        /// have passed. On timeout it returns silently, so a screen that never finishes shows up as
        /// a failed assertion afterwards rather than as an exception here.
        /// </summary>
        static void Pump(Func<bool> done) { for (var i = 0; i < 500 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); } }

        // A 40×30 picture of one colour, as a file of the given format.
        static string Picture(Color color, string ext, ImageFormat format)
        {
            // A GUID file name in the temp folder keeps pictures from different tests and runs
            // apart.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ext);
            using (var bitmap = new Bitmap(40, 30))
            {
                // Clear fills every pixel, so whichever pixel is sampled later has the chosen
                // colour, give or take JPEG rounding.
                using (var g = Graphics.FromImage(bitmap)) g.Clear(color);
                bitmap.Save(file, format);
            }
            return file;
        }

        // The colour of the picture each row of the screen's image column shows.
        static List<string> Shown(Form screen) => Field<GridControl>(screen, "gcImages").Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
            .Select(r => r.Cells[0].FormattedValue is Bitmap b && b.Size == new Size(40, 30) ? (b.GetPixel(20, 15).R > 200 ? "red" : b.GetPixel(20, 15).B > 200 ? "blue" : "other") : Convert.ToString(r.Cells[0].FormattedValue)).ToList();

        // Settings → Inactive Pole Display Images, once its images are loaded.
        static Form Open()
        {
            var screen = new PoleDisplayConfigurations.ManagePoleDisplayInactiveImages();
            screen.Show();
            // btnAdd becoming enabled is taken as the sign that the images have loaded.
            Pump(() => Field<SimpleButton>(screen, "btnAdd").Enabled);
            return screen;
        }

        // Settings → Inactive Pole Display Images: each image is listed as its picture.
        [Fact]
        public void PoleDisplayImagesListedAsPictures()
        {
            Behind(_db, 8611);
            // ImageUrl holds local temp paths, one PNG and one JPEG, so both formats are read
            // back. The assertion expects them in Id order: red first, then blue.
            _db.Execute($"INSERT INTO \"PoleDisplayInactiveImage\" (\"Id\", \"CompanyCode\", \"Inactive\", \"ImageUrl\") VALUES " +
                        $"(86111, 8611, false, '{Picture(Color.Red, ".png", ImageFormat.Png)}'), (86112, 8611, false, '{Picture(Color.Blue, ".jpg", ImageFormat.Jpeg)}');");
            using (var screen = Open())
                Assert.Equal(new[] { "red", "blue" }, Shown(screen));
        }

        // Settings → Inactive Pole Display Images, with the S3 stand-in: Add red.png, Add blue.jpg, then Delete Image on
        // the second row: both are listed, then the first alone, and no error box shows.
        [Fact]
        public void PoleDisplayImagesAddedTwiceThenRemoved()
        {
            Behind(_db, 8621);
            // Walks up from the test binary folder to the one holding HeadOffice2_5.sln, so that
            // the node server under stubs/S3Server can be found.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "HeadOffice2_5.sln"))) dir = dir.Parent;
            // Binding to port 0 makes the OS pick a free loopback port. The listener is stopped at
            // once so the node server can bind that port itself.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // start.js receives the port and a fresh temp directory for its storage. Standard
            // output is redirected so the test can wait on it.
            var start = new System.Diagnostics.ProcessStartInfo("node", $"start.js {port} {Path.Combine(Path.GetTempPath(), "s3-" + Guid.NewGuid().ToString("N"))}") { WorkingDirectory = Path.Combine(dir.FullName, "stubs", "S3Server"), UseShellExecute = false, RedirectStandardOutput = true };
            // The order in which the Add dialogs take files: red first, then blue.
            var files = new Queue<string>(new[] { Picture(Color.Red, ".png", ImageFormat.Png), Picture(Color.Blue, ".jpg", ImageFormat.Jpeg) });
            // Collects the text of any message box other than the delete confirmation, so that
            // unexpected errors fail the test at the end.
            var boxes = new List<string>();
            using (var server = System.Diagnostics.Process.Start(start))
            using (var timer = new Timer { Interval = 50 })
            {
                try
                {
                    // Blocks until the server prints its first line, which is taken as readiness,
                    // before AWSImageTools is pointed at it.
                    server.StandardOutput.ReadLine();
                    RT_CoreUi.AWS.AWSImageTools.ServiceUrl = $"http://127.0.0.1:{port}";
                    // On each tick, an Add dialog whose file box is still empty gets the next file
                    // and is saved. A "Confirm Deletion" box is answered Yes. Any other message
                    // box is recorded and closed.
                    timer.Tick += (o, e) =>
                    {
                        foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                            if (f is PoleDisplayConfigurations.AddOrUpdatePoleDisplayInactiveImage add && Field<SimpleButton>(add, "btnSave").Enabled && files.Count > 0 && Field<TextEdit>(add, "txtImageFile").Text == "")
                            { Field<TextEdit>(add, "txtImageFile").Text = files.Dequeue(); Field<SimpleButton>(add, "btnSave").PerformClick(); }
                            else if (f.GetType().Name == "MessageBoxForm" && f.Text == "Confirm Deletion") f.DialogResult = DialogResult.Yes;
                            else if (f.GetType().Name == "MessageBoxForm") { boxes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)); f.Close(); }
                    };
                    // The Add dialogs are filled and saved only by the timer, so it must be
                    // running before btnAdd is clicked.
                    timer.Start();
                    using (var screen = Open())
                    {
                        // Each click takes one file from the queue. The empty-text check keeps the
                        // timer from refilling a dialog it has already saved.
                        Field<SimpleButton>(screen, "btnAdd").PerformClick();
                        Field<SimpleButton>(screen, "btnAdd").PerformClick();
                        Assert.Equal(new[] { "red", "blue" }, Shown(screen));
                        // Row handle 1 is the second row, the blue JPEG.
                        Field<GridView>(screen, "gvImages").FocusedRowHandle = 1;
                        // Deleting asks "Confirm Deletion", which the timer answers Yes.
                        Field<SimpleButton>(screen, "btnRemove").PerformClick();
                        Assert.Equal(new[] { "red" }, Shown(screen));
                    }
                    // Any upload or delete error box would have been recorded in boxes.
                    Assert.Empty(boxes);
                }
                finally
                {
                    // The finally block stops the node process and clears ServiceUrl, so neither
                    // outlives a failing assertion or leaks into other tests.
                    server.Kill();
                    RT_CoreUi.AWS.AWSImageTools.ServiceUrl = null;
                }
            }
        }

        // Settings → E-mail Configuration: the grid's columns are the configuration's own (no RowState, ItemArray,
        // PersistenceManager, ...), and its row shows their values.
        [Fact]
        public void EmailConfigGridShowsTheEntityColumnsOnly()
        {
            Behind(_db, 8601);
            _db.Execute("INSERT INTO \"EmailConfig\" (\"Id\", \"CompanyCode\", \"InvGroupId\") VALUES (86011, 8601, 8602);");
            using (var form = new Setup.EmailConfigList())
            {
                form.Show();
                var grid = Field<GridControl>(form, "gcItems").Controls.OfType<DataGridView>().Single();
                // Header texts are compared in order. Any plumbing property the grid picked up
                // from the entity would add a column and fail this check.
                Assert.Equal(new[] { "Id", "CompanyCode", "InvGroupId" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                // The seeded row is found by its Id text, wherever it sorts among any other rows.
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].FormattedValue == "86011");
                Assert.Equal(new[] { "86011", "8601", "8602" }, row.Cells.Cast<DataGridViewCell>().Select(c => (string)c.FormattedValue));
            }
        }

        // Technician's Toolkit → Verify On Order Qty, one open PO line of 5 and an on-order quantity of 0: the quantity
        // is saved as 5 and the message counts the one quantity updated.
        [Fact]
        public void VerifyOnOrderQtyCountsTheQuantitiesUpdated()
        {
            Behind(_db, 8631);
            // The PO has status 'Ordered', and its destination group 8631 matches the InvStoreQty
            // group. Its line has 5 ordered and 0 received, against a stored on-order quantity of
            // 0.
            _db.Execute("INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"IsUOM\") VALUES (86311, 8631, 'OO', 'OO', false);" +
                        "INSERT INTO \"InvStoreQty\" (\"Id\", \"ProductId\", \"InvGroupId\", \"CompanyCode\", \"OnOrderQty\") VALUES (86311, 86311, 8631, 8631, 0);" +
                        "INSERT INTO \"OrderStatus\" (\"Id\", \"StatusName\") VALUES (86311, 'Ordered');" +
                        "INSERT INTO \"PurchaseOrder\" (\"Id\", \"CompanyCode\", \"OrderStatusId\", \"DestinationInvGroupId\") VALUES (86311, 8631, 86311, 8631);" +
                        "INSERT INTO \"PurchaseOrderDetail\" (\"PurchaseOrderId\", \"ProductId\", \"OrderQuantity\", \"QuantityReceived\") VALUES (86311, 86311, 5, 0);");
            // Keyed by form, so each box is read and clicked once even if it is still open on
            // later ticks.
            var boxes = new Dictionary<Form, string>();
            using (var timer = new Timer { Interval = 50 })
            using (var toolkit = new Technician.TechniciansToolkit())
            {
                // The message box shows from the worker thread: its text is read and its button clicked, as WebAndToolkitTests' toolkit test does.
                timer.Tick += (o, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm" && !boxes.ContainsKey(f)).ToList())
                    { boxes[f] = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); f.Controls.OfType<Button>().First().PerformClick(); }
                };
                timer.Start();
                // The tile's click handler is private, so it is invoked by reflection with a null
                // sender and null arguments.
                typeof(Technician.TechniciansToolkit).GetMethod("tileVerifyOnOrderQty_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(toolkit, new object[] { null, null });
                // Waits until tileVerifyOnOrderQty is enabled again, which is taken to mean the
                // worker has finished.
                Pump(() => Field<TileItem>(toolkit, "tileVerifyOnOrderQty").Enabled);
            }
            // Exactly one message box is expected, and it reports one updated quantity.
            Assert.Equal(new[] { "Saved Changes. Quantities Updated: 1" }, boxes.Values);
            // A new PersistenceManager with DataSourceOnly reads the saved value from the
            // database, not from any entity cached by the toolkit.
            Assert.Equal(5, new PersistenceManager(true, string.Empty).GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Single(q => q.Id == 86311).OnOrderQty);
        }

        // Verify On Order Qty, a unit-of-measure product with a stale on-order quantity of 2.5 and no open PO line: the
        // quantity is saved as 0.
        [Fact]
        public void VerifyOnOrderQtyClearsAStaleUomQuantity()
        {
            Behind(_db, 9950);
            // IsUOM is true, UOMOnOrderQty starts at 2.5 and no purchase order rows exist for the
            // product.
            _db.Execute("INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"IsUOM\") VALUES (99501, 9950, 'UO', 'UO', true);" +
                        "INSERT INTO \"InvStoreQty\" (\"Id\", \"ProductId\", \"InvGroupId\", \"CompanyCode\", \"OnOrderQty\", \"UOMOnOrderQty\") VALUES (99501, 99501, 9950, 9950, 0, 2.5);");
            using (var timer = new Timer { Interval = 50 })
            using (var toolkit = new Technician.TechniciansToolkit())
            {
                timer.Tick += (o, e) =>
                {
                    // Every box is simply dismissed with its first button; only the saved quantity
                    // is checked.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                        f.Controls.OfType<Button>().First().PerformClick();
                };
                timer.Start();
                typeof(Technician.TechniciansToolkit).GetMethod("tileVerifyOnOrderQty_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(toolkit, new object[] { null, null });
                Pump(() => Field<TileItem>(toolkit, "tileVerifyOnOrderQty").Enabled);
            }
            // The value is compared as the decimal 0, read fresh from the database.
            Assert.Equal(0m, new PersistenceManager(true, string.Empty).GetEntities<InvStoreQty>(QueryStrategy.DataSourceOnly).Single(q => q.Id == 99501).UOMOnOrderQty);
        }
    }
}
