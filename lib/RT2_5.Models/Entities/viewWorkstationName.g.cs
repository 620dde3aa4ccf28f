// Generated entity columns of viewWorkstationName (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewWorkstationNameDataRow : Entity
    {
        protected viewWorkstationNameDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewWorkstationName), "Id", typeof(long), true);
        public static readonly EntityColumn WorkstationNameEntityColumn = new EntityColumn(typeof(viewWorkstationName), "WorkstationName", typeof(string));
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(viewWorkstationName), "WorkstationId", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewWorkstationName), "InvGroupId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewWorkstationName), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string WorkstationName { get => GetColumnValue<string>(WorkstationNameEntityColumn); set => SetColumnValue(WorkstationNameEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class viewWorkstationName : viewWorkstationNameDataRow
    {
        public viewWorkstationName(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
