/*
 * Represents one vendor product line for ordering. It is built from a ProductVendor entity, a
 * purchase order detail row, another instance, or one of two product-vendor view rows. Each
 * constructor fills a different subset of the stored properties, and fields that a source does not
 * provide stay unset until the caller assigns them. ExtCost, Quantity_Int, UOMQuantity and
 * AvailableQty_Display are computed on every read from the stored values, so they never need
 * copying or refreshing. Where a constructor sets CanSeeCost, the value always comes from a
 * parameter rather than a source row.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class VendorProductOrderViewModel : BaseViewModel
    {
        /// <summary>
        /// Reads the product fields through productVendor.Product, which is dereferenced directly
        /// and so must not be null. The department, category and subcategory names use
        /// null-conditional access, so a product lacking one of them gets a null name instead of an
        /// exception.
        /// </summary>
        public VendorProductOrderViewModel(ProductVendor productVendor, long invGroupId, string invGroupName, bool canSeeCost)
        {
            // ByPalletOnly, QtyOnPallet and PalletPrice come straight from the vendor record.
            // Nothing here checks Quantity against the pallet size.
            ByPalletOnly = productVendor.ByPalletOnly;
            Cost = productVendor.Cost;
            PalletPrice = productVendor.PalletPrice;
            ProductId = productVendor.ProductId;
            Sku = productVendor.Product.Sku;
            SkuExtended = productVendor.Product.SkuExtended;
            Description = productVendor.Product.Description;
            Description2 = productVendor.Product.Description2;
            Description3 = productVendor.Product.Description3;
            Description4 = productVendor.Product.Description4;
            Department = productVendor.Product.Department?.Description;
            Category = productVendor.Product.Category?.Description;
            SubCategory = productVendor.Product.SubCategory?.Description;
            MfgPartNum = productVendor.Product.MfgPartNum;
            UDF1 = productVendor.Product.UDF1;
            UDF2 = productVendor.Product.UDF2;
            UDF3 = productVendor.Product.UDF3;
            UDF4 = productVendor.Product.UDF4;
            UDF5 = productVendor.Product.UDF5;
            UDF6 = productVendor.Product.UDF6;
            IsUOM = productVendor.Product.IsUOM;
            QtyOnPallet = productVendor.QtyOnPallet;
            Quantity = productVendor.Quantity;
            VendorItemNum = productVendor.VendorItemNum;
            // ProductVendorId is the entity's own Id. PurchaseOrderDetailId is left unset by this
            // constructor.
            ProductVendorId = productVendor.Id;
            InvGroupId = invGroupId;
            InvGroupName = invGroupName;
            // canSeeCost is stored exactly as given. The model does not hide Cost itself, so code
            // that shows Cost or ExtCost has to consult this flag.
            CanSeeCost = canSeeCost;
        }
        // A line of an existing purchase order.
        public VendorProductOrderViewModel(viewPurchaseOrdersFullDetail detail, string vendorItemNum, string invGroupName)
        {
            // The ids come from the POD columns, which keeps the line tied to its purchase order
            // detail, product-vendor and product. InvGroupId is the order's destination group,
            // while the group name and VendorItemNum come from the caller.
            PurchaseOrderDetailId = detail.PODId;
            ProductVendorId = detail.PODProductVendorId;
            ProductId = detail.PODProductId;
            Sku = detail.ProductSku;
            SkuExtended = detail.ProductSkuExtended;
            Description = detail.ProductDescription;
            Size1 = detail.ProductSize1;
            Size2 = detail.ProductSize2;
            Color = detail.ProductColor;
            Description2 = detail.ProductDescription2;
            Description3 = detail.ProductDescription3;
            Description4 = detail.ProductDescription4;
            Department = detail.ProductDepartment;
            Category = detail.ProductCategory;
            SubCategory = detail.ProductSubCategory;
            MfgPartNum = detail.ProductMfgPartNum;
            UDF1 = detail.UDF1;
            UDF2 = detail.UDF2;
            UDF3 = detail.UDF3;
            UDF4 = detail.UDF4;
            UDF5 = detail.UDF5;
            UDF6 = detail.UDF6;
            // Quantity, Cost, the notes and IsUOM are the values on the order line's POD columns,
            // not values read from any ProductVendor.
            Quantity = detail.PODQuantity;
            Cost = detail.PODCost;
            Notes1 = detail.PODNotes1;
            Notes2 = detail.PODNotes2;
            IsUOM = detail.PODIsUOM;
            VendorItemNum = vendorItemNum;
            InvGroupId = detail.PODestInvGroupId;
            InvGroupName = invGroupName;
        }
        /// <summary>
        /// Copies each stored property one at a time, which yields a separate instance whose later
        /// edits do not touch the source. A new stored property must be added here as well, or
        /// copies will lose it. Computed properties need no copy because they derive from the
        /// copied values.
        /// </summary>
        public VendorProductOrderViewModel(VendorProductOrderViewModel other)
        {
            AvailableQty = other.AvailableQty;
            AverageCost = other.AverageCost;
            ByPalletOnly = other.ByPalletOnly;
            CalculatedPrice = other.CalculatedPrice;
            CalculatedPriceChanged = other.CalculatedPriceChanged;
            CanSeeCost = other.CanSeeCost;
            CaseQty = other.CaseQty;
            CatalogPrice = other.CatalogPrice;
            Category = other.Category;
            Color = other.Color;
            Cost = other.Cost;
            DeleteMe = other.DeleteMe;
            Department = other.Department;
            Description = other.Description;
            Description2 = other.Description2;
            Description3 = other.Description3;
            Description4 = other.Description4;
            DiscountSpreadAmount = other.DiscountSpreadAmount;
            EnforceSN = other.EnforceSN;
            FreightSpreadAmount = other.FreightSpreadAmount;
            InvGroupId = other.InvGroupId;
            InvGroupName = other.InvGroupName;
            IsNonInventory = other.IsNonInventory;
            IsUOM = other.IsUOM;
            IsVariablePrice = other.IsVariablePrice;
            LocationName = other.LocationName;
            Max = other.Max;
            MfgPartNum = other.MfgPartNum;
            Min = other.Min;
            Notes = other.Notes;
            Notes1 = other.Notes1;
            Notes2 = other.Notes2;
            OnOrderQty = other.OnOrderQty;
            OrigCalculatedPrice = other.OrigCalculatedPrice;
            PalletPrice = other.PalletPrice;
            PrintLabels = other.PrintLabels;
            ProductId = other.ProductId;
            ProductVendorId = other.ProductVendorId;
            PurchaseOrderDetailId = other.PurchaseOrderDetailId;
            QtyOnPallet = other.QtyOnPallet;
            Quantity = other.Quantity;
            SelectTimeStamp = other.SelectTimeStamp;
            Size1 = other.Size1;
            Size2 = other.Size2;
            Sku = other.Sku;
            SkuExtended = other.SkuExtended;
            SubCategory = other.SubCategory;
            TotalSoldInRange = other.TotalSoldInRange;
            UOMAvailableQty = other.UOMAvailableQty;
            UDF1 = other.UDF1;
            UDF2 = other.UDF2;
            UDF3 = other.UDF3;
            UDF4 = other.UDF4;
            UDF5 = other.UDF5;
            UDF6 = other.UDF6;
            UomBaseProductId = other.UomBaseProductId;
            UomBaseQtyMultiplier = other.UomBaseQtyMultiplier;
            VarMinPrice = other.VarMinPrice;
            VendorItemNum = other.VendorItemNum;
        }
        public VendorProductOrderViewModel(viewProductVendorFullDetail viewProductVendorFullDetail, long invGroupId, string invGroupName, bool canSeeCost)
        {
            AverageCost = viewProductVendorFullDetail.AverageCost;
            ProductId = viewProductVendorFullDetail.ProductId;
            ProductVendorId = viewProductVendorFullDetail.ProductVendorId;
            SkuExtended = viewProductVendorFullDetail.ProductSkuExtended;
            Description = viewProductVendorFullDetail.ProductDescription;
            IsNonInventory = viewProductVendorFullDetail.ProductIsNonInventory;
            // Cost is the vendor's cost and AverageCost is the product's average cost, two
            // separate figures kept side by side.
            Cost = viewProductVendorFullDetail.ProductVendorCost;
            ByPalletOnly = viewProductVendorFullDetail.ProductVendorByPalletOnly;
            QtyOnPallet = viewProductVendorFullDetail.ProductVendorQtyOnPallet;
            PalletPrice = viewProductVendorFullDetail.ProductVendorPalletPrice;
            CatalogPrice = viewProductVendorFullDetail.ProductCatelogPrice;
            VendorItemNum = viewProductVendorFullDetail.ProductVendorVendorItemNum;
            InvGroupId = invGroupId;
            InvGroupName = invGroupName;
            CanSeeCost = canSeeCost;
        }
        public VendorProductOrderViewModel(viewProductVendorSimple viewProductVendorSimple, decimal storeQty, decimal min, decimal max)
        {
            AverageCost = viewProductVendorSimple.AverageCost;
            CatalogPrice = viewProductVendorSimple.CatalogPrice;
            Cost = viewProductVendorSimple.ProductVendorCost;
            Color = viewProductVendorSimple.Color;
            Description = viewProductVendorSimple.Description;
            IsNonInventory = viewProductVendorSimple.IsNonInventory;
            // Min and Max are first copied from the view and then overwritten by the min and max
            // arguments at the end, so the arguments always win.
            Max = viewProductVendorSimple.Max;
            Min = viewProductVendorSimple.Min;
            ProductId = viewProductVendorSimple.ProductId;
            ProductVendorId = viewProductVendorSimple.ProductVendorId;
            Size1 = viewProductVendorSimple.Size1;
            Size2 = viewProductVendorSimple.Size2;
            Sku = viewProductVendorSimple.Sku;
            SkuExtended = viewProductVendorSimple.SkuExtended;
            // A null on-order quantity in the view counts as 0.
            OnOrderQty = viewProductVendorSimple.OnOrderQty ?? 0;
            // TotalSoldInRange is copied exactly as the view reports it. The range it covers is
            // decided by the view, not here.
            TotalSoldInRange = viewProductVendorSimple.TotalSoldInRange;
            VendorItemNum = viewProductVendorSimple.ProductVendorVendorItemNum;
            Description2 = viewProductVendorSimple.Description2;
            Description3 = viewProductVendorSimple.Description3;
            Description4 = viewProductVendorSimple.Description4;
            UDF1 = viewProductVendorSimple.UDF1;
            UDF2 = viewProductVendorSimple.UDF2;
            UDF3 = viewProductVendorSimple.UDF3;
            UDF4 = viewProductVendorSimple.UDF4;
            UDF5 = viewProductVendorSimple.UDF5;
            UDF6 = viewProductVendorSimple.UDF6;
            MfgPartNum = viewProductVendorSimple.MfgPartNum;
            Department = viewProductVendorSimple.Department;
            Category = viewProductVendorSimple.Category;
            SubCategory = viewProductVendorSimple.SubCategory;
            // storeQty fills only AvailableQty, and UOMAvailableQty stays unset.
            AvailableQty = storeQty;
            Min = min;
            Max = max;
        }
        /// <summary>
        /// Runs the four-argument constructor first, then sets CanSeeCost, which that constructor
        /// leaves unset.
        /// </summary>
        public VendorProductOrderViewModel(viewProductVendorSimple viewProductVendorSimple, decimal storeQty, decimal min, decimal max, bool canSeeCost)
            : this(viewProductVendorSimple, storeQty, min, max)
        {
            CanSeeCost = canSeeCost;
        }
        public decimal AvailableQty { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Adds the plain and UOM available quantities for display, so 10 plus 2.5 gives 12.5.
        /// </summary>
        public decimal AvailableQty_Display => AvailableQty + UOMAvailableQty;
        public decimal AverageCost { get => Get<decimal>(); set => Set(value); }
        public bool ByPalletOnly { get => Get<bool>(); set => Set(value); }
        public decimal CalculatedPrice { get => Get<decimal>(); set => Set(value); }
        public bool CalculatedPriceChanged { get => Get<bool>(); set => Set(value); }
        public bool CanSeeCost { get => Get<bool>(); set => Set(value); }
        public decimal CaseQty { get => Get<decimal>(); set => Set(value); }
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public decimal Cost { get => Get<decimal>(); set => Set(value); }
        public bool DeleteMe { get => Get<bool>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Description2 { get => Get<string>(); set => Set(value); }
        public string Description3 { get => Get<string>(); set => Set(value); }
        public string Description4 { get => Get<string>(); set => Set(value); }
        public decimal DiscountSpreadAmount { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// EnforceSN is a string in this model, unlike the bool of the same name on
        /// TransferDetailBaseViewModel. Values cannot be assigned between the two without a
        /// conversion.
        /// </summary>
        public string EnforceSN { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Recomputed on every read, so a Quantity of 4 at a Cost of 2.50 gives 10.00. Because it
        /// is not stored, it cannot drift from Quantity or Cost.
        /// </summary>
        public decimal ExtCost => Quantity * Cost;
        public decimal FreightSpreadAmount { get => Get<decimal>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string InvGroupName { get => Get<string>(); set => Set(value); }
        public bool IsNonInventory { get => Get<bool>(); set => Set(value); }
        public bool IsUOM { get => Get<bool>(); set => Set(value); }
        public bool IsVariablePrice { get => Get<bool>(); set => Set(value); }
        public string LocationName { get => Get<string>(); set => Set(value); }
        public decimal Max { get => Get<decimal>(); set => Set(value); }
        public string MfgPartNum { get => Get<string>(); set => Set(value); }
        public decimal Min { get => Get<decimal>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        public string Notes1 { get => Get<string>(); set => Set(value); }
        public string Notes2 { get => Get<string>(); set => Set(value); }
        public decimal OnOrderQty { get => Get<decimal>(); set => Set(value); }
        public decimal OrigCalculatedPrice { get => Get<decimal>(); set => Set(value); }
        public decimal PalletPrice { get => Get<decimal>(); set => Set(value); }
        public bool PrintLabels { get => Get<bool>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public long ProductVendorId { get => Get<long>(); set => Set(value); }
        public long PurchaseOrderDetailId { get => Get<long>(); set => Set(value); }
        public decimal QtyOnPallet { get => Get<decimal>(); set => Set(value); }
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Works with UOMQuantity below to split Quantity by IsUOM. For a Quantity of 3.75, a UOM
        /// product gives 0 here and 3.75 there. A non-UOM product gives 3 here, because the cast
        /// truncates, and 0 there.
        /// </summary>
        public int Quantity_Int => IsUOM ? 0 : (int)Quantity;
        public DateTime? SelectTimeStamp { get => Get<DateTime?>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string SubCategory { get => Get<string>(); set => Set(value); }
        public decimal TotalSoldInRange { get => Get<decimal>(); set => Set(value); }
        public decimal UOMAvailableQty { get => Get<decimal>(); set => Set(value); }
        public string UDF1 { get => Get<string>(); set => Set(value); }
        public string UDF2 { get => Get<string>(); set => Set(value); }
        public string UDF3 { get => Get<string>(); set => Set(value); }
        public string UDF4 { get => Get<string>(); set => Set(value); }
        public string UDF5 { get => Get<string>(); set => Set(value); }
        public string UDF6 { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Gives zero for non-UOM products, so summing UOMQuantity over many lines counts only the
        /// UOM quantities.
        /// </summary>
        public decimal UOMQuantity => IsUOM ? Quantity : 0;
        /// <summary>
        /// Nullable, unlike the other ids here. Only the copy constructor assigns it.
        /// </summary>
        public long? UomBaseProductId { get => Get<long?>(); set => Set(value); }
        public decimal UomBaseQtyMultiplier { get => Get<decimal>(); set => Set(value); }
        public decimal VarMinPrice { get => Get<decimal>(); set => Set(value); }
        public string VendorItemNum { get => Get<string>(); set => Set(value); }
    }
}
