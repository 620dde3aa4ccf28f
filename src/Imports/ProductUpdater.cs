/*
 * Loads the company's products that match the file's extended SKUs in one query. It runs
 * ProductImporter.Apply for each matching row and returns each changed product once.
 */
using EntityServices.Utilities;
using HeadOffice2_5.Imports.Models;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace HeadOffice2_5.Imports
{
    /// <summary>
    /// Writes the filled-in columns of a product file onto the company's products with the same
    /// extended SKU; rows naming no product are skipped.
    /// </summary>
    public class ProductUpdater : CsvImportForm
    {
        public ProductUpdater() : base("Product Update Import")
        {
        }

        protected override IList ReadFile(string fileName)
        {
            return FileUtilities.ParseFile<ProductImportRecord>(fileName, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo)
                .Where(r => !string.IsNullOrWhiteSpace(r.SkuExtended)).ToList();
        }

        protected override List<Entity> CreateEntities(IList records)
        {
            var rows = records.Cast<ProductImportRecord>().ToList();
            // If the company holds several products with the same trimmed SKU, only the first one
            // returned is updated.
            var products = ProductImporter.ProductsBySkuExtended(rows).GroupBy(p => p.SkuExtended.Trim()).ToDictionary(g => g.Key, g => g.First());
            var entities = new List<Entity>();
            foreach (ProductImportRecord row in rows)
            {
                if (!products.TryGetValue(row.SkuExtended.Trim(), out Product product)) continue;
                ProductImporter.Apply(row, product);
                // When the file repeats a SKU, every row is applied in file order, so the last
                // filled-in value wins; the product is still returned only once.
                if (!entities.Contains(product)) entities.Add(product);
            }
            return entities;
        }
    }
}
