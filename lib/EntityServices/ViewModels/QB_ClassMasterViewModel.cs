/*
 * Wraps a QB_ClassMaster, copying only its QuickBookId, which here is a string rather than an int.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class QB_ClassMasterViewModel : BaseViewModel
    {
        public QB_ClassMasterViewModel(QB_ClassMaster qBClassMaster)
        {
            QuickBookId = qBClassMaster.QuickBookId;
        }
        public string QuickBookId { get => Get<string>(); set => Set(value); }
    }
}
