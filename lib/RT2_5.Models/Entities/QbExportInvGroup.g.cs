// Generated entity columns of QbExportInvGroup (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class QbExportInvGroupDataRow : Entity
    {
        protected QbExportInvGroupDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QbExportInvGroup), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(QbExportInvGroup), "CompanyCode", typeof(long));
        public static readonly EntityColumn QbExportSetIdEntityColumn = new EntityColumn(typeof(QbExportInvGroup), "QbExportSetId", typeof(long));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(QbExportInvGroup), "Inactive", typeof(bool));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(QbExportInvGroup), "InvGroupId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long QbExportSetId { get => GetColumnValue<long>(QbExportSetIdEntityColumn); set => SetColumnValue(QbExportSetIdEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public partial class QbExportInvGroup : QbExportInvGroupDataRow
    {
        public QbExportInvGroup(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
