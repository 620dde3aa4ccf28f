// Generated entity columns of QbExportAccount (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class QbExportAccountDataRow : Entity
    {
        protected QbExportAccountDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QbExportAccount), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(QbExportAccount), "CompanyCode", typeof(long));
        public static readonly EntityColumn QbExportSetIdEntityColumn = new EntityColumn(typeof(QbExportAccount), "QbExportSetId", typeof(long));
        public static readonly EntityColumn RtAccountNameEntityColumn = new EntityColumn(typeof(QbExportAccount), "RtAccountName", typeof(string));
        public static readonly EntityColumn QbAccountNameEntityColumn = new EntityColumn(typeof(QbExportAccount), "QbAccountName", typeof(string));
        public static readonly EntityColumn QbAccountNumEntityColumn = new EntityColumn(typeof(QbExportAccount), "QbAccountNum", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long QbExportSetId { get => GetColumnValue<long>(QbExportSetIdEntityColumn); set => SetColumnValue(QbExportSetIdEntityColumn, value); }
        public virtual string RtAccountName { get => GetColumnValue<string>(RtAccountNameEntityColumn); set => SetColumnValue(RtAccountNameEntityColumn, value); }
        public virtual string QbAccountName { get => GetColumnValue<string>(QbAccountNameEntityColumn); set => SetColumnValue(QbAccountNameEntityColumn, value); }
        public virtual string QbAccountNum { get => GetColumnValue<string>(QbAccountNumEntityColumn); set => SetColumnValue(QbAccountNumEntityColumn, value); }
    }

    public partial class QbExportAccount : QbExportAccountDataRow
    {
        public QbExportAccount(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
