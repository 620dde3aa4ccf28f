using System.Collections.Generic;

namespace EntityServices.ViewModels
{
    public class FillRequestSoViewModel : BaseViewModel
    {
        public FillRequestSoViewModel(FillRequestSoViewModel other)
        {
            StoreName = other.StoreName;
            InvGroupId = other.InvGroupId;
            ProductId = other.ProductId;
            Id = other.Id;
            QtyRequested = other.QtyRequested;
            FillRequestIds = other.FillRequestIds;
            IsUOM = other.IsUOM;
        }
        public FillRequestSoViewModel(FillRequestSoViewModel other, decimal qtyRequested)
        {
            StoreName = other.StoreName;
            InvGroupId = other.InvGroupId;
            ProductId = other.ProductId;
            Id = other.Id;
            QtyRequested = other.QtyRequested;
            FillRequestIds = other.FillRequestIds;
            IsUOM = other.IsUOM;
            QtyRequested = qtyRequested;
        }
        public List<long> FillRequestIds { get => GetList<List<long>>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public bool IsUOM { get => Get<bool>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public decimal QtyRequested { get => Get<decimal>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
    }
}
