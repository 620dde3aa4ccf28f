/*
 * Exercises the QuickBooks vendor helpers and the Shopify GraphQL client against local in-process
 * servers, each started on a free port, with no database involved. One test creates a vendor and
 * checks that the next reads find it. The other creates a product, adds a variant to it and lists
 * the shop's active products. Each server is stopped in finally, so a failed assert does not leave
 * it listening.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using EntityServices.ViewModels;
using Newtonsoft.Json;
using RT_Shopify_Integration.GraphQL;
using RT_Shopify_Integration.GraphQL.Models;
using RT_Shopify_Integration.GraphQL.Models.Input;
using RT_Shopify_Integration.GraphQL.Models.Response;
using Xunit;

namespace HeadOffice2_5.Tests
{
    public class IntegrationTests
    {
        /// <summary>
        /// Asks the operating system for a free loopback port by binding port 0, then releases it,
        /// which leaves a short gap before the server binds the port.
        /// </summary>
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
                // ApiUrl points the vendor calls at the local server and ends in a slash.
                var cred = new QBCredentialViewModel(null) { ApiUrl = $"http://127.0.0.1:{port}/", RealmId = "4620816365", AccessToken = "t" };
                var data = new NameValueCollection { { "DisplayName", "ACME SUPPLY" } };
                // Create_Vendor fills id through ref, and the vendor read back later must carry
                // that same Id.
                string id = "";
                // These helpers report by returned text: before the create, the name is "Vendor
                // not found", and after it the answer is "Find Vendor".
                Assert.Equal("Vendor not found", QBCls.QBVendor.Check_Vendor("ACME SUPPLY", ref id, cred));
                Assert.Equal("Find Vendor", QBCls.QBVendor.Create_Vendor(data, ref id, cred));

                // GetVendors is given a new, unset Vendor, and Assert.Single requires that the
                // result holds only the vendor just created.
                var vendors = QBCls.QBVendor.GetVendors(new QBCls.Models.Vendor(), cred);
                var back = Assert.Single(vendors);
                Assert.Equal(id, back.Id);
                Assert.Equal("ACME SUPPLY", back.DisplayName);
                Assert.Equal("Find Vendor", QBCls.QBVendor.Check_Vendor("ACME SUPPLY", ref id, cred));
            }
            finally { server.Stop(); }
        }

        [Fact]
        public void ProductPushedToShopifyIsListedByTheShop()
        {
            var port = FreePort();
            var server = new ShopifyServer.Server(port);
            server.Start();
            try
            {
                var client = new ShopifyClient($"http://127.0.0.1:{port}", "shpat_test");
                var create = new GraphQLRequest
                {
                    Query = "mutation productCreate($product: ProductCreateInput!) { productCreate(product: $product) { product { id title } userErrors { field message } } }",
                    Variables = new { product = new { title = "Trail Shoe", vendor = "ACME", productOptions = new[] { new { name = "Size", values = new[] { new { name = "9" } } } } } }
                };
                // The create response is parsed into its typed form, and its product id becomes
                // productId for the variant call.
                var created = JsonConvert.DeserializeObject<GraphQLResponse<ProductCreateResponse>>(DataService.RunGQLMutationAsync(create, client).Result);
                var productId = created.Data.ProductCreate.Product.Id;

                // The variant uses option Size with the value 10, while the product was created
                // with the single value 9.
                var variants = new GraphQLRequest
                {
                    Query = Mutations.productVariantsBulkCreate,
                    Variables = new { productId, variants = new[] { new ProductVariantsBulkInput { barcode = "200001", price = 59.99m, optionValues = new List<VariantOptionValueInput> { new VariantOptionValueInput { optionName = "Size", name = "10" } } } } }
                };
                var bulk = JsonConvert.DeserializeObject<ProductVariantsBulkCreateResponse>(DataService.RunGQLMutationAsync(variants, client).Result);
                Assert.Empty(bulk.Data.ProductVariantsBulkCreate.UserErrors);

                // Asks for up to 250 active products with up to 100 variants each, and
                // Assert.Single then requires that the shop lists only this one product.
                var listed = JsonConvert.DeserializeObject<ShopifyApiResponse>(DataService.RunGQLQueryAsync(
                    "{ products(first: 250, query: \"status:active\") { nodes { id title variants(first: 100) { nodes { id barcode } } } } }", client, null, null).Result);
                var product = Assert.Single(listed.Data.Products.Nodes);
                Assert.Equal(productId, product.Id);
                Assert.Equal("Trail Shoe", product.Title);
                Assert.Contains(product.Variants.Nodes, v => v.Barcode == "200001");
            }
            finally { server.Stop(); }
        }
    }
}
