/*
 * Maps a Shopify variant to one local viewProductMinimal row and records which option candidate
 * produced the match. ResolveVariant reads the variant's SKU and selected options, asks
 * ShopifyVariantOptionMapper for scored candidates, and tries them from highest score down,
 * stopping at the first product found. A "Default Title" candidate is looked up by SKU alone, and
 * every other candidate needs an exact SKU plus colour and size match through EntityTools. The
 * same partial class also releases the form's designer components on disposal.
 */
using EntityServices;
using EntityServices.Services;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT_Shopify_Integration.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace HeadOffice2_5.Web.Shopify_Forms
{
    public partial class ShopifyGraphQL : DevExpress.XtraEditors.XtraForm 
    {
        /// <summary>
        /// A result object is always returned, and Product stays null when the variant is null, the
        /// SKU lookup returns several rows, or no candidate matches. log is optional, and every
        /// message is skipped when it is null.
        /// </summary>
        public static VariantMatchResult<viewProductMinimal> ResolveVariant(dynamic variant, Action<string> log = null) {
            var result = new VariantMatchResult<viewProductMinimal>();

            // A null variant returns before AttemptedCandidates is set, so only in this case does
            // the caller see it as null.
            if (variant == null) {
                log?.Invoke($"ShopifyVariantMatchResolver: variant was null.");
                return result;
            }

            string variantSku = variant.Sku as string ?? string.Empty;
            // A blank SKU is only logged, and the search still runs with an empty string.
            if (string.IsNullOrWhiteSpace(variantSku)) {
                log?.Invoke($"ShopifyVariantMatchResolver: variant SKU was blank.");
            }

            var candidates = ShopifyVariantOptionMapper.BuildCandidates(variant.SelectedOptions, log) as List<VariantOptionCandidate>;
            result.AttemptedCandidates = candidates;

            // OrderByDescending is stable, so candidates with equal Score keep the order
            // BuildCandidates gave them.
            foreach (var c in candidates.OrderByDescending(c => c.Score))
            {
                // A "Default Title" candidate carries no style options, so colour and size cannot
                // narrow this search.
                if (c.Reason == "Default Title")
                {
                    log?.Invoke($"Trying Shopify variant SKU '{variantSku}' " +
                                        $"without style options:" + $"Reason='{c.Reason}'.");

                    var listViewProductMinimalBySku = new EntityList<viewProductMinimal>();

                    using (var srv = new viewProductMinimalService())
                    {
                        var skuQuery = new RdbQuery(typeof(viewProductMinimal));
                        skuQuery.AddClause(viewProductMinimalDataRow.SkuEntityColumn, EntityQueryOp.EQ, variantSku);

                        listViewProductMinimalBySku.AddRange(PmUtilities.GetEntities<viewProductMinimal>(GlobalPM.Instance.PersistenceManager, skuQuery, GlobalPM.Instance.GetQueryStrategy(), 1));

                        // More than one row for the SKU stops the whole method here, and
                        // lower-scored candidates are not tried.
                        if (listViewProductMinimalBySku.Count > 1)
                        {
                            log?.Invoke($"Searching By Sku Returned more than one product! Please add set the barcode on shopify to the correct products SkuExtended in DaldaRix and retry.");
                            return result;
                        }
                        else
                        {
                            var productBySku = listViewProductMinimalBySku.FirstOrDefault();
                            // An empty SKU result falls through to the next candidate instead of
                            // ending the search.
                            if (productBySku != null)
                            {
                                result.Product = productBySku;
                                result.MatchedCandidate = c;
                                return result;
                            }
                        }
                    }
                }
                else
                {
                    log?.Invoke($"Trying Shopify variant SKU '{variantSku}' " + $"with candidate: " + $"Color='{c.Color}', Size1='{c.Size1}', " + $"Size2='{c.Size2}', " + $"Score={c.Score}, Reason='{c.Reason}'.");

                    // Null option values become empty strings, so the exact lookup compares
                    // against blanks rather than nulls.
                    var product = EntityTools.GetViewProductMinimalBySkuAndOptions_Exact(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), variantSku, c.Color ?? string.Empty, c.Size1 ?? string.Empty, c.Size2 ?? string.Empty, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo)?.FirstOrDefault();

                    if (product != null)
                    {
                        result.Product = product;
                        result.MatchedCandidate = c;

                        log?.Invoke($"Matched Shopify variant SKU '{variantSku}' " + $"using candidate: " + $"Color='{c.Color}', Size1='{c.Size1}', " + $"Size2='{c.Size2}'. " + $"Reason='{c.Reason}'.");
                        return result;
                    }
                }
            }
            log?.Invoke($"No local match found for Shopify variant SKU '{variantSku}'.");
            return result;
        }

        /// <summary>
        /// Disposes the designer-created components only on an explicit dispose, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
