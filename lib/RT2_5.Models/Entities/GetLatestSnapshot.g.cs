// Generated entity columns of GetLatestSnapshot (DevForce Classic shape): the latest open-to-buy snapshot rows, as the snapshot table holds them.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class GetLatestSnapshotDataRow : Entity
    {
        protected GetLatestSnapshotDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(GetLatestSnapshot), "Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(GetLatestSnapshot), "InvGroupId", typeof(long));
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(GetLatestSnapshot), "DepartmentCode", typeof(long?));
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(GetLatestSnapshot), "CategoryCode", typeof(long?));
        public static readonly EntityColumn SubCategoryCodeEntityColumn = new EntityColumn(typeof(GetLatestSnapshot), "SubCategoryCode", typeof(long?));
        public static readonly EntityColumn OnHandQtyEntityColumn = new EntityColumn(typeof(GetLatestSnapshot), "OnHandQty", typeof(int));
        public static readonly EntityColumn OnHandCostEntityColumn = new EntityColumn(typeof(GetLatestSnapshot), "OnHandCost", typeof(decimal));
        public static readonly EntityColumn OnHandRetailEntityColumn = new EntityColumn(typeof(GetLatestSnapshot), "OnHandRetail", typeof(decimal));
        public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(GetLatestSnapshot), "OnOrderQty", typeof(int));
        public static readonly EntityColumn OnOrderCostEntityColumn = new EntityColumn(typeof(GetLatestSnapshot), "OnOrderCost", typeof(decimal));
        public static readonly EntityColumn OnOrderRetailEntityColumn = new EntityColumn(typeof(GetLatestSnapshot), "OnOrderRetail", typeof(decimal));
        public static readonly EntityColumn TotalSalesEntityColumn = new EntityColumn(typeof(GetLatestSnapshot), "TotalSales", typeof(decimal));
        public static readonly EntityColumn MonthNumericEntityColumn = new EntityColumn(typeof(GetLatestSnapshot), "MonthNumeric", typeof(int));
        public static readonly EntityColumn MonthStringEntityColumn = new EntityColumn(typeof(GetLatestSnapshot), "MonthString", typeof(string));
        public static readonly EntityColumn YearNumericEntityColumn = new EntityColumn(typeof(GetLatestSnapshot), "YearNumeric", typeof(int));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(GetLatestSnapshot), "CreateDate", typeof(DateTime));
        public static readonly EntityColumn DicountsEntityColumn = new EntityColumn(typeof(GetLatestSnapshot), "Dicounts", typeof(decimal));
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

    public partial class GetLatestSnapshot : GetLatestSnapshotDataRow
    {
        public GetLatestSnapshot(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
