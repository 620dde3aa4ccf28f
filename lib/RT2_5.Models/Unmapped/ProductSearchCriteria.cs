// What the bulk product update screen searches the catalog by.
using System.Collections.Generic;

namespace RT2_5.Models.Unmapped
{
    public class ProductSearchCriteria
    {
        public string Sku { get; set; }
        public string SkuExtended { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string Size1 { get; set; }
        public string Size2 { get; set; }
        public string Color { get; set; }
        /// <summary>
        /// The code lists start empty rather than null, so callers can add to them or count them
        /// without a null check.
        /// </summary>
        public List<long> DepartmentCodes { get; set; } = new List<long>();
        public List<long> CategoryCodes { get; set; } = new List<long>();
        public List<long> SubCategoryCodes { get; set; } = new List<long>();
        public List<string> Vendors { get; set; } = new List<string>();
        /// <summary>
        /// SearchOperator is a free string, and nothing in this class limits its values.
        /// </summary>
        public string SearchOperator { get; set; }
    }
}
