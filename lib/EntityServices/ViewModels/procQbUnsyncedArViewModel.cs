/*
 * Copies one procQbUnsyncedAr row into view model properties: two int totals, ArCharges and
 * ArPayments, for a transaction and customer, plus an optional EndDate. Nothing is computed.
 */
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
            CustomerId = procQbUnsyncedAr.CustomerId;
            CustomerCompany = procQbUnsyncedAr.CustomerCompany;
            EndDate = procQbUnsyncedAr.EndDate;
        }
        public int ArCharges { get => Get<int>(); set => Set(value); }
        public int ArPayments { get => Get<int>(); set => Set(value); }
        public string TransactionNumber { get => Get<string>(); set => Set(value); }
        public string CustomerId { get => Get<string>(); set => Set(value); }
        public string CustomerCompany { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Nullable, so a row without an end date keeps null rather than DateTime.MinValue.
        /// </summary>
        public System.DateTime? EndDate { get => Get<System.DateTime?>(); set => Set(value); }
    }
}
