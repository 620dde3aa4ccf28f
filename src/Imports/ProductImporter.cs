/*
 * Reads a product file and creates a Product for each extended SKU the company does not already
 * have. CreateEntities loads the company's matching products in one query and seeds a set with
 * their trimmed SKUs. It then skips any row whose SKU is already in that set, which passes over
 * both existing products and repeats within the file. Apply, which copies the filled-in columns,
 * is shared with ProductUpdater.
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
    /// Adds the products of a product file whose extended SKU the company does not have yet, with
    /// their descriptions, sizes, colour, prices and vendor names.
    /// </summary>
    public class ProductImporter : CsvImportForm
    {
        public ProductImporter() : base("Product Import")
        {
        }

        protected override IList ReadFile(string fileName)
        {
            // Rows without an extended SKU are dropped here, so later steps can call Trim on it
            // without a null check.
            return FileUtilities.ParseFile<ProductImportRecord>(fileName, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo)
                .Where(r => !string.IsNullOrWhiteSpace(r.SkuExtended)).ToList();
        }

        protected override List<Entity> CreateEntities(IList records)
        {
            GlobalPM gpm = GlobalPM.Instance;
            var rows = records.Cast<ProductImportRecord>().ToList();
            var known = new HashSet<string>(ProductsBySkuExtended(rows).Select(p => p.SkuExtended.Trim()));
            var entities = new List<Entity>();
            foreach (ProductImportRecord row in rows)
            {
                string skuExtended = row.SkuExtended.Trim();
                // HashSet.Add returns false when the SKU is already present, so the first row for
                // a SKU wins and later rows with the same SKU are ignored.
                if (!known.Add(skuExtended)) continue;
                // A blank Sku falls back to the extended SKU. For example, a row with SkuExtended
                // " AB-1 " and no Sku is created with both set to "AB-1".
                string sku = string.IsNullOrWhiteSpace(row.Sku) ? skuExtended : row.Sku.Trim();
                Product product = Product.Create(gpm.PersistenceManager, row.Description, sku, skuExtended, gpm.CompanyCode, gpm.Employee.EmployeeId);
                Apply(row, product);
                entities.Add(product);
            }
            return entities;
        }

        internal static List<Product> ProductsBySkuExtended(List<ProductImportRecord> rows)
        {
            RdbQuery query = new RdbQuery(typeof(Product));
            query.AddClause(ProductDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            // The In clause receives the trimmed, distinct SKUs of all rows, so one query covers
            // the whole file.
            query.AddClause(ProductDataRow.SkuExtendedEntityColumn, EntityQueryOp.In, rows.Select(r => r.SkuExtended.Trim()).Distinct().ToList());
            return GlobalPM.Instance.PersistenceManager.GetEntities<Product>(query, GlobalPM.Instance.GetQueryStrategy()).ToList();
        }

        // The file's filled-in columns written onto the product; empty columns leave it as it is.
        internal static void Apply(ProductImportRecord row, Product product)
        {
            if (!string.IsNullOrWhiteSpace(row.Description)) product.Description = row.Description.Trim();
            if (!string.IsNullOrWhiteSpace(row.Description2)) product.Description2 = row.Description2.Trim();
            if (!string.IsNullOrWhiteSpace(row.Size1)) product.Size1 = row.Size1.Trim();
            if (!string.IsNullOrWhiteSpace(row.Size2)) product.Size2 = row.Size2.Trim();
            if (!string.IsNullOrWhiteSpace(row.Color)) product.Color = row.Color.Trim();
            if (!string.IsNullOrWhiteSpace(row.Vendor)) product.PrimaryVendor = row.Vendor.Trim();
            if (!string.IsNullOrWhiteSpace(row.VendorItemNum)) product.PrimaryVendorItemNum = row.VendorItemNum.Trim();
            if (!string.IsNullOrWhiteSpace(row.MfgPartNum)) product.MfgPartNum = row.MfgPartNum.Trim();
            // Numbers are parsed by TryParse under the current culture, so a blank or unreadable
            // cell leaves the product's value unchanged. The file's Cost goes to LastCost.
            if (decimal.TryParse(row.Price, out decimal price)) product.Price = price;
            if (decimal.TryParse(row.Cost, out decimal cost)) product.LastCost = cost;
            if (decimal.TryParse(row.MSRP, out decimal msrp)) product.Msrp = msrp;
            if (int.TryParse(row.DefaultMin, out int min)) product.DefaultMin = min;
            if (int.TryParse(row.DefaultMax, out int max)) product.DefaultMax = max;
            // bool.TryParse accepts only "true" or "false" in any letter case, so values such as
            // "Y" or "1" leave IsTaxable as it is.
            if (bool.TryParse(row.IsTaxable, out bool taxable)) product.IsTaxable = taxable;
        }
    }
}
