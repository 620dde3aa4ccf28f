/*
 * Holds one month of an open-to-buy plan for editing: the year and month it covers, planned sales,
 * inventory and markdown figures, the dollar amount and per-department allotments. IsNew is set by
 * the constructor, while MarkedForDeletion starts unset.
 */
namespace EntityServices.ViewModels
{
    public class OpenToBuyPlanShardViewModel : BaseViewModel
    {
        // A month of the plan not stored yet.
        public OpenToBuyPlanShardViewModel(int year, int month)
        {
            // Year and month are stored as given, with no range check, so month 13 is kept as is.
            Year = year;
            Month = month;
            IsNew = true;
        }
        public System.Collections.Generic.List<OTBPSDeptAllotmentViewModel> DepartmentAllotments { get => GetList<System.Collections.Generic.List<OTBPSDeptAllotmentViewModel>>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsNew { get => Get<bool>(); set => Set(value); }
        public bool MarkedForDeletion { get => Get<bool>(); set => Set(value); }
        public int Month { get => Get<int>(); set => Set(value); }
        /// <summary>
        /// The inventory, markdown and dollar figures are strings, unlike PlannedSales, which is a
        /// decimal.
        /// </summary>
        public string OTBDollars { get => Get<string>(); set => Set(value); }
        public string PlannedBegInv { get => Get<string>(); set => Set(value); }
        public string PlannedEndInv { get => Get<string>(); set => Set(value); }
        public string PlannedMarkdowns { get => Get<string>(); set => Set(value); }
        public decimal PlannedSales { get => Get<decimal>(); set => Set(value); }
        public int Year { get => Get<int>(); set => Set(value); }
    }
}
