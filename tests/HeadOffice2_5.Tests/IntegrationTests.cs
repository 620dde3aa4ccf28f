using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using EntityServices.ViewModels;
using Xunit;

namespace HeadOffice2_5.Tests
{
    public class IntegrationTests
    {
        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void VendorCreatedInQuickBooksComesBackInTheNextRead()
        {
            var port = FreePort();
            var server = new QuickBooksServer.Server(port);
            server.Start();
            try
            {
                var cred = new QBCredentialViewModel(null) { ApiUrl = $"http://127.0.0.1:{port}/", RealmId = "4620816365", AccessToken = "t" };
                var data = new NameValueCollection { { "DisplayName", "ACME SUPPLY" } };
                string id = "";
                Assert.Equal("Vendor not found", QBCls.QBVendor.Check_Vendor("ACME SUPPLY", id, cred));
                Assert.Equal("Find Vendor", QBCls.QBVendor.Create_Vendor(data, ref id, cred));

                var vendors = QBCls.QBVendor.GetVendors(new QBCls.Models.Vendor(), cred);
                var back = Assert.Single(vendors);
                Assert.Equal(id, back.Id);
                Assert.Equal("ACME SUPPLY", back.DisplayName);
                Assert.Equal("Find Vendor", QBCls.QBVendor.Check_Vendor("ACME SUPPLY", id, cred));
            }
            finally { server.Stop(); }
        }
    }
}
