namespace EntityServices.ViewModels
{
    public class PurchasedProductsViewModel : BaseViewModel
    {
        public long ProductId { get => Get<long>(); set => Set(value); }
    }
}
