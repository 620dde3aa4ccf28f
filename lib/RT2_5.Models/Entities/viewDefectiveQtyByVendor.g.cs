// Generated entity columns of viewDefectiveQtyByVendor (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewDefectiveQtyByVendorDataRow : Entity
    {
        protected viewDefectiveQtyByVendorDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "InvGroupId", typeof(long));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "VendorId", typeof(long));
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "VendorName", typeof(string));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "ProductId", typeof(long));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "Description", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "Color", typeof(string));
        public static readonly EntityColumn DeffectiveQuantityEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "DeffectiveQuantity", typeof(int));
        public static readonly EntityColumn MinQuantityEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "MinQuantity", typeof(int));
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "Cost", typeof(decimal));
        public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "VendorItemNum", typeof(string));
        public static readonly EntityColumn VendorUPCEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "VendorUPC", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long VendorId { get => GetColumnValue<long>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual string VendorName { get => GetColumnValue<string>(VendorNameEntityColumn); set => SetColumnValue(VendorNameEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual int DeffectiveQuantity { get => GetColumnValue<int>(DeffectiveQuantityEntityColumn); set => SetColumnValue(DeffectiveQuantityEntityColumn, value); }
        public virtual int MinQuantity { get => GetColumnValue<int>(MinQuantityEntityColumn); set => SetColumnValue(MinQuantityEntityColumn, value); }
        public virtual decimal Cost { get => GetColumnValue<decimal>(CostEntityColumn); set => SetColumnValue(CostEntityColumn, value); }
        public virtual string VendorItemNum { get => GetColumnValue<string>(VendorItemNumEntityColumn); set => SetColumnValue(VendorItemNumEntityColumn, value); }
        public virtual string VendorUPC { get => GetColumnValue<string>(VendorUPCEntityColumn); set => SetColumnValue(VendorUPCEntityColumn, value); }
    }

    public partial class viewDefectiveQtyByVendor : viewDefectiveQtyByVendorDataRow
    {
        public viewDefectiveQtyByVendor(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
