/*
 * Fetches active Shopify products with a GraphQL query when the form loads, deserializes the JSON
 * reply into ShopifyApiResponse and tells the user to check the logs when the reply has no data.
 * GetSampleQuery supplies the query text. OnFormLoad sends it with a new ShopifyClient through
 * DataService.RunGQLQueryAsync, passing the shared logging service and the GlobalPM core info.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RT_Shopify_Integration.GraphQL;
using RT_Shopify_Integration.GraphQL.Models;


using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Formatting = Newtonsoft.Json.Formatting;

namespace HeadOffice2_5.Web.Shopify_Forms
{
    public partial class ShopifyGraphQL : XtraForm
    {
        /// <summary>
        /// Event handler for the form load event that fetches data from Shopify and updates UI
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">Event arguments</param>
        /// <returns>A task representing the asynchronous operation</returns>
        public async Task OnFormLoad(object sender, EventArgs e)
        {
            string graphqlQuery        = GetSampleQuery();
            ShopifyClient shopifyClient = new ShopifyClient(true);

            // Retrieve all products from Shopify
            string jsonString = await DataService.RunGQLQueryAsync(graphqlQuery, shopifyClient, EntityServices.Services.LoggingService.Instance,
                GlobalPM.Instance.ExCoreInfo);

            // A null response object and a response with a null Data property both take the error
            // branch below.
            var response = JsonConvert.DeserializeObject<ShopifyApiResponse>(jsonString);

            if (response?.Data != null)
            {
            }
            else
            {
                MessageBox.Show("Error, check diagnostics /or logs");
            }


        }
        private string GetSampleQuery()
        {
            // Because this is an interpolated string, every literal GraphQL brace has to be
            // doubled. Each page asks for up to 250 active products and up to 100 variants per
            // product. It also asks for hasNextPage, so further pages can be fetched with the
            // $after cursor.
            return $@"
                query FetchProducts($after: String) {{
                products(first: 250, after: $after, query: ""status:active"" ) {{
                    nodes {{
                    id
                    title
                    publishedAt
                    status
                    createdAt
                    updatedAt
                    totalInventory
                    variantsCount {{
                        count
                        precision
                    }}
                    variants(first: 100) {{
                        nodes {{
                        id
                        barcode
                        price
                        sku
                        inventoryQuantity
                        }}
                    }}
                    }}
                    pageInfo {{
                        hasNextPage
                    }}
                }}
            }}";
        }
    }
    
}
