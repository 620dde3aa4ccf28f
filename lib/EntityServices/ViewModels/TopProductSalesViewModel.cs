/*
 * Holds one row of top product sales: SKU, description, quantity and extended price.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class TopProductSalesViewModel : BaseViewModel
    {
        public TopProductSalesViewModel(procTopProductSales procTopProductSales)
        {
            Sku = procTopProductSales.Sku;
            Description = procTopProductSales.Description;
            Quantity = procTopProductSales.Quantity;
            // ExtPrice is copied from the procedure as it is, not recomputed from Quantity here.
            ExtPrice = procTopProductSales.ExtPrice;
        }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public int Quantity { get => Get<int>(); set => Set(value); }
        public decimal ExtPrice { get => Get<decimal>(); set => Set(value); }
    }
}
