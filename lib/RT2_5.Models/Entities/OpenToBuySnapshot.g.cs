// Generated entity columns of OpenToBuySnapshot (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class OpenToBuySnapshotDataRow : Entity
    {
        protected OpenToBuySnapshotDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(OpenToBuySnapshot), "Id", typeof(long), true, true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(OpenToBuySnapshot), "InvGroupId", typeof(long));
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(OpenToBuySnapshot), "DepartmentCode", typeof(long?));
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(OpenToBuySnapshot), "CategoryCode", typeof(long?));
        public static readonly EntityColumn SubCategoryCodeEntityColumn = new EntityColumn(typeof(OpenToBuySnapshot), "SubCategoryCode", typeof(long?));
        public static readonly EntityColumn OnHandQtyEntityColumn = new EntityColumn(typeof(OpenToBuySnapshot), "OnHandQty", typeof(int));
        public static readonly EntityColumn OnHandCostEntityColumn = new EntityColumn(typeof(OpenToBuySnapshot), "OnHandCost", typeof(decimal));
        public static readonly EntityColumn OnHandRetailEntityColumn = new EntityColumn(typeof(OpenToBuySnapshot), "OnHandRetail", typeof(decimal));
        public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(OpenToBuySnapshot), "OnOrderQty", typeof(int));
        public static readonly EntityColumn OnOrderCostEntityColumn = new EntityColumn(typeof(OpenToBuySnapshot), "OnOrderCost", typeof(decimal));
        public static readonly EntityColumn OnOrderRetailEntityColumn = new EntityColumn(typeof(OpenToBuySnapshot), "OnOrderRetail", typeof(decimal));
        public static readonly EntityColumn TotalSalesEntityColumn = new EntityColumn(typeof(OpenToBuySnapshot), "TotalSales", typeof(decimal));
        public static readonly EntityColumn MonthNumericEntityColumn = new EntityColumn(typeof(OpenToBuySnapshot), "MonthNumeric", typeof(int));
        public static readonly EntityColumn MonthStringEntityColumn = new EntityColumn(typeof(OpenToBuySnapshot), "MonthString", typeof(string));
        public static readonly EntityColumn YearNumericEntityColumn = new EntityColumn(typeof(OpenToBuySnapshot), "YearNumeric", typeof(int));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(OpenToBuySnapshot), "CreateDate", typeof(DateTime));
        public static readonly EntityColumn DicountsEntityColumn = new EntityColumn(typeof(OpenToBuySnapshot), "Dicounts", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long? DepartmentCode { get => GetColumnValue<long?>(DepartmentCodeEntityColumn); set => SetColumnValue(DepartmentCodeEntityColumn, value); }
        public virtual long? CategoryCode { get => GetColumnValue<long?>(CategoryCodeEntityColumn); set => SetColumnValue(CategoryCodeEntityColumn, value); }
        public virtual long? SubCategoryCode { get => GetColumnValue<long?>(SubCategoryCodeEntityColumn); set => SetColumnValue(SubCategoryCodeEntityColumn, value); }
        public virtual int OnHandQty { get => GetColumnValue<int>(OnHandQtyEntityColumn); set => SetColumnValue(OnHandQtyEntityColumn, value); }
        public virtual decimal OnHandCost { get => GetColumnValue<decimal>(OnHandCostEntityColumn); set => SetColumnValue(OnHandCostEntityColumn, value); }
        public virtual decimal OnHandRetail { get => GetColumnValue<decimal>(OnHandRetailEntityColumn); set => SetColumnValue(OnHandRetailEntityColumn, value); }
        public virtual int OnOrderQty { get => GetColumnValue<int>(OnOrderQtyEntityColumn); set => SetColumnValue(OnOrderQtyEntityColumn, value); }
        public virtual decimal OnOrderCost { get => GetColumnValue<decimal>(OnOrderCostEntityColumn); set => SetColumnValue(OnOrderCostEntityColumn, value); }
        public virtual decimal OnOrderRetail { get => GetColumnValue<decimal>(OnOrderRetailEntityColumn); set => SetColumnValue(OnOrderRetailEntityColumn, value); }
        public virtual decimal TotalSales { get => GetColumnValue<decimal>(TotalSalesEntityColumn); set => SetColumnValue(TotalSalesEntityColumn, value); }
        public virtual int MonthNumeric { get => GetColumnValue<int>(MonthNumericEntityColumn); set => SetColumnValue(MonthNumericEntityColumn, value); }
        public virtual string MonthString { get => GetColumnValue<string>(MonthStringEntityColumn); set => SetColumnValue(MonthStringEntityColumn, value); }
        public virtual int YearNumeric { get => GetColumnValue<int>(YearNumericEntityColumn); set => SetColumnValue(YearNumericEntityColumn, value); }
        public virtual DateTime CreateDate { get => GetColumnValue<DateTime>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual decimal Dicounts { get => GetColumnValue<decimal>(DicountsEntityColumn); set => SetColumnValue(DicountsEntityColumn, value); }
    }

    public partial class OpenToBuySnapshot : OpenToBuySnapshotDataRow
    {
        public OpenToBuySnapshot(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
