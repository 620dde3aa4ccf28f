/*
 * Wraps a single procSearchProducts row, held in a private field, exposing nothing beyond
 * construction.
 */
using RT2_5.Models;
using RT2_5.Models.Utilities;

namespace HeadOffice2_5.Technician
{
    internal class ProductSearchResultsViewModel
    {
        private procSearchProducts item;
        public ProductSearchResultsViewModel(procSearchProducts item)
        {
            this.item = item;
        }
    }
}
