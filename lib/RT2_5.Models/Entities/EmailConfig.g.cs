// Generated entity columns of EmailConfig (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class EmailConfigDataRow : Entity
    {
        protected EmailConfigDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EmailConfig), "Id", typeof(long), true, true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class EmailConfig : EmailConfigDataRow
    {
        public EmailConfig(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
