/*
 * Shows one web order with its number, its closing time and the inventory group it is assigned to,
 * if any.
 */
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
            // Assigned is true exactly when the order has an assigned group id. Only then is the
            // group looked up, which makes .Value safe to read, and a group that is not found
            // gives a null name.
            Assigned = order.AssignedInvGroupId != null;
            if (Assigned) AssignedInvGroup = EntityServices.Utilities.EntityTools.GetInvGroupById(order.PersistenceManager, order.AssignedInvGroupId.Value, IdeaBlade.Persistence.QueryStrategy.Normal)?.DisplayName;
        }
        public bool Assigned { get => Get<bool>(); set => Set(value); }
        public string AssignedInvGroup { get => Get<string>(); set => Set(value); }
        public DateTime? ClosedAt { get => Get<DateTime?>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public long OrderNumber { get => Get<long>(); set => Set(value); }
    }
}
