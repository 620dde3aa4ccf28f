// Generated entity columns of ProductVendor (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ProductVendorDataRow : Entity
    {
        protected ProductVendorDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ProductVendor), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ProductVendor), "CompanyCode", typeof(long));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(ProductVendor), "VendorId", typeof(long));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(ProductVendor), "Inactive", typeof(bool));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(ProductVendor), "ProductId", typeof(long));
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(ProductVendor), "Cost", typeof(decimal));
        public static readonly EntityColumn IsPrimaryVendorEntityColumn = new EntityColumn(typeof(ProductVendor), "IsPrimaryVendor", typeof(bool));
        public static readonly EntityColumn VendorStyleGroupEntityColumn = new EntityColumn(typeof(ProductVendor), "VendorStyleGroup", typeof(string));
        public static readonly EntityColumn ByPalletOnlyEntityColumn = new EntityColumn(typeof(ProductVendor), "ByPalletOnly", typeof(bool));
        public static readonly EntityColumn PalletPriceEntityColumn = new EntityColumn(typeof(ProductVendor), "PalletPrice", typeof(decimal));
        public static readonly EntityColumn PalletUnitEntityColumn = new EntityColumn(typeof(ProductVendor), "PalletUnit", typeof(string));
        public static readonly EntityColumn VendorUPCEntityColumn = new EntityColumn(typeof(ProductVendor), "VendorUPC", typeof(string));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(ProductVendor), "Quantity", typeof(int));
        public static readonly EntityColumn QtyOnPalletEntityColumn = new EntityColumn(typeof(ProductVendor), "QtyOnPallet", typeof(decimal));
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(ProductVendor), "VendorName", typeof(string));
        public static readonly EntityColumn ProductSkuExtendedEntityColumn = new EntityColumn(typeof(ProductVendor), "ProductSkuExtended", typeof(string));
        public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn(typeof(ProductVendor), "VendorItemNum", typeof(string));
        public static readonly EntityColumn MinOrderQtyEntityColumn = new EntityColumn(typeof(ProductVendor), "MinOrderQty", typeof(decimal));
        public static readonly EntityColumn CaseCostEntityColumn = new EntityColumn(typeof(ProductVendor), "CaseCost", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long VendorId { get => GetColumnValue<long>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual decimal Cost { get => GetColumnValue<decimal>(CostEntityColumn); set => SetColumnValue(CostEntityColumn, value); }
        public virtual bool IsPrimaryVendor { get => GetColumnValue<bool>(IsPrimaryVendorEntityColumn); set => SetColumnValue(IsPrimaryVendorEntityColumn, value); }
        public virtual string VendorStyleGroup { get => GetColumnValue<string>(VendorStyleGroupEntityColumn); set => SetColumnValue(VendorStyleGroupEntityColumn, value); }
        public virtual bool ByPalletOnly { get => GetColumnValue<bool>(ByPalletOnlyEntityColumn); set => SetColumnValue(ByPalletOnlyEntityColumn, value); }
        public virtual decimal PalletPrice { get => GetColumnValue<decimal>(PalletPriceEntityColumn); set => SetColumnValue(PalletPriceEntityColumn, value); }
        public virtual string PalletUnit { get => GetColumnValue<string>(PalletUnitEntityColumn); set => SetColumnValue(PalletUnitEntityColumn, value); }
        public virtual string VendorUPC { get => GetColumnValue<string>(VendorUPCEntityColumn); set => SetColumnValue(VendorUPCEntityColumn, value); }
        public virtual int Quantity { get => GetColumnValue<int>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual decimal QtyOnPallet { get => GetColumnValue<decimal>(QtyOnPalletEntityColumn); set => SetColumnValue(QtyOnPalletEntityColumn, value); }
        public virtual string VendorName { get => GetColumnValue<string>(VendorNameEntityColumn); set => SetColumnValue(VendorNameEntityColumn, value); }
        public virtual string ProductSkuExtended { get => GetColumnValue<string>(ProductSkuExtendedEntityColumn); set => SetColumnValue(ProductSkuExtendedEntityColumn, value); }
        public virtual string VendorItemNum { get => GetColumnValue<string>(VendorItemNumEntityColumn); set => SetColumnValue(VendorItemNumEntityColumn, value); }
        public virtual decimal MinOrderQty { get => GetColumnValue<decimal>(MinOrderQtyEntityColumn); set => SetColumnValue(MinOrderQtyEntityColumn, value); }
        public virtual decimal CaseCost { get => GetColumnValue<decimal>(CaseCostEntityColumn); set => SetColumnValue(CaseCostEntityColumn, value); }
        public Vendor Vendor { get => GetParent<Vendor>(EntityRelations.Vendor_ProductVendor); set => SetColumnValue(VendorIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public Product Product { get => GetParent<Product>(EntityRelations.Product_ProductVendor); set => SetColumnValue(ProductIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
    }

    public partial class ProductVendor : ProductVendorDataRow
    {
        public ProductVendor(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ProductVendor Create(PersistenceManager manager, long companyCode, long productId, long vendorId, string vendorItemNum, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ProductVendor>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.ProductId = productId; e.VendorId = vendorId; e.VendorItemNum = vendorItemNum; });
        }
        public static ProductVendor Create(PersistenceManager manager, long companyCode, long productId, long vendorId, string vendorItemNum, decimal cost, bool isPrimaryVendor, bool inactive = false, decimal minOrderQty = 0, decimal caseCost = 0, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ProductVendor>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.ProductId = productId; e.VendorId = vendorId; e.VendorItemNum = vendorItemNum; e.Cost = cost; e.IsPrimaryVendor = isPrimaryVendor; e.Inactive = inactive; e.MinOrderQty = minOrderQty; e.CaseCost = caseCost; });
        }
    }
}
