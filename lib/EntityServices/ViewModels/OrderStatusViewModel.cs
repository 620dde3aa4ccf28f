/*
 * Wraps an order status for display, built either from a status enum value or from an OrderStatus
 * entity.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class OrderStatusViewModel : BaseViewModel
    {
        /// <summary>
        /// Sets only Open; Id and StatusName stay unset.
        /// </summary>
        public OrderStatusViewModel(EntityServices.Enums.OrderStatusEnums open)
        {
            Open = open;
        }
        /// <summary>
        /// Copies Id and StatusName; Open stays unset.
        /// </summary>
        public OrderStatusViewModel(OrderStatus orderStatus)
        {
            Id = orderStatus.Id;
            StatusName = orderStatus.StatusName;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public EntityServices.Enums.OrderStatusEnums Open { get => Get<EntityServices.Enums.OrderStatusEnums>(); set => Set(value); }
        public string StatusName { get => Get<string>(); set => Set(value); }
    }
}
