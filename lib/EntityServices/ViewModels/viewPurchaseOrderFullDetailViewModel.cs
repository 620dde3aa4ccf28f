using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewPurchaseOrderFullDetailViewModel : BaseViewModel
    {
        public viewPurchaseOrderFullDetailViewModel(viewPurchaseOrdersFullDetail viewPurchaseOrdersFullDetail, string costFormatString)
        {
            CostFormatString = costFormatString;
        }
        public string CostFormatString { get => Get<string>(); set => Set(value); }
        public long DestinationInvGroupId { get => Get<long>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public string QuantityRemaining { get => Get<string>(); set => Set(value); }
    }
}
