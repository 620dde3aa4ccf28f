/*
 * Copies one QB_SyncHistory record into base-class properties: its string key, the transaction id
 * and type, the sync token, the amount, the store, customer and vendor names, the document number
 * and two dates.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class QB_SyncHistoryViewModel : BaseViewModel
    {
        public QB_SyncHistoryViewModel(QB_SyncHistory qBSyncHistory)
        {
            PkId = qBSyncHistory.PkId;
            TxnID = qBSyncHistory.TxnID;
            Type = qBSyncHistory.Type;
            SyncToken = qBSyncHistory.SyncToken;
            SyncAmount = qBSyncHistory.SyncAmount;
            StoreName = qBSyncHistory.StoreName;
            CustomerName = qBSyncHistory.CustomerName;
            VendorName = qBSyncHistory.VendorName;
            DocNumber = qBSyncHistory.DocNumber;
            SyncDate = qBSyncHistory.SyncDate;
            CreateDate = qBSyncHistory.CreateDate;
        }
        public string PkId { get => Get<string>(); set => Set(value); }
        public string TxnID { get => Get<string>(); set => Set(value); }
        public string Type { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Nullable, so a record without a sync token keeps null here. SyncAmount, by contrast, is
        /// a plain decimal and always holds a number.
        /// </summary>
        public int? SyncToken { get => Get<int?>(); set => Set(value); }
        public decimal SyncAmount { get => Get<decimal>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public string CustomerName { get => Get<string>(); set => Set(value); }
        public string VendorName { get => Get<string>(); set => Set(value); }
        public string DocNumber { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Both dates are nullable and are copied unchanged, so either one can be null
        /// independently of the other.
        /// </summary>
        public DateTime? SyncDate { get => Get<DateTime?>(); set => Set(value); }
        public DateTime? CreateDate { get => Get<DateTime?>(); set => Set(value); }
    }
}
