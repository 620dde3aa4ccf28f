namespace EntityServices.ViewModels
{
    public class ShopifyStoreViewModel : BaseViewModel
    {
        public long Id { get => Get<long>(); set => Set(value); }
        public string StoreURL { get => Get<string>(); set => Set(value); }
    }
}
