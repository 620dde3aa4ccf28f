// Generated entity columns of viewOpenToBuy (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewOpenToBuyDataRow : Entity
    {
        protected viewOpenToBuyDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewOpenToBuy), "Id", typeof(long), true);
        public static readonly EntityColumn PkEntityColumn = new EntityColumn(typeof(viewOpenToBuy), "Pk", typeof(long));
        public static readonly EntityColumn StoreEntityColumn = new EntityColumn(typeof(viewOpenToBuy), "Store", typeof(string));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(viewOpenToBuy), "Department", typeof(string));
        public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(viewOpenToBuy), "Category", typeof(string));
        public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(viewOpenToBuy), "SubCategory", typeof(string));
        public static readonly EntityColumn TotalSalesEntityColumn = new EntityColumn(typeof(viewOpenToBuy), "TotalSales", typeof(decimal));
        public static readonly EntityColumn MonthStringEntityColumn = new EntityColumn(typeof(viewOpenToBuy), "MonthString", typeof(string));
        public static readonly EntityColumn MonthNumericEntityColumn = new EntityColumn(typeof(viewOpenToBuy), "MonthNumeric", typeof(int));
        public static readonly EntityColumn YearNumericEntityColumn = new EntityColumn(typeof(viewOpenToBuy), "YearNumeric", typeof(int));
        public static readonly EntityColumn OnHandQtyEntityColumn = new EntityColumn(typeof(viewOpenToBuy), "OnHandQty", typeof(int));
        public static readonly EntityColumn OnHandCostEntityColumn = new EntityColumn(typeof(viewOpenToBuy), "OnHandCost", typeof(decimal));
        public static readonly EntityColumn OnHandRetailEntityColumn = new EntityColumn(typeof(viewOpenToBuy), "OnHandRetail", typeof(decimal));
        public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(viewOpenToBuy), "OnOrderQty", typeof(int));
        public static readonly EntityColumn OnOrderCostEntityColumn = new EntityColumn(typeof(viewOpenToBuy), "OnOrderCost", typeof(decimal));
        public static readonly EntityColumn OnOrderRetailEntityColumn = new EntityColumn(typeof(viewOpenToBuy), "OnOrderRetail", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long Pk { get => GetColumnValue<long>(PkEntityColumn); set => SetColumnValue(PkEntityColumn, value); }
        public virtual string Store { get => GetColumnValue<string>(StoreEntityColumn); set => SetColumnValue(StoreEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual string Category { get => GetColumnValue<string>(CategoryEntityColumn); set => SetColumnValue(CategoryEntityColumn, value); }
        public virtual string SubCategory { get => GetColumnValue<string>(SubCategoryEntityColumn); set => SetColumnValue(SubCategoryEntityColumn, value); }
        public virtual decimal TotalSales { get => GetColumnValue<decimal>(TotalSalesEntityColumn); set => SetColumnValue(TotalSalesEntityColumn, value); }
        public virtual string MonthString { get => GetColumnValue<string>(MonthStringEntityColumn); set => SetColumnValue(MonthStringEntityColumn, value); }
        public virtual int MonthNumeric { get => GetColumnValue<int>(MonthNumericEntityColumn); set => SetColumnValue(MonthNumericEntityColumn, value); }
        public virtual int YearNumeric { get => GetColumnValue<int>(YearNumericEntityColumn); set => SetColumnValue(YearNumericEntityColumn, value); }
        public virtual int OnHandQty { get => GetColumnValue<int>(OnHandQtyEntityColumn); set => SetColumnValue(OnHandQtyEntityColumn, value); }
        public virtual decimal OnHandCost { get => GetColumnValue<decimal>(OnHandCostEntityColumn); set => SetColumnValue(OnHandCostEntityColumn, value); }
        public virtual decimal OnHandRetail { get => GetColumnValue<decimal>(OnHandRetailEntityColumn); set => SetColumnValue(OnHandRetailEntityColumn, value); }
        public virtual int OnOrderQty { get => GetColumnValue<int>(OnOrderQtyEntityColumn); set => SetColumnValue(OnOrderQtyEntityColumn, value); }
        public virtual decimal OnOrderCost { get => GetColumnValue<decimal>(OnOrderCostEntityColumn); set => SetColumnValue(OnOrderCostEntityColumn, value); }
        public virtual decimal OnOrderRetail { get => GetColumnValue<decimal>(OnOrderRetailEntityColumn); set => SetColumnValue(OnOrderRetailEntityColumn, value); }
    }

    public partial class viewOpenToBuy : viewOpenToBuyDataRow
    {
        public viewOpenToBuy(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
