// Generated entity columns of viewReceivingCostsByDay (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewReceivingCostsByDayDataRow : Entity
    {
        protected viewReceivingCostsByDayDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewReceivingCostsByDay), "Id", typeof(long), true);
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(viewReceivingCostsByDay), "Quantity", typeof(decimal?));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewReceivingCostsByDay), "ProductId", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewReceivingCostsByDay), "InvGroupId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewReceivingCostsByDay), "CompanyCode", typeof(long));
        public static readonly EntityColumn DateEntityColumn = new EntityColumn(typeof(viewReceivingCostsByDay), "Date", typeof(DateTime?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual decimal? Quantity { get => GetColumnValue<decimal?>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? Date { get => GetColumnValue<DateTime?>(DateEntityColumn); set => SetColumnValue(DateEntityColumn, value); }
    }

    public partial class viewReceivingCostsByDay : viewReceivingCostsByDayDataRow
    {
        public viewReceivingCostsByDay(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
