using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class QB_ItemMasterViewModel : BaseViewModel
    {
        public QB_ItemMasterViewModel()
        {
        }
        public QB_ItemMasterViewModel(QB_ItemMaster qB_ItemMaster)
        {
            QuickBookId = qB_ItemMaster.QuickBookId;
        }
        public int QuickBookId { get => Get<int>(); set => Set(value); }
    }
}
