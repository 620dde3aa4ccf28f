/*
 * Holds one gift card history entry: the tender time, its action and tender types, the amount and
 * the card's last four characters. It also records the store, workstation and user involved. It
 * can be built empty and filled through setters, or copied field by field from a
 * procGiftCardHistory row.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class procGiftCardHistoryViewModel : BaseViewModel
    {
        /// <summary>
        /// Leaves every property at its default of zero, null or DateTime.MinValue until it is set.
        /// </summary>
        public procGiftCardHistoryViewModel()
        {
        }
        public procGiftCardHistoryViewModel(procGiftCardHistory row)
        {
            Id = row.Id;
            CompanyCode = row.CompanyCode;
            TransactionNumber = row.TransactionNumber;
            TenderTimeStamp = row.TenderTimeStamp;
            ActionType = row.ActionType;
            TenderType = row.TenderType;
            Description = row.Description;
            Amount = row.Amount;
            CardLast4 = row.CardLast4;
            Reason = row.Reason;
            StoreName = row.StoreName;
            WorkstationName = row.WorkstationName;
            UserName = row.UserName;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
        public string TransactionNumber { get => Get<string>(); set => Set(value); }
        public DateTime TenderTimeStamp { get => Get<DateTime>(); set => Set(value); }
        public string ActionType { get => Get<string>(); set => Set(value); }
        public string TenderType { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public decimal Amount { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Kept as a string, so leading zeros in the last four characters survive.
        /// </summary>
        public string CardLast4 { get => Get<string>(); set => Set(value); }
        public string Reason { get => Get<string>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public string WorkstationName { get => Get<string>(); set => Set(value); }
        public string UserName { get => Get<string>(); set => Set(value); }
    }
}
