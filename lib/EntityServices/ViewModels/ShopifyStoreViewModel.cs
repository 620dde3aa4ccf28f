namespace EntityServices.ViewModels
{
    public class ShopifyStoreViewModel : BaseViewModel
    {
        public string StoreURL { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
    }
}
