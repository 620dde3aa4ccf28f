/*
 * Tracks edits to a product vendor's cost and catalog price by keeping the loaded values beside
 * the editable ones. The constructor saves ProductVendorCost as OrigCost and copies
 * ProductCatelogPrice into both CatalogPrice and OrigCatalogPrice, so CatalogPriceChanged starts
 * false.
 */
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
    public class ProductVendorCostUpdateViewModel : ProductVendorViewModel
    {
        private decimal _origCost;

        private decimal _catalogPrice;

        private decimal _origCatalogPrice;

        /// <summary>
        /// CompanyQty is not set by the constructor and starts at 0.
        /// </summary>
        private int _companyQty;

        public ProductVendorCostUpdateViewModel(viewProductVendorFullDetail item) : base(item)
        {
            OrigCost = item.ProductVendorCost;
            CatalogPrice = item.ProductCatelogPrice;
            OrigCatalogPrice = item.ProductCatelogPrice;
        }

        public decimal OrigCost
        {
            get => _origCost;
            set
            {
                _origCost = value;
                NotifyPropertyChanged("OrigCost");
            }
        }

        public decimal CatalogPrice
        {
            get => _catalogPrice;
            set
            {
                _catalogPrice = value;
                NotifyPropertyChanged("CatalogPrice");
            }
        }

        public decimal OrigCatalogPrice
        {
            get => _origCatalogPrice;
            set
            {
                _origCatalogPrice = value;
                NotifyPropertyChanged("OrigCatalogPrice");
            }
        }

        public int CompanyQty
        {
            get => _companyQty;
            set
            {
                _companyQty = value;
                NotifyPropertyChanged("CompanyQty");
            }
        }

        /// <summary>
        /// Decimal equality compares values, so 10.0 and 10.00 count as unchanged; editing
        /// CatalogPrice from 10.00 to 12.50 makes CatalogPriceChanged true, and setting it back
        /// makes it false again. These computed flags raise no notification of their own.
        /// </summary>
        public bool CostChanged => !OrigCost.Equals(Cost);
        public bool CatalogPriceChanged => !OrigCatalogPrice.Equals(CatalogPrice);
    }
}
