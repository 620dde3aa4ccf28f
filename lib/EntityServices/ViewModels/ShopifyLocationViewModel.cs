namespace EntityServices.ViewModels
{
    public class ShopifyLocationViewModel : BaseViewModel
    {
        public long ShopifyLocationId { get => Get<long>(); set => Set(value); }
        public int RT_InvGroupId { get => Get<int>(); set => Set(value); }
    }
}
