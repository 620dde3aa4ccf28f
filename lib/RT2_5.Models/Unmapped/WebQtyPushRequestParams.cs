// A store quantity whose web-store quantity is to be pushed.
namespace RT2_5.Models.Unmapped
{
    public class WebQtyPushRequestParams
    {
        public WebQtyPushRequestParams(long invGroupId, long invStoreQtyId, long productId)
        {
            InvGroupId = invGroupId; InvStoreQtyId = invStoreQtyId; ProductId = productId;
        }

        public long InvGroupId { get; }
        public long InvStoreQtyId { get; }
        public long ProductId { get; }
    }
}
