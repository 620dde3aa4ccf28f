using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SelectProductsToTransferViewModel : BaseViewModel
    {
        public SelectProductsToTransferViewModel(viewInvStoreQty viewInvStoreQty)
        {
            ProductId = viewInvStoreQty.ProductId;
        }
        public int DestinationQuantity { get => Get<int>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public int SelectedQuantity { get => Get<int>(); set => Set(value); }
        public int StoreQuantity { get => Get<int>(); set => Set(value); }
    }
}
