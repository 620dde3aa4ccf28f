using System;
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewQuickBooksStoreDailySummaryViewModel : BaseViewModel
    {
        public viewQuickBooksStoreDailySummaryViewModel(viewQuickBooksStoreDailySummary viewQuickBooksStoreDailySummary)
        {
            PkId = viewQuickBooksStoreDailySummary.PkId;
            StoreName = viewQuickBooksStoreDailySummary.StoreName;
        }
        public int? CostOfGoodsSold { get => Get<int?>(); set => Set(value); }
        public DateTime? EndDate { get => Get<DateTime?>(); set => Set(value); }
        public string PkId { get => Get<string>(); set => Set(value); }
        public int? ShippingCharge { get => Get<int?>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public int? Tax { get => Get<int?>(); set => Set(value); }
        public List<TenderTotalsViewModel> TendersBreakdown { get => GetList<List<TenderTotalsViewModel>>(); set => Set(value); }
        public decimal TendersCollected { get => Get<decimal>(); set => Set(value); }
        public int? TotalDiscounts { get => Get<int?>(); set => Set(value); }
        public int? TransactionSubTotal { get => Get<int?>(); set => Set(value); }
        public decimal? TransactionTotal { get => Get<decimal?>(); set => Set(value); }
        public string WorkstationName { get => Get<string>(); set => Set(value); }
    }
}
