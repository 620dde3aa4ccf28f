using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ProductSearchResultsViewModel : BaseViewModel
    {
        public ProductSearchResultsViewModel()
        {
        }
        public ProductSearchResultsViewModel(procProductSearchResult procProductSearchResult)
        {
            Id = procProductSearchResult.Id;
        }
        public decimal AverageCost { get => Get<decimal>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Description2 { get => Get<string>(); set => Set(value); }
        public string Description3 { get => Get<string>(); set => Set(value); }
        public string Description4 { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsUOM { get => Get<bool>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public string PrimaryVendor { get => Get<string>(); set => Set(value); }
        public int Quantity { get => Get<int>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public decimal StoreQty { get => Get<decimal>(); set => Set(value); }
        public string UDF1 { get => Get<string>(); set => Set(value); }
        public string UDF2 { get => Get<string>(); set => Set(value); }
        public string UDF3 { get => Get<string>(); set => Set(value); }
        public string UDF4 { get => Get<string>(); set => Set(value); }
        public string UDF5 { get => Get<string>(); set => Set(value); }
        public string UDF6 { get => Get<string>(); set => Set(value); }
        public string UDF8 { get => Get<string>(); set => Set(value); }
        public string Udf7 { get => Get<string>(); set => Set(value); }
    }
}
