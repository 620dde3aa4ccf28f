using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ProductStatusViewModel : BaseViewModel
    {
        public ProductStatusViewModel(ProductStatus productStatus)
        {
            AllowOnSales = productStatus.AllowOnSales;
            AllowOnSalesOrder = productStatus.AllowOnSalesOrder;
            AllowOnTransfer = productStatus.AllowOnTransfer;
            Id = productStatus.Id;
        }
        public bool AllowOnSales { get => Get<bool>(); set => Set(value); }
        public bool AllowOnSalesOrder { get => Get<bool>(); set => Set(value); }
        public bool AllowOnTransfer { get => Get<bool>(); set => Set(value); }
        public string DisplayName { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
    }
}
