/*
 * Holds an RT_InvGroupId paired with a ShopifyLocationId, both kept through the base class's Get
 * and Set.
 */
namespace EntityServices.ViewModels
{
    public class ShopifyLocationViewModel : BaseViewModel
    {
        public int RT_InvGroupId { get => Get<int>(); set => Set(value); }
        public long ShopifyLocationId { get => Get<long>(); set => Set(value); }
    }
}
