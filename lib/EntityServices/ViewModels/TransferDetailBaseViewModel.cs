/*
 * Represents one product line of an inventory transfer, with the product's descriptions and costs
 * and its requested, shipped and transferred quantities. The TransferDetail constructor takes the
 * quantities from the detail and fetches the product fields through a database lookup by
 * ProductId. The two view constructors copy the product fields from a catalog row or a
 * transfer-product row and take the quantity and layout from the caller. The IsUOM flag decides
 * which quantity form is used and how the derived quantities read.
 */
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
        /// <summary>
        /// status is the owning transfer's status string, passed in by the caller rather than
        /// derived from the detail.
        /// </summary>
        public TransferDetailBaseViewModel(TransferDetail transferDetail, string status)
        {
            ProductId = transferDetail.ProductId;
            TransferDetailId = transferDetail.Id;
            Status = status;
            // The order of steps matters. ProductId must be set before this call because the
            // lookup filters on it, and the call must come before Quantity is chosen because it
            // sets IsUOM.
            SetProduct(transferDetail.PersistenceManager);
            QuantityRequested = transferDetail.QtyRequested;
            UOMQuantityRequested = transferDetail.UOMQtyRequested;
            QuantityShipped = transferDetail.QtyShipped;
            UOMQuantityShipped = transferDetail.UOMQtyShipped;
            // A UOM product takes the UOM transfer quantity and any other product takes the plain
            // TransferQuantity. When SetProduct finds no product it leaves IsUOM untouched, so the
            // choice then rests on IsUOM's unset value.
            Quantity = IsUOM ? transferDetail.UOMTransferQty : transferDetail.TransferQuantity;
        }
        /// <summary>
        /// No query runs here. TransferDetailId, Status and the requested and shipped quantities
        /// stay unset, and only the product fields, the quantity and the layout are filled.
        /// </summary>
        public TransferDetailBaseViewModel(viewProductCatalog viewProductCatalog, decimal quantity, PrinterLayout printerLayout)
        {
            IsUOM = viewProductCatalog.IsUOM;
            ProductId = viewProductCatalog.ProductId;
            Quantity = quantity;
            PrinterLayout = printerLayout;
            Sku = viewProductCatalog.Sku;
            SkuExtended = viewProductCatalog.SkuExtended;
            Description = viewProductCatalog.Description;
            Description2 = viewProductCatalog.Description2;
            Description3 = viewProductCatalog.Description3;
            Description4 = viewProductCatalog.Description4;
            Size1 = viewProductCatalog.Size1;
            Size2 = viewProductCatalog.Size2;
            Color = viewProductCatalog.Color;
            AverageCost = viewProductCatalog.AverageCost;
            CatalogPrice = viewProductCatalog.CatalogPrice;
            EnforceSN = viewProductCatalog.EnforceSN;
        }
        /// <summary>
        /// Copies the same product fields as the catalog constructor above, from a transfer-product
        /// view row instead.
        /// </summary>
        public TransferDetailBaseViewModel(viewProductsForTransfer viewProductsForTransfer, decimal quantity, PrinterLayout printerLayout)
        {
            ProductId = viewProductsForTransfer.ProductId;
            IsUOM = viewProductsForTransfer.IsUOM;
            Sku = viewProductsForTransfer.Sku;
            SkuExtended = viewProductsForTransfer.SkuExtended;
            Description = viewProductsForTransfer.Description;
            Description2 = viewProductsForTransfer.Description2;
            Description3 = viewProductsForTransfer.Description3;
            Description4 = viewProductsForTransfer.Description4;
            Size1 = viewProductsForTransfer.Size1;
            Size2 = viewProductsForTransfer.Size2;
            Color = viewProductsForTransfer.Color;
            AverageCost = viewProductsForTransfer.AverageCost;
            CatalogPrice = viewProductsForTransfer.CatalogPrice;
            EnforceSN = viewProductsForTransfer.EnforceSN;
            Quantity = quantity;
            PrinterLayout = printerLayout;
        }
        /// <summary>
        /// Loads the Product whose Id equals ProductId, through the given manager or through the
        /// default manager when pm is null. If no product matches, it returns before touching any
        /// field, so the descriptive fields and IsUOM keep their earlier values.
        /// </summary>
        private void SetProduct(PersistenceManager pm)
        {
            var query = new RdbQuery(typeof(Product));
            query.AddClause(ProductDataRow.IdEntityColumn, EntityQueryOp.EQ, ProductId);
            var product = (pm ?? PersistenceManager.DefaultManager).GetEntity<Product>(query);
            if (product.IsNullEntity) return;
            IsUOM = product.IsUOM;
            Sku = product.Sku;
            SkuExtended = product.SkuExtended;
            Description = product.Description;
            Description2 = product.Description2;
            Description3 = product.Description3;
            Description4 = product.Description4;
            Size1 = product.Size1;
            Size2 = product.Size2;
            Color = product.Color;
            AverageCost = product.AverageCost;
            // The product's Price is what this model calls CatalogPrice.
            CatalogPrice = product.Price;
            EnforceSN = product.EnforceSN;
        }
        public decimal AverageCost { get => Get<decimal>(); set => Set(value); }
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Description2 { get => Get<string>(); set => Set(value); }
        public string Description3 { get => Get<string>(); set => Set(value); }
        public string Description4 { get => Get<string>(); set => Set(value); }
        public bool EnforceSN { get => Get<bool>(); set => Set(value); }
        public bool IsUOM { get => Get<bool>(); set => Set(value); }
        public PrinterLayout PrinterLayout { get => Get<PrinterLayout>(); set => Set(value); }
        public bool PrintLabels { get => Get<bool>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public decimal QtyScanned { get => Get<decimal>(); set => Set(value); }
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// The cast truncates toward zero, so a Quantity of 2.75 gives 2. A value outside the int
        /// range throws an OverflowException.
        /// </summary>
        public int Quantity_Int => (int)Quantity;
        public int QuantityRequested { get => Get<int>(); set => Set(value); }
        public int QuantityShipped { get => Get<int>(); set => Set(value); }
        public string SerialNumbers { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public decimal SourceOnHandQty { get => Get<decimal>(); set => Set(value); }
        public string Status { get => Get<string>(); set => Set(value); }
        public long TransferDetailId { get => Get<long>(); set => Set(value); }
        /// <summary>
        /// Quantity counts as a UOM quantity only for UOM products. With a Quantity of 2.5, UOMQty
        /// is 2.5 when IsUOM is true and 0 otherwise.
        /// </summary>
        public decimal UOMQty => IsUOM ? Quantity : 0;
        public decimal UOMQuantityRequested { get => Get<decimal>(); set => Set(value); }
        public decimal UOMQuantityShipped { get => Get<decimal>(); set => Set(value); }
    }
}
