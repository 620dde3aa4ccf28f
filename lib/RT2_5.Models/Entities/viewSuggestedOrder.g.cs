// Generated entity columns of viewSuggestedOrder (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewSuggestedOrderDataRow : Entity
    {
        protected viewSuggestedOrderDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "Id", typeof(long), true);
        public static readonly EntityColumn FillToMinQtyEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "FillToMinQty", typeof(decimal));
        public static readonly EntityColumn FillToMaxQtyEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "FillToMaxQty", typeof(decimal));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "InvGroupId", typeof(long));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "StoreName", typeof(string));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "ProductId", typeof(long));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "Inactive", typeof(bool));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "Description", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "Color", typeof(string));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "Department", typeof(string));
        public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "Category", typeof(string));
        public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "SubCategory", typeof(string));
        public static readonly EntityColumn PrimaryVendorEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "PrimaryVendor", typeof(string));
        public static readonly EntityColumn PrimaryVendorItemNumEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "PrimaryVendorItemNum", typeof(string));
        public static readonly EntityColumn MinEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "Min", typeof(decimal));
        public static readonly EntityColumn MaxEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "Max", typeof(decimal));
        public static readonly EntityColumn StoreQuantityEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "StoreQuantity", typeof(int));
        public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "OnOrderQty", typeof(int));
        public static readonly EntityColumn MtdSalesEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "MtdSales", typeof(decimal));
        public static readonly EntityColumn YtdSalesEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "YtdSales", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual decimal FillToMinQty { get => GetColumnValue<decimal>(FillToMinQtyEntityColumn); set => SetColumnValue(FillToMinQtyEntityColumn, value); }
        public virtual decimal FillToMaxQty { get => GetColumnValue<decimal>(FillToMaxQtyEntityColumn); set => SetColumnValue(FillToMaxQtyEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual string Category { get => GetColumnValue<string>(CategoryEntityColumn); set => SetColumnValue(CategoryEntityColumn, value); }
        public virtual string SubCategory { get => GetColumnValue<string>(SubCategoryEntityColumn); set => SetColumnValue(SubCategoryEntityColumn, value); }
        public virtual string PrimaryVendor { get => GetColumnValue<string>(PrimaryVendorEntityColumn); set => SetColumnValue(PrimaryVendorEntityColumn, value); }
        public virtual string PrimaryVendorItemNum { get => GetColumnValue<string>(PrimaryVendorItemNumEntityColumn); set => SetColumnValue(PrimaryVendorItemNumEntityColumn, value); }
        public virtual decimal Min { get => GetColumnValue<decimal>(MinEntityColumn); set => SetColumnValue(MinEntityColumn, value); }
        public virtual decimal Max { get => GetColumnValue<decimal>(MaxEntityColumn); set => SetColumnValue(MaxEntityColumn, value); }
        public virtual int StoreQuantity { get => GetColumnValue<int>(StoreQuantityEntityColumn); set => SetColumnValue(StoreQuantityEntityColumn, value); }
        public virtual int OnOrderQty { get => GetColumnValue<int>(OnOrderQtyEntityColumn); set => SetColumnValue(OnOrderQtyEntityColumn, value); }
        public virtual decimal MtdSales { get => GetColumnValue<decimal>(MtdSalesEntityColumn); set => SetColumnValue(MtdSalesEntityColumn, value); }
        public virtual decimal YtdSales { get => GetColumnValue<decimal>(YtdSalesEntityColumn); set => SetColumnValue(YtdSalesEntityColumn, value); }
    }

    public partial class viewSuggestedOrder : viewSuggestedOrderDataRow
    {
        public viewSuggestedOrder(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
