using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class WebQtyPushRequestViewModel : BaseViewModel
    {
        public WebQtyPushRequestViewModel(WebQtyPushRequest webQtyPushRequest)
        {
            ProductId = webQtyPushRequest.ProductId;
            InvGroupId = webQtyPushRequest.InvGroupId;
            InvStoreQtyId = webQtyPushRequest.InvStoreQtyId;
        }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public long InvStoreQtyId { get => Get<long>(); set => Set(value); }
    }
}
