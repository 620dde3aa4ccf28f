/*
 * Shows one customer price-book entry next to the product's catalog price.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class PriceBookEntryViewModel : BaseViewModel
    {
        /// <summary>
        /// The catalog price is passed in separately, while the customer price, the percent off and
        /// the percent flag come from the view row. CalculatedPrice is not computed here and stays
        /// unset until a caller assigns it.
        /// </summary>
        public PriceBookEntryViewModel(viewCustomerPriceBook viewCustomerPriceBook, decimal catalogPrice)
        {
            CatalogPrice = catalogPrice;
            CustomerPrice = viewCustomerPriceBook.CustomerPrice;
            PercentOffCatalog = viewCustomerPriceBook.PercentOffCatalog;
            UsePercentCalc = viewCustomerPriceBook.UsePercentCalc;
        }
        public decimal CalculatedPrice { get => Get<decimal>(); set => Set(value); }
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public decimal CustomerPrice { get => Get<decimal>(); set => Set(value); }
        public decimal PercentOffCatalog { get => Get<decimal>(); set => Set(value); }
        public bool Remove { get => Get<bool>(); set => Set(value); }
        public bool UsePercentCalc { get => Get<bool>(); set => Set(value); }
    }
}
