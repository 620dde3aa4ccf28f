using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class procQbUnsyncedArViewModel : BaseViewModel
    {
        public procQbUnsyncedArViewModel(procQbUnsyncedAr procQbUnsyncedAr)
        {
            ArCharges = procQbUnsyncedAr.ArCharges;
            ArPayments = procQbUnsyncedAr.ArPayments;
            TransactionNumber = procQbUnsyncedAr.TransactionNumber;
        }
        public int ArCharges { get => Get<int>(); set => Set(value); }
        public int ArPayments { get => Get<int>(); set => Set(value); }
        public string TransactionNumber { get => Get<string>(); set => Set(value); }
    }
}
