// Generated entity columns of QbExportAccount (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class QbExportAccountDataRow : Entity
    {
        protected QbExportAccountDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QbExportAccount), "Id", typeof(long), true, true);
        public static readonly EntityColumn RtAccountNameEntityColumn = new EntityColumn(typeof(QbExportAccount), "RtAccountName", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string RtAccountName { get => GetColumnValue<string>(RtAccountNameEntityColumn); set => SetColumnValue(RtAccountNameEntityColumn, value); }
    }

    public partial class QbExportAccount : QbExportAccountDataRow
    {
        public QbExportAccount(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
