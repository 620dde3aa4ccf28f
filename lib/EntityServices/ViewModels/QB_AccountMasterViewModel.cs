/*
 * Wraps a QB_AccountMaster, copying only its integer QuickBookId into a property stored through
 * the base class.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class QB_AccountMasterViewModel : BaseViewModel
    {
        public QB_AccountMasterViewModel(QB_AccountMaster qBAccountMaster)
        {
            QuickBookId = qBAccountMaster.QuickBookId;
        }
        public int QuickBookId { get => Get<int>(); set => Set(value); }
    }
}
