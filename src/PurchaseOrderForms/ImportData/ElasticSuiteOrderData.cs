/*
 * Describes one row of a CSV order export for CsvHelper to read. Each property binds to the column
 * whose header matches its Name attribute, so column order does not matter but the header text
 * must match exactly.
 */
using System;
using CsvHelper.Configuration.Attributes;

namespace HeadOffice2_5.PurchaseOrderForms.ImportData
{
    public class ElasticSuiteOrderData
    {
        [Name("Style Name")]
        public string StyleName { get; set; }

        [Name("Style Number")]
        public string StyleNumber { get; set; }

        [Name("Color Name")]
        public string ColorName { get; set; }

        [Name("Color Code")]
        public string ColorCode { get; set; }

        [Name("Size")]
        public string Size { get; set; }

        [Name("Alt Size")]
        public string AltSize { get; set; }

        [Name("UPC")]
        public string UPC { get; set; }

        [Name("SKU")]
        public string SKU { get; set; }

        /// <summary>
        /// Nullable, so an empty price cell reads as null instead of failing conversion, and
        /// callers must handle a missing price.
        /// </summary>
        [Name("Wholesale Price")]
        public decimal? WholesalePrice { get; set; }

        [Name("Retail Price")]
        public decimal? RetailPrice { get; set; }

        /// <summary>
        /// Non-nullable, so a blank Quantity cell fails conversion for that row rather than reading
        /// as zero.
        /// </summary>
        [Name("Quantity")]
        public int Quantity { get; set; }

        [Name("Quantity Available")]
        public int? QuantityAvailable { get; set; }

        [Name("Start Ship Date")]
        public DateTime? StartShipDate { get; set; }

        [Name("Cancel Date")]
        public DateTime? CancelDate { get; set; }

        [Name("Gender")]
        public string Gender { get; set; }

        [Name("Type")]
        public string Type { get; set; }

        [Name("Catalog")]
        public string Catalog { get; set; }

        [Name("Collection")]
        public string Collection { get; set; }

        [Name("Color")]
        public string Color { get; set; }
    }
}
