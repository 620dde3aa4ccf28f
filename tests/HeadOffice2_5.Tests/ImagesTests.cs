/*
 * Uploads images from the product, coupon and Api2Cart screens to the local S3 server, then checks
 * both the stored bytes and the database rows. WithS3 starts the node server on a free port,
 * points AWSImageTools at it and always restores the setting afterwards. ClickAndPick drives the
 * Windows file dialog that a button opens, using a polling timer. Each test first sets up its own
 * company with Behind and uses Field and CloseBoxes, imported statically from
 * HomeAndSettingsScreensTests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using RT2_5.Models;
using Xunit;
using static HeadOffice2_5.Tests.HomeAndSettingsScreensTests;

namespace HeadOffice2_5.Tests
{
    // Product, coupon and Api2Cart images, uploaded from their screens to the local S3 server (stubs/S3Server, on a
    // free port) behind the licence check, as PoleDisplayImageGoesToS3 does.
    [Collection("db")]
    public class ImagesTests
    {
        readonly TestDatabase _db;

        public ImagesTests(TestDatabase db) { _db = db; }

        // Runs job with the S3 server up and the program's clients pointed at it; job gets the server's URL and a
        // 3x2 PNG file to pick.
        static void WithS3(Action<string, string> job)
        {
            // Walks up to the folder with HeadOffice2_5.sln to find stubs/S3Server beneath it.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "HeadOffice2_5.sln"))) dir = dir.Parent;
            // Port 0 makes the system pick a free port, which is read before the listener is
            // stopped for the server to use it.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var store = Path.Combine(Path.GetTempPath(), "s3-" + Guid.NewGuid().ToString("N"));
            var start = new System.Diagnostics.ProcessStartInfo("node", $"start.js {port} {store}") { WorkingDirectory = Path.Combine(dir.FullName, "stubs", "S3Server"), UseShellExecute = false, RedirectStandardOutput = true };
            var png = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (var bitmap = new System.Drawing.Bitmap(3, 2)) bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            using (var server = System.Diagnostics.Process.Start(start))
            {
                try
                {
                    // Waits for the server's first output line before anything is uploaded.
                    server.StandardOutput.ReadLine();
                    RT_CoreUi.AWS.AWSImageTools.ServiceUrl = $"http://127.0.0.1:{port}";
                    // The job runs while the server is up; anything it throws still passes through
                    // the finally, which kills the server and clears ServiceUrl.
                    job(RT_CoreUi.AWS.AWSImageTools.ServiceUrl, png);
                }
                finally
                {
                    server.Kill();
                    RT_CoreUi.AWS.AWSImageTools.ServiceUrl = null;
                }
            }
        }

        // Clicks button on form; the file dialog it opens gets file typed in and Open clicked; message boxes are
        // closed into boxes. Returns when done() holds.
        static void ClickAndPick(Form form, SimpleButton button, string file, Func<bool> done, List<string> boxes)
        {
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The file dialog is taken as the first open form whose type lives in
                    // System.Windows.Forms; until one appears, ticks only close message boxes.
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Namespace == "System.Windows.Forms");
                    if (dialog == null) { boxes.AddRange(CloseBoxes(form)); return; }
                    // Lists every descendant control depth first, each control before its own
                    // children.
                    IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => All(x).Prepend(x));
                    // The file-name box is the editable DropDown combo; Open is matched with its
                    // accelerator ampersand removed.
                    All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                };
                timer.Start();
                // BeginInvoke queues the click to run once the loop below pumps messages, so this
                // method keeps control and can stop after its rounds.
                form.BeginInvoke((Action)button.PerformClick);
                // At most 200 × 50 ms = 10 s; done is checked between rounds of message pumping.
                for (int i = 0; i < 200 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            }
        }

        // Product → Images → Add Image, a PNG picked: it is stored in S3 under the company's and product's key and its
        // row saved with its URL; the tile's Delete removes the row.
        [Fact]
        public void ProductImageAddedToS3AndRemoved()
        {
            var g = Behind(_db, 6201);
            _db.Execute("INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\") VALUES (6201, 6201, 'IM1', 'IM1-S', 'Mug');");
            WithS3((url, png) =>
            {
                var boxes = new List<string>();
                var product = g.PersistenceManager.GetEntities<Product>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 6201);
                using (var form = new ProductEdit(product, false))
                {
                    form.Show();
                    // The images tab is selected before the click; the image tiles appear in
                    // stackImages.
                    Field<DevExpress.XtraTab.XtraTabControl>(form, "tabControl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(form, "tabPageImages");
                    var stack = Field<Control>(form, "stackImages");
                    // Done once a tile appears in stackImages.
                    ClickAndPick(form, Field<SimpleButton>(form, "btnAddImage"), png, () => stack.Controls.Count > 0, boxes);
                    var row = new PersistenceManager(true, string.Empty).GetEntities<ProductImage>(QueryStrategy.DataSourceOnly).Single(i => i.ProductId == 6201);
                    // The key is expected to begin with the company code and the product id, here
                    // both 6201.
                    Assert.StartsWith("6201_6201_", row.S3Key);
                    // Name is the picked file's name; the URL is the server, the bucket
                    // headoffice-images and the key.
                    Assert.Equal((Path.GetFileName(png), $"{url}/headoffice-images/{row.S3Key}"), (row.Name, row.ImageUrl));
                    Assert.Equal(File.ReadAllBytes(png), new System.Net.WebClient().DownloadData(row.ImageUrl));
                    // Clicks the Delete button of the first tile.
                    Field<SimpleButton>(stack.Controls[0], "btnDelete").PerformClick();
                }
                Assert.Empty(boxes);
                Assert.DoesNotContain(new PersistenceManager(true, string.Empty).GetEntities<ProductImage>(QueryStrategy.DataSourceOnly), i => i.ProductId == 6201);
            });
        }

        // Coupons → Add, a whole-receipt coupon: Add New Image picks a PNG, stored in S3 under the company's coupon key;
        // Save keeps its URL on the coupon row.
        [Fact]
        public void CouponImageGoesToS3AndIsSaved()
        {
            Behind(_db, 6211);
            WithS3((url, png) =>
            {
                var boxes = new List<string>();
                using (var form = new Coupons.AddOrUpdateCoupon())
                {
                    form.Show();
                    Field<TextEdit>(form, "txtName").Text = "Spring";
                    // Whole-receipt coupon worth 5.
                    Field<CheckEdit>(form, "chkWholeReceiptCoupon").Checked = true;
                    Field<SpinEdit>(form, "spinDollarValue").EditValue = 5m;
                    Field<MemoEdit>(form, "memoCouponTerms").Text = "One a visit";
                    var vm = Field<EntityServices.ViewModels.AddOrUpdateCouponViewModel>(form, "_vm");
                    // Done once the view model holds the uploaded image's URL.
                    ClickAndPick(form, Field<SimpleButton>(form, "btnAddNewImage"), png, () => vm.CouponImageUrl != null, boxes);
                    Assert.Equal(vm.CouponImageUrl, Field<PictureBox>(form, "pictureCoupon").ImageLocation);
                    Field<SimpleButton>(form, "btnSaveCoupon").PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                Assert.Empty(boxes);
                var coupon = new PersistenceManager(true, string.Empty).GetEntities<Coupon>(QueryStrategy.DataSourceOnly).Single(c => c.CompanyCode == 6211);
                Assert.Equal(("Spring", 5m), (coupon.Name, coupon.DollarValue));
                // The file name must be the company code, Coupon, digits and png; the unescaped
                // dot in the pattern matches any character.
                Assert.Matches($"^{url}/headoffice-images/6211_Coupon__[0-9]+_.png$", coupon.CouponImageUrl);
                Assert.Equal(File.ReadAllBytes(png), new System.Net.WebClient().DownloadData(coupon.CouponImageUrl));
            });
        }

        // Api2Cart → a pushed web product → Update → Save: the item's image, stored in S3, is read from there and added
        // to the store's product with its name and URL.
        [Fact]
        public void Api2CartProductGetsItsS3Image()
        {
            var g = Behind(_db, 6221);
            // A second free port, this one for the Api2Cart server.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // Api2CartServer.Server runs in-process on that port; the connector's static BaseUrl
            // points at it, and the finally stops it.
            var cart = new Api2CartServer.Server(port);
            cart.Start();
            EntityServices.Api2Cart.a2cSimpleConnector.BaseUrl = $"http://127.0.0.1:{port}";
            // The provider row is Selected, and the product is an active web item with size M.
            _db.Execute("INSERT INTO \"WebStoreProvider\" (\"CompanyCode\", \"Name\", \"Selected\", \"AccessId\", \"MerchantId\") VALUES (6221, 'Api2Cart', true, 6, 9);" +
                        "INSERT INTO \"Product\" (\"Id\", \"CompanyCode\", \"Sku\", \"SkuExtended\", \"Description\", \"Size1\", \"IsWebItem\", \"Inactive\") VALUES (6221, 6221, 'HT1', 'HT1-M', 'Hat', 'M', true, false);");
            try
            {
                WithS3((url, png) =>
                {
                    var item = g.PersistenceManager.GetEntities<Product>(QueryStrategy.DataSourceOnly).Single(p => p.Id == 6221);
                    using (var add = new Web.Api2Cart_Forms.Api2Cart_AddWebProducts(new List<EntityServices.ViewModels.Api2Cart_ProductViewModel>()))
                        Assert.True(add.PushProducts(new List<Product> { item }));
                    // Uploads the image under key 6221_HT1.png into headoffice-images on a pool
                    // thread and waits for it, with S3RVER given for both values of the client.
                    System.Threading.Tasks.Task.Run(() => RT_CoreUi.AWS.AWSImageTools.UploadItem(g.PersistenceManager, 6221, png, "6221_HT1.png", RT_CoreUi.AWS.AWSImageTools.NewClient("S3RVER", "S3RVER"), "headoffice-images", null, null)).Wait();
                    // UploadItem is given the manager, so SaveChanges follows to store its changes
                    // before the linked product is queried.
                    g.PersistenceManager.SaveChanges();
                    var linked = g.PersistenceManager.GetEntities<Api2Cart_Product>(QueryStrategy.DataSourceOnly).Single(p => p.CompanyCode == 6221);
                    using (var form = new Web.Api2Cart_Forms.Api2Cart_UpdateWebProduct(new EntityServices.ViewModels.Api2Cart_ProductViewModel(linked, true), linked))
                    using (var timer = new Timer { Interval = 100 })
                    {
                        // Closes the success box on each tick; ToList forces the lazy result so
                        // its captions are read and discarded.
                        timer.Tick += (s, e) => CloseBoxes(form).ToList(); // the success box
                        timer.Start();
                        form.Show();
                        Field<SimpleButton>(form, "btnSave").PerformClick();
                        for (int i = 0; i < 200 && form.DialogResult != DialogResult.OK; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                        Assert.Equal(DialogResult.OK, form.DialogResult);
                    }
                    var provider = g.PersistenceManager.GetEntities<WebStoreProvider>(QueryStrategy.DataSourceOnly).Single(p => p.CompanyCode == 6221);
                    // The cart's product list must hold exactly one product whose first image set
                    // has exactly one item.
                    var stored = Assert.Single(Assert.Single(EntityServices.Api2Cart.a2cInterface.getProductList(g.PersistenceManager, new EntityServices.ViewModels.WebStoreProviderViewModel(provider), null, null)).images[0].item);
                    // The cart keeps the upload's file name and S3 URL, and the image type base.
                    Assert.Equal(("6221_HT1.png", $"{url}/headoffice-images/6221_HT1.png", "base"), ((string)stored["image_name"], (string)stored["url"], (string)stored["type"]));
                });
            }
            finally { cart.Stop(); }
        }
    }
}
