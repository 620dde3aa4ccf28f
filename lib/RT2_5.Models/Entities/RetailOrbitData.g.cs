// Generated entity columns of RetailOrbitData (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class RetailOrbitDataDataRow : Entity
    {
        protected RetailOrbitDataDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RetailOrbitData), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(RetailOrbitData), "CompanyCode", typeof(long));
        public static readonly EntityColumn ClientCodeEntityColumn = new EntityColumn(typeof(RetailOrbitData), "ClientCode", typeof(string));
        public static readonly EntityColumn ClassCodeEntityColumn = new EntityColumn(typeof(RetailOrbitData), "ClassCode", typeof(string));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(RetailOrbitData), "CreateDate", typeof(DateTime));
        public static readonly EntityColumn InventoryAdjustmentEntityColumn = new EntityColumn(typeof(RetailOrbitData), "InventoryAdjustment", typeof(decimal));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(RetailOrbitData), "InvGroupId", typeof(long));
        public static readonly EntityColumn LocationCodeEntityColumn = new EntityColumn(typeof(RetailOrbitData), "LocationCode", typeof(string));
        public static readonly EntityColumn MarkdownAmountEntityColumn = new EntityColumn(typeof(RetailOrbitData), "MarkdownAmount", typeof(decimal));
        public static readonly EntityColumn OnOrderCostEntityColumn = new EntityColumn(typeof(RetailOrbitData), "OnOrderCost", typeof(decimal));
        public static readonly EntityColumn OnOrderRetailEntityColumn = new EntityColumn(typeof(RetailOrbitData), "OnOrderRetail", typeof(decimal));
        public static readonly EntityColumn YearMonthEntityColumn = new EntityColumn(typeof(RetailOrbitData), "YearMonth", typeof(string));
        public static readonly EntityColumn VendorReturnRetailEntityColumn = new EntityColumn(typeof(RetailOrbitData), "VendorReturnRetail", typeof(decimal));
        public static readonly EntityColumn VendorReturnCostEntityColumn = new EntityColumn(typeof(RetailOrbitData), "VendorReturnCost", typeof(decimal));
        public static readonly EntityColumn TransferredInEntityColumn = new EntityColumn(typeof(RetailOrbitData), "TransferredIn", typeof(long?));
        public static readonly EntityColumn TransferredOutEntityColumn = new EntityColumn(typeof(RetailOrbitData), "TransferredOut", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string ClientCode { get => GetColumnValue<string>(ClientCodeEntityColumn); set => SetColumnValue(ClientCodeEntityColumn, value); }
        public virtual string ClassCode { get => GetColumnValue<string>(ClassCodeEntityColumn); set => SetColumnValue(ClassCodeEntityColumn, value); }
        public virtual DateTime CreateDate { get => GetColumnValue<DateTime>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual decimal InventoryAdjustment { get => GetColumnValue<decimal>(InventoryAdjustmentEntityColumn); set => SetColumnValue(InventoryAdjustmentEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string LocationCode { get => GetColumnValue<string>(LocationCodeEntityColumn); set => SetColumnValue(LocationCodeEntityColumn, value); }
        public virtual decimal MarkdownAmount { get => GetColumnValue<decimal>(MarkdownAmountEntityColumn); set => SetColumnValue(MarkdownAmountEntityColumn, value); }
        public virtual decimal OnOrderCost { get => GetColumnValue<decimal>(OnOrderCostEntityColumn); set => SetColumnValue(OnOrderCostEntityColumn, value); }
        public virtual decimal OnOrderRetail { get => GetColumnValue<decimal>(OnOrderRetailEntityColumn); set => SetColumnValue(OnOrderRetailEntityColumn, value); }
        public virtual string YearMonth { get => GetColumnValue<string>(YearMonthEntityColumn); set => SetColumnValue(YearMonthEntityColumn, value); }
        public virtual decimal VendorReturnRetail { get => GetColumnValue<decimal>(VendorReturnRetailEntityColumn); set => SetColumnValue(VendorReturnRetailEntityColumn, value); }
        public virtual decimal VendorReturnCost { get => GetColumnValue<decimal>(VendorReturnCostEntityColumn); set => SetColumnValue(VendorReturnCostEntityColumn, value); }
        public virtual long? TransferredIn { get => GetColumnValue<long?>(TransferredInEntityColumn); set => SetColumnValue(TransferredInEntityColumn, value); }
        public virtual long? TransferredOut { get => GetColumnValue<long?>(TransferredOutEntityColumn); set => SetColumnValue(TransferredOutEntityColumn, value); }
    }

    public partial class RetailOrbitData : RetailOrbitDataDataRow
    {
        public RetailOrbitData(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static RetailOrbitData Create(PersistenceManager manager, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<RetailOrbitData>(manager, logger, logging, e => {  });
        }
    }
}
