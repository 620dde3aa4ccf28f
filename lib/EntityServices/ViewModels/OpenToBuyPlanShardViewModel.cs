namespace EntityServices.ViewModels
{
    public class OpenToBuyPlanShardViewModel : BaseViewModel
    {
        public int Month { get => Get<int>(); set => Set(value); }
        public string OTBDollars { get => Get<string>(); set => Set(value); }
        public string PlannedBegInv { get => Get<string>(); set => Set(value); }
        public string PlannedEndInv { get => Get<string>(); set => Set(value); }
        public string PlannedMarkdowns { get => Get<string>(); set => Set(value); }
        public decimal PlannedSales { get => Get<decimal>(); set => Set(value); }
        public int Year { get => Get<int>(); set => Set(value); }
    }
}
