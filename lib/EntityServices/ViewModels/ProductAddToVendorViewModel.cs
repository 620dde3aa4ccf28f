namespace EntityServices.ViewModels
{
    public class ProductAddToVendorViewModel : BaseViewModel
    {
        public ProductAddToVendorViewModel(SelectProductCatalogViewModel selectProductCatalogViewModel)
        {
            Id = selectProductCatalogViewModel.ProductId ?? 0;
            Sku = selectProductCatalogViewModel.Sku;
            SkuExtended = selectProductCatalogViewModel.SkuExtended;
            Description = selectProductCatalogViewModel.Description;
        }
        public decimal Cost { get => Get<decimal>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string VendorItemNum { get => Get<string>(); set => Set(value); }
    }
}
