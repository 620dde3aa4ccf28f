/*
 * Plain property bags with no logic of their own. A category or sub-category row is keyed by
 * extended SKU alone. Each purchase-order row carries both the order's fields (vendor, order and
 * reference numbers, dates) and one line's SKU, quantities and costs.
 */
using System;

namespace HeadOffice2_5.Imports.Models
{
    // Lines of the category, sub-category and purchase-order import files, as FileUtilities.ParseFile
    // reads them by header.
    public class CategoryImportRecord
    {
        public string SkuExtended { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }
    }

    public class SubCategoryImportRecord
    {
        public string SkuExtended { get; set; }
        public string SubCategory { get; set; }
    }

    public class PurchaseOrderImportRecord
    {
        public string VendorCode { get; set; }
        public string PONum { get; set; }
        public string RefNum { get; set; }
        /// <summary>
        /// The three dates are nullable, so a row can leave any of them unset.
        /// </summary>
        public DateTime? OrderDate { get; set; }
        public DateTime? ShipDate { get; set; }
        public DateTime? CancelDate { get; set; }
        public string SkuExtended { get; set; }
        public int Quantity { get; set; }
        public int QtyFulfilled { get; set; }
        public decimal UnitCost { get; set; }
        public decimal TotalLineCost { get; set; }
    }
}
