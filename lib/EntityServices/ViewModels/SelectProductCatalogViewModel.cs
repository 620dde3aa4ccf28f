namespace EntityServices.ViewModels
{
    public class SelectProductCatalogViewModel : BaseViewModel
    {
        public string Description { get => Get<string>(); set => Set(value); }
        public long? ProductId { get => Get<long?>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
    }
}
