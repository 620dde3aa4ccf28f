/*
 * Carries a QuickBooks item's id, name, type and active flag, copied from a QB_ItemMaster.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class QB_ItemMasterViewModel : BaseViewModel
    {
        /// <summary>
        /// Leaves every property unset, so a caller can fill one with an object initializer without
        /// an entity.
        /// </summary>
        public QB_ItemMasterViewModel()
        {
        }
        public QB_ItemMasterViewModel(QB_ItemMaster qB_ItemMaster)
        {
            QuickBookId = qB_ItemMaster.QuickBookId;
            Name = qB_ItemMaster.Name;
            ItemType = qB_ItemMaster.ItemType;
            Active = qB_ItemMaster.Active;
        }
        public int QuickBookId { get => Get<int>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string ItemType { get => Get<string>(); set => Set(value); }
        public bool Active { get => Get<bool>(); set => Set(value); }
    }
}
