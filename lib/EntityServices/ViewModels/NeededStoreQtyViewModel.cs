/*
 * Compares what a product needs in one inventory group with what that group holds. It is built
 * either from the InvStoreQty entity plus a needed quantity or from the viewInvStoreQty view.
 * EnoughQtyOnHand and QtySurplus are computed on each read from StoreQuantity and NeededQty.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class NeededStoreQtyViewModel : BaseViewModel
    {
        public NeededStoreQtyViewModel(InvStoreQty invStoreQty, decimal quantity)
        {
            InvGroupId = invStoreQty.InvGroupId;
            ProductId = invStoreQty.ProductId;
            Quantity = quantity;
            // NeededQty truncates the decimal toward zero, so a quantity of 2.7 gives 2. The
            // surplus test uses that whole number while Quantity keeps 2.7.
            NeededQty = (int)quantity;
            StoreQuantity = invStoreQty.StoreQuantity;
            // The group's display name is looked up through the entity's persistence manager, and
            // a group that is not found leaves the name null.
            InvGroupName = EntityServices.Utilities.EntityTools.GetInvGroupById(invStoreQty.PersistenceManager, invStoreQty.InvGroupId, IdeaBlade.Persistence.QueryStrategy.Normal)?.DisplayName;
        }
        public NeededStoreQtyViewModel(viewInvStoreQty viewInvStoreQty)
        {
            InvGroupId = viewInvStoreQty.InvGroupId;
            ProductId = viewInvStoreQty.ProductId;
            StoreQuantity = viewInvStoreQty.StoreQuantity;
            InvGroupName = viewInvStoreQty.StoreName;
        }
        // The store holds what the order needs of the product, and what it holds beyond that.
        public bool EnoughQtyOnHand => StoreQuantity >= NeededQty;
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string InvGroupName { get => Get<string>(); set => Set(value); }
        public int NeededQty { get => Get<int>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        /// <summary>
        /// StoreQuantity 3 with NeededQty 5 gives -2, a shortfall, and EnoughQtyOnHand is then
        /// false.
        /// </summary>
        public decimal QtySurplus => StoreQuantity - NeededQty;
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public int StoreQuantity { get => Get<int>(); set => Set(value); }
    }
}
