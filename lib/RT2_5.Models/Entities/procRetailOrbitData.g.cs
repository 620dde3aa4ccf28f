// Generated entity columns of procRetailOrbitData (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procRetailOrbitDataDataRow : Entity
    {
        protected procRetailOrbitDataDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "Id", typeof(long), true);
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "CategoryCode", typeof(long?));
        public static readonly EntityColumn SubCategoryCodeEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "SubCategoryCode", typeof(long?));
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "DepartmentCode", typeof(long?));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "InvGroupId", typeof(long));
        public static readonly EntityColumn OnOrderPriceEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "OnOrderPrice", typeof(decimal));
        public static readonly EntityColumn ClassCodeEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "ClassCode", typeof(string));
        public static readonly EntityColumn InventoryAdjustmentEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "InventoryAdjustment", typeof(decimal));
        public static readonly EntityColumn InvGroupNameEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "InvGroupName", typeof(string));
        public static readonly EntityColumn TotalDiscountsEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "TotalDiscounts", typeof(decimal));
        public static readonly EntityColumn OnOrderCostEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "OnOrderCost", typeof(decimal));
        public static readonly EntityColumn VendorReturnRetailEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "VendorReturnRetail", typeof(decimal));
        public static readonly EntityColumn VendorReturnCostEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "VendorReturnCost", typeof(decimal));
        public static readonly EntityColumn TransferInEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "TransferIn", typeof(long?));
        public static readonly EntityColumn TransferOutEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "TransferOut", typeof(long?));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "Department", typeof(string));
        public static readonly EntityColumn YearMonthEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "YearMonth", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long? CategoryCode { get => GetColumnValue<long?>(CategoryCodeEntityColumn); set => SetColumnValue(CategoryCodeEntityColumn, value); }
        public virtual long? SubCategoryCode { get => GetColumnValue<long?>(SubCategoryCodeEntityColumn); set => SetColumnValue(SubCategoryCodeEntityColumn, value); }
        public virtual long? DepartmentCode { get => GetColumnValue<long?>(DepartmentCodeEntityColumn); set => SetColumnValue(DepartmentCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual decimal OnOrderPrice { get => GetColumnValue<decimal>(OnOrderPriceEntityColumn); set => SetColumnValue(OnOrderPriceEntityColumn, value); }
        public virtual string ClassCode { get => GetColumnValue<string>(ClassCodeEntityColumn); set => SetColumnValue(ClassCodeEntityColumn, value); }
        public virtual decimal InventoryAdjustment { get => GetColumnValue<decimal>(InventoryAdjustmentEntityColumn); set => SetColumnValue(InventoryAdjustmentEntityColumn, value); }
        public virtual string InvGroupName { get => GetColumnValue<string>(InvGroupNameEntityColumn); set => SetColumnValue(InvGroupNameEntityColumn, value); }
        public virtual decimal TotalDiscounts { get => GetColumnValue<decimal>(TotalDiscountsEntityColumn); set => SetColumnValue(TotalDiscountsEntityColumn, value); }
        public virtual decimal OnOrderCost { get => GetColumnValue<decimal>(OnOrderCostEntityColumn); set => SetColumnValue(OnOrderCostEntityColumn, value); }
        public virtual decimal VendorReturnRetail { get => GetColumnValue<decimal>(VendorReturnRetailEntityColumn); set => SetColumnValue(VendorReturnRetailEntityColumn, value); }
        public virtual decimal VendorReturnCost { get => GetColumnValue<decimal>(VendorReturnCostEntityColumn); set => SetColumnValue(VendorReturnCostEntityColumn, value); }
        public virtual long? TransferIn { get => GetColumnValue<long?>(TransferInEntityColumn); set => SetColumnValue(TransferInEntityColumn, value); }
        public virtual long? TransferOut { get => GetColumnValue<long?>(TransferOutEntityColumn); set => SetColumnValue(TransferOutEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual string YearMonth { get => GetColumnValue<string>(YearMonthEntityColumn); set => SetColumnValue(YearMonthEntityColumn, value); }
    }

    public partial class procRetailOrbitData : procRetailOrbitDataDataRow
    {
        public procRetailOrbitData(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
