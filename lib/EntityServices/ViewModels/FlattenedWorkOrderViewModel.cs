using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class FlattenedWorkOrderViewModel : BaseViewModel
    {
        public FlattenedWorkOrderViewModel(viewWorkOrderFlattened viewWorkOrderFlattened)
        {
            Quantity = viewWorkOrderFlattened.Quantity.GetValueOrDefault();
            TotalLineItemPrice = viewWorkOrderFlattened.TotalLineItemPrice;
        }
        public int Quantity { get => Get<int>(); set => Set(value); }
        public decimal TotalLineItemPrice { get => Get<decimal>(); set => Set(value); }
    }
}
