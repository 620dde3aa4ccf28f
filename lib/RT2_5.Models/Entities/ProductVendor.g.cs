// Generated entity columns of ProductVendor (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ProductVendorDataRow : Entity
    {
        protected ProductVendorDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn ProductVendorIdEntityColumn = new EntityColumn(typeof(ProductVendor), "ProductVendorId", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ProductVendor), "CompanyCode", typeof(string));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(ProductVendor), "VendorId", typeof(long?));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(ProductVendor), "Inactive", typeof(bool));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(ProductVendor), "ProductId", typeof(long?));
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(ProductVendor), "Cost", typeof(decimal));
        public static readonly EntityColumn IsPrimaryVendorEntityColumn = new EntityColumn(typeof(ProductVendor), "IsPrimaryVendor", typeof(bool));
        public static readonly EntityColumn VendorStyleGroupEntityColumn = new EntityColumn(typeof(ProductVendor), "VendorStyleGroup", typeof(string));
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ProductVendor), "Id", typeof(long));
        public static readonly EntityColumn ByPalletOnlyEntityColumn = new EntityColumn(typeof(ProductVendor), "ByPalletOnly", typeof(bool));
        public static readonly EntityColumn PalletPriceEntityColumn = new EntityColumn(typeof(ProductVendor), "PalletPrice", typeof(decimal));
        public static readonly EntityColumn PalletUnitEntityColumn = new EntityColumn(typeof(ProductVendor), "PalletUnit", typeof(string));
        public static readonly EntityColumn VendorUPCEntityColumn = new EntityColumn(typeof(ProductVendor), "VendorUPC", typeof(string));
        public virtual long ProductVendorId { get => GetColumnValue<long>(ProductVendorIdEntityColumn); set => SetColumnValue(ProductVendorIdEntityColumn, value); }
        public virtual string CompanyCode { get => GetColumnValue<string>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long? VendorId { get => GetColumnValue<long?>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual long? ProductId { get => GetColumnValue<long?>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual decimal Cost { get => GetColumnValue<decimal>(CostEntityColumn); set => SetColumnValue(CostEntityColumn, value); }
        public virtual bool IsPrimaryVendor { get => GetColumnValue<bool>(IsPrimaryVendorEntityColumn); set => SetColumnValue(IsPrimaryVendorEntityColumn, value); }
        public virtual string VendorStyleGroup { get => GetColumnValue<string>(VendorStyleGroupEntityColumn); set => SetColumnValue(VendorStyleGroupEntityColumn, value); }
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool ByPalletOnly { get => GetColumnValue<bool>(ByPalletOnlyEntityColumn); set => SetColumnValue(ByPalletOnlyEntityColumn, value); }
        public virtual decimal PalletPrice { get => GetColumnValue<decimal>(PalletPriceEntityColumn); set => SetColumnValue(PalletPriceEntityColumn, value); }
        public virtual string PalletUnit { get => GetColumnValue<string>(PalletUnitEntityColumn); set => SetColumnValue(PalletUnitEntityColumn, value); }
        public virtual string VendorUPC { get => GetColumnValue<string>(VendorUPCEntityColumn); set => SetColumnValue(VendorUPCEntityColumn, value); }
    }

    public partial class ProductVendor : ProductVendorDataRow
    {
        public ProductVendor(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public Vendor Vendor => GetParent<Vendor>(EntityRelations.Vendor_ProductVendor);
        public Product Product => GetParent<Product>(EntityRelations.Product_ProductVendor);
    }
}
