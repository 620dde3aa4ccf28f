using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class NeededStoreQtyViewModel : BaseViewModel
    {
        public NeededStoreQtyViewModel(InvStoreQty invStoreQty, decimal quantity)
        {
            InvGroupId = invStoreQty.InvGroupId;
            ProductId = invStoreQty.ProductId;
            StoreQuantity = invStoreQty.StoreQuantity;
            Quantity = quantity;
        }
        public NeededStoreQtyViewModel(viewInvStoreQty viewInvStoreQty)
        {
            InvGroupId = viewInvStoreQty.InvGroupId;
            ProductId = viewInvStoreQty.ProductId;
            StoreQuantity = viewInvStoreQty.StoreQuantity ?? default(decimal);
        }
        public bool EnoughQtyOnHand { get => Get<bool>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string InvGroupName { get => Get<string>(); set => Set(value); }
        public decimal NeededQty { get => Get<decimal>(); set => Set(value); }
        public long? ProductId { get => Get<long?>(); set => Set(value); }
        public decimal QtySurplus { get => Get<decimal>(); set => Set(value); }
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public decimal StoreQuantity { get => Get<decimal>(); set => Set(value); }
    }
}
