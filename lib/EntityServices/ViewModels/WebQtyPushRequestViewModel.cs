/*
 * Copies the inventory group, store quantity and product ids from a WebQtyPushRequest into
 * base-class-backed properties, and each id is taken as is.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class WebQtyPushRequestViewModel : BaseViewModel
    {
        public WebQtyPushRequestViewModel(WebQtyPushRequest webQtyPushRequest)
        {
            InvGroupId = webQtyPushRequest.InvGroupId;
            InvStoreQtyId = webQtyPushRequest.InvStoreQtyId;
            ProductId = webQtyPushRequest.ProductId;
        }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public long InvStoreQtyId { get => Get<long>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
    }
}
