/*
 * View model built from an OrderType entity, on the shared BaseViewModel.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class OrderTypeViewModel : BaseViewModel
    {
        public OrderTypeViewModel(OrderType orderType)
        {
        }
    }
}
