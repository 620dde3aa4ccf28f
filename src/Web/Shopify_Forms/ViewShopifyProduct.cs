using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RT_Shopify_Integration.GraphQL;
using RT_Shopify_Integration.GraphQL.Models;
using RT2_5.Models.Interfaces;
using System.Net.WebSockets;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;

namespace HeadOffice2_5.Web.Shopify_Forms
{
    public partial class ViewShopifyProduct : XtraForm
    {
        private string _gid;
        private ShopifyClient _shopifyClient;
        private List<ProductVariant> _variants;
        public ViewShopifyProduct(string productGID, ShopifyClient shopifyClient)
        {
            InitializeComponent();
            _gid = productGID;
            _shopifyClient = shopifyClient;
            // Create an empty variant list.
            _variants = new List<ProductVariant>();
            bsVariants.DataSource = _variants;
        }

        /// <summary>
        /// View Shopify Product Form_Load event
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">EventArgs</param>
        /// <returns>Task</returns>
        private async void ViewShopifyProduct_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(_gid))
            {
                // Clear all the existing items in the collection
                _variants.Clear();

                string escapedGid = _gid.Replace("\\", "\\\\").Replace("\"", "\\\"");
                string graphqlQuery = $@"{{ node(id:""{escapedGid}"") {{ ... on Product {{ id title variants(first: 250) {{ edges {{ node {{ id title sku barcode price inventoryQuantity }} }} }} }} }} }}";
                string jsonString = await DataService.RunGQLQueryAsync(graphqlQuery, _shopifyClient, EntityServices.Services.LoggingService.Instance,
                    GlobalPM.Instance.ExCoreInfo);
                var settings = new Newtonsoft.Json.JsonSerializerSettings
                {
                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                };
                ShopifyProductByIdResponse response = JsonConvert.DeserializeObject<ShopifyProductByIdResponse>(jsonString, settings);
                lblTitle.Text = response?.Data?.Node?.Title;
                // Null-safe check for Variants and Edges
                if (response?.Data?.Node?.Variants?.Edges != null)
                {
                    foreach (var variant in response.Data.Node.Variants.Edges.ToList())
                    {
                        _variants.Add(variant.Variant);
                    }
                }
                gvVariants.RefreshData();
            }
        }
    }
}
