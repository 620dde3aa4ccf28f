// Generated entity columns of WorkOrderDetailStatus (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class WorkOrderDetailStatusDataRow : Entity
    {
        protected WorkOrderDetailStatusDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WorkOrderDetailStatus), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WorkOrderDetailStatus), "CompanyCode", typeof(long));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(WorkOrderDetailStatus), "Name", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
    }

    public partial class WorkOrderDetailStatus : WorkOrderDetailStatusDataRow
    {
        public WorkOrderDetailStatus(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
