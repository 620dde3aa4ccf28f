/*
 * A view model that holds only an order item's Id.
 */
namespace EntityServices.ViewModels
{
    public class ASPDNSF_OrderItemViewModel : BaseViewModel
    {
        public long Id { get => Get<long>(); set => Set(value); }
    }
}
