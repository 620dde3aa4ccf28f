using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class OctopusOrderViewModel : BaseViewModel
    {
        public OctopusOrderViewModel(OctopusOrder order)
        {
            Id = order.Id;
            OrderNumber = order.OrderNumber;
            ClosedAt = order.ClosedAt;
        }
        public DateTime? ClosedAt { get => Get<DateTime?>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public long OrderNumber { get => Get<long>(); set => Set(value); }
    }
}
