using System;
using EntityServices.ViewModels;
using RT2_5.Models;

// In the namespace that the orders screen names; kept here, beside the view model that lists it.
namespace RT_CoreUi.ViewModels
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
