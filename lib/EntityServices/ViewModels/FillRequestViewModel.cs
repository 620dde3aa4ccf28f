using System.Collections.Generic;

namespace EntityServices.ViewModels
{
    public class FillRequestViewModel : BaseViewModel
    {
        public FillRequestViewModel(FillRequestViewModel other)
        {
            StoreName = other.StoreName;
            InvGroupId = other.InvGroupId;
            ProductId = other.ProductId;
            FillRequestIds = other.FillRequestIds;
            QtyRequested = other.QtyRequested;
            Id = other.Id;
        }
        public FillRequestViewModel(FillRequestViewModel other, decimal qtyRequested)
        {
            StoreName = other.StoreName;
            InvGroupId = other.InvGroupId;
            ProductId = other.ProductId;
            FillRequestIds = other.FillRequestIds;
            QtyRequested = other.QtyRequested;
            Id = other.Id;
            QtyRequested = qtyRequested;
        }
        public List<long> FillRequestIds { get => GetList<List<long>>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public decimal QtyRequested { get => Get<decimal>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
    }
}
