/*
 * Holds one daily summary row for a store and workstation, sent to QuickBooks. The totals are
 * copied from the view, and callers attach a tender breakdown later. The constructor copies only
 * the view's ten columns; TendersBreakdown and TendersCollected are not among them and must be set
 * after construction.
 */
using System;
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewQuickBooksStoreDailySummaryViewModel : BaseViewModel
    {
        /// <summary>
        /// A null row throws NullReferenceException at the first read. The money columns are
        /// nullable, so a missing total stays null instead of becoming zero.
        /// </summary>
        public viewQuickBooksStoreDailySummaryViewModel(viewQuickBooksStoreDailySummary viewQuickBooksStoreDailySummary)
        {
            PkId = viewQuickBooksStoreDailySummary.PkId;
            StoreName = viewQuickBooksStoreDailySummary.StoreName;
            EndDate = viewQuickBooksStoreDailySummary.EndDate;
            WorkstationName = viewQuickBooksStoreDailySummary.WorkstationName;
            TransactionSubTotal = viewQuickBooksStoreDailySummary.TransactionSubTotal;
            Tax = viewQuickBooksStoreDailySummary.Tax;
            TotalDiscounts = viewQuickBooksStoreDailySummary.TotalDiscounts;
            ShippingCharge = viewQuickBooksStoreDailySummary.ShippingCharge;
            CostOfGoodsSold = viewQuickBooksStoreDailySummary.CostOfGoodsSold;
            TransactionTotal = viewQuickBooksStoreDailySummary.TransactionTotal;
        }
        public decimal? CostOfGoodsSold { get => Get<decimal?>(); set => Set(value); }
        public DateTime? EndDate { get => Get<DateTime?>(); set => Set(value); }
        public string PkId { get => Get<string>(); set => Set(value); }
        public decimal? ShippingCharge { get => Get<decimal?>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public decimal? Tax { get => Get<decimal?>(); set => Set(value); }
        /// <summary>
        /// Read through GetList instead of Get, unlike every other property here.
        /// </summary>
        public List<TenderTotalsViewModel> TendersBreakdown { get => GetList<List<TenderTotalsViewModel>>(); set => Set(value); }
        /// <summary>
        /// Non-nullable, unlike the summary's own totals, and never compared with TransactionTotal
        /// in this class.
        /// </summary>
        public decimal TendersCollected { get => Get<decimal>(); set => Set(value); }
        public decimal? TotalDiscounts { get => Get<decimal?>(); set => Set(value); }
        public decimal? TransactionSubTotal { get => Get<decimal?>(); set => Set(value); }
        public decimal? TransactionTotal { get => Get<decimal?>(); set => Set(value); }
        public string WorkstationName { get => Get<string>(); set => Set(value); }
    }
}
