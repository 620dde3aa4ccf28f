using System;

namespace EntityServices.ViewModels
{
    public class OctopusOrderViewModel : BaseViewModel
    {
        public DateTime? ClosedAt { get => Get<DateTime?>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public long OrderNumber { get => Get<long>(); set => Set(value); }
    }
}
