/*
 * Describes a fill request for one product at one store and workstation, with the ids of the
 * requests it stands for and a UOM flag. Both constructors copy another instance, so one request
 * can be split or requeued with a different quantity.
 */
using System.Collections.Generic;

namespace EntityServices.ViewModels
{
    public class FillRequestSoViewModel : BaseViewModel
    {
        /// <summary>
        /// FillRequestIds is assigned the other instance's list reference and no new list is made
        /// here.
        /// </summary>
        public FillRequestSoViewModel(FillRequestSoViewModel other)
        {
            FillRequestIds = other.FillRequestIds;
            Id = other.Id;
            InvGroupId = other.InvGroupId;
            IsUOM = other.IsUOM;
            ProductId = other.ProductId;
            QtyRequested = other.QtyRequested;
            StoreName = other.StoreName;
            WorkstationId = other.WorkstationId;
        }
        /// <summary>
        /// The requested quantity is first copied and then replaced by the qtyRequested argument,
        /// so only the argument survives; 5 copied and 2 passed leaves QtyRequested 2.
        /// </summary>
        public FillRequestSoViewModel(FillRequestSoViewModel other, decimal qtyRequested)
        {
            FillRequestIds = other.FillRequestIds;
            Id = other.Id;
            InvGroupId = other.InvGroupId;
            IsUOM = other.IsUOM;
            ProductId = other.ProductId;
            QtyRequested = other.QtyRequested;
            StoreName = other.StoreName;
            WorkstationId = other.WorkstationId;
            QtyRequested = qtyRequested;
        }
        public List<long> FillRequestIds { get => GetList<List<long>>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public bool IsUOM { get => Get<bool>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public decimal QtyRequested { get => Get<decimal>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public long WorkstationId { get => Get<long>(); set => Set(value); }
    }
}
