/*
 * Imports barcodes from a version 1.3 export and attaches each to the company product with the
 * same extended SKU. ReadFile keeps only rows that have both an extended SKU and a barcode.
 * CreateEntities casts each record to that row type, resolves products and existing barcodes in
 * two batched queries, and then creates the new ProductBarcode entities.
 */
using EntityServices.Utilities;
using HeadOffice2_5.Imports.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace HeadOffice2_5.Imports
{
    /// <summary>
    /// Adds the barcodes of a version 1.3 barcode export to the products they name by extended SKU.
    /// </summary>
    public class BarcodeImporter1_3 : CsvImportForm
    {
        public BarcodeImporter1_3() : base("Barcode Import (1.3)")
        {
        }

        protected override IList ReadFile(string fileName)
        {
            return FileUtilities.ParseFile<BarcodeImportRecord1_3>(fileName, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo)
                .Where(r => !string.IsNullOrWhiteSpace(r.SkuExtended) && !string.IsNullOrWhiteSpace(r.Barcode)).ToList();
        }

        protected override List<Entity> CreateEntities(IList records)
        {
            GlobalPM gpm = GlobalPM.Instance;
            var rows = records.Cast<BarcodeImportRecord1_3>().ToList();

            RdbQuery productQuery = new RdbQuery(typeof(Product));
            productQuery.AddClause(ProductDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, gpm.CompanyCode);
            // Values are trimmed and deduplicated so each extended SKU appears once in the In
            // clause. When several products share one trimmed SKU, the dictionary keeps the first
            // one returned.
            productQuery.AddClause(ProductDataRow.SkuExtendedEntityColumn, EntityQueryOp.In, rows.Select(r => r.SkuExtended.Trim()).Distinct().ToList());
            var productIds = gpm.PersistenceManager.GetEntities<Product>(productQuery, gpm.GetQueryStrategy())
                .GroupBy(p => p.SkuExtended.Trim()).ToDictionary(g => g.Key, g => g.First().Id);

            RdbQuery barcodeQuery = new RdbQuery(typeof(ProductBarcode));
            barcodeQuery.AddClause(ProductBarcodeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, gpm.CompanyCode);
            barcodeQuery.AddClause(ProductBarcodeDataRow.BarcodeEntityColumn, EntityQueryOp.In, rows.Select(r => r.Barcode.Trim()).Distinct().ToList());
            var known = new HashSet<string>(gpm.PersistenceManager.GetEntities<ProductBarcode>(barcodeQuery, gpm.GetQueryStrategy()).Select(b => b.Barcode));

            var entities = new List<Entity>();
            foreach (BarcodeImportRecord1_3 row in rows)
            {
                string barcode = row.Barcode.Trim();
                // known.Add both checks and records the barcode, so a barcode already stored for
                // the company, or seen earlier in the file, is skipped. For example, two rows with
                // barcode 123 create one entity, for the first row. Rows whose SKU matches no
                // product are dropped without notice.
                if (productIds.TryGetValue(row.SkuExtended.Trim(), out long productId) && known.Add(barcode))
                {
                    entities.Add(ProductBarcode.Create(gpm.PersistenceManager, gpm.CompanyCode, productId, barcode));
                }
            }
            return entities;
        }
    }
}
