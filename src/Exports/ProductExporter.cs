/*
 * Exports the current company's products to a CSV file whose columns match the product import
 * records. A button click asks for a target path. Export then queries the products, maps each one
 * through ToImportData into a ProductImportRecord, and writes them all with CsvHelper. The click
 * handler shows the row count, or logs any exception and shows its message.
 */
using CsvHelper;
using DevExpress.XtraEditors;
using EntityServices.Services;
using HeadOffice2_5.Imports.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Exports
{
    /// <summary>
    /// Writes the company's products to a CSV file in the columns of the product import, so the
    /// file can be edited and imported again.
    /// </summary>
    public partial class ProductExporter : XtraForm
    {
        public ProductExporter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cancelling the save dialog ends the click with nothing written and no message.
        /// Exceptions from the query or the write are caught below, so the count message appears
        /// only after a complete export.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog dialog = new SaveFileDialog { Filter = "CSV|*.csv", FileName = "Products.csv" })
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return;

                    int count = Export(dialog.FileName, chkIncludeInactive.Checked);
                    XtraMessageBox.Show($"{count} products exported.");
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private static int Export(string path, bool includeInactive)
        {
            RdbQuery query = new RdbQuery(typeof(Product));
            query.AddClause(ProductDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            // With the box checked, every product of the company is exported; unchecked, only rows
            // whose Inactive flag is false are kept.
            if (!includeInactive)
            {
                query.AddClause(ProductDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            }
            // Ordering by extended SKU gives the output a stable row order from one export to the
            // next.
            query.AddOrderBy(ProductDataRow.SkuExtendedEntityColumn);
            // ToList runs the query and the mapping before the file is opened, so a failure here
            // leaves any existing file at the path untouched.
            var records = GlobalPM.Instance.PersistenceManager.GetEntities<Product>(query, GlobalPM.Instance.GetQueryStrategy())
                .Select(p => new ProductImportRecord(ToImportData(p))).ToList();

            // The StreamWriter replaces an existing file at the path instead of appending. Both
            // writers are disposed, which flushes the file, before the count is returned.
            using (StreamWriter writer = new StreamWriter(path))
            using (CsvWriter csv = new CsvWriter(writer, CultureInfo.InvariantCulture))
            {
                csv.WriteRecords(records);
            }
            return records.Count;
        }

        private static ProductImportData ToImportData(Product p)
        {
            // Numbers are written with the invariant culture, so a price of 1234.5 becomes
            // "1234.5" with a dot whatever the regional settings. Department, category and
            // subcategory are written as their descriptions, and the vendor columns come from the
            // primary vendor.
            return new ProductImportData
            {
                Sku = p.Sku,
                SkuExtended = p.SkuExtended,
                Description = p.Description,
                Description2 = p.Description2,
                Description3 = p.Description3,
                Description4 = p.Description4,
                DefaultMin = p.DefaultMin.ToString(CultureInfo.InvariantCulture),
                DefaultMax = p.DefaultMax.ToString(CultureInfo.InvariantCulture),
                Size1Description = p.Size1Description,
                Size1 = p.Size1,
                Size2Description = p.Size2Description,
                Size2 = p.Size2,
                Color = p.Color,
                Department = p.Department.Description,
                Category = p.Category.Description,
                SubCategory = p.SubCategory.Description,
                UDF1 = p.UDF1,
                UDF2 = p.UDF2,
                UDF3 = p.UDF3,
                UDF4 = p.UDF4,
                UDF5 = p.UDF5,
                UDF6 = p.UDF6,
                UDF7 = p.UDF7,
                Vendor = p.PrimaryVendor,
                VendorAbvName = p.PrimaryVendorAbvName,
                VendorItemNum = p.PrimaryVendorItemNum,
                Price = p.Price.ToString(CultureInfo.InvariantCulture),
                MSRP = p.Msrp.ToString(CultureInfo.InvariantCulture),
                WholesalePrice = p.WholesalePrice.ToString(CultureInfo.InvariantCulture),
                Cost = p.LastCost.ToString(CultureInfo.InvariantCulture),
                IsFood = p.IsFood,
                IsTobacco = p.IsTobacco,
                IsUOM = p.IsUOM,
                IsTaxable = p.IsTaxable.ToString(),
                ProductStatus = p.ProductStatusName,
                IsNonInventory = p.IsNonInventory,
                Inactive = p.Inactive,
                NonCommission = p.NonCommission,
                NonDiscount = p.Nondiscount,
                NonReturnable = p.NonReturnable,
                WeightUnit = p.WeightUnit
            };
        }
    }
}
