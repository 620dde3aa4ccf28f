using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class TransferDetailBaseViewModel : BaseViewModel
    {
        public TransferDetailBaseViewModel(TransferDetail transferDetail, string status)
        {
            ProductId = transferDetail.ProductId;
            TransferDetailId = transferDetail.Id;
            Status = status;
        }
        public TransferDetailBaseViewModel(viewProductCatalog viewProductCatalog, decimal quantity, PrinterLayout printerLayout)
        {
            IsUOM = viewProductCatalog.IsUOM;
            ProductId = viewProductCatalog.ProductId;
            Quantity = quantity;
            PrinterLayout = printerLayout;
        }
        public TransferDetailBaseViewModel(viewProductsForTransfer viewProductsForTransfer, decimal quantity, PrinterLayout printerLayout)
        {
            ProductId = viewProductsForTransfer.ProductId;
            Quantity = quantity;
            PrinterLayout = printerLayout;
        }
        public string EnforceSN { get => Get<string>(); set => Set(value); }
        public bool IsUOM { get => Get<bool>(); set => Set(value); }
        public PrinterLayout PrinterLayout { get => Get<PrinterLayout>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public decimal QtyScanned { get => Get<decimal>(); set => Set(value); }
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public int QuantityRequested { get => Get<int>(); set => Set(value); }
        public int QuantityShipped { get => Get<int>(); set => Set(value); }
        public string Status { get => Get<string>(); set => Set(value); }
        public long TransferDetailId { get => Get<long>(); set => Set(value); }
        public int UOMQty { get => Get<int>(); set => Set(value); }
        public decimal UOMQuantityRequested { get => Get<decimal>(); set => Set(value); }
        public int UOMQuantityShipped { get => Get<int>(); set => Set(value); }
    }
}
