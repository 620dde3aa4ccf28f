using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewPurchaseOrderFullDetailViewModel : BaseViewModel
    {
        public viewPurchaseOrderFullDetailViewModel(viewPurchaseOrdersFullDetail viewPurchaseOrdersFullDetail, string costFormatString)
        {
            CostFormatString = costFormatString;
            DestinationInvGroupId = viewPurchaseOrdersFullDetail.PODestInvGroupId;
            ProductId = viewPurchaseOrdersFullDetail.PODProductId;
            QuantityRemaining = viewPurchaseOrdersFullDetail.PODQuantity - viewPurchaseOrdersFullDetail.PODQtyReceivied;
        }
        public string CostFormatString { get => Get<string>(); set => Set(value); }
        public long DestinationInvGroupId { get => Get<long>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public decimal QuantityRemaining { get => Get<decimal>(); set => Set(value); }
    }
}
