// Generated entity columns of EmailConfig (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class EmailConfigDataRow : Entity
    {
        protected EmailConfigDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn EmailConfigIdEntityColumn = new EntityColumn(typeof(EmailConfig), "EmailConfigId", typeof(long), true, true);
        public virtual long EmailConfigId { get => GetColumnValue<long>(EmailConfigIdEntityColumn); set => SetColumnValue(EmailConfigIdEntityColumn, value); }
    }

    public partial class EmailConfig : EmailConfigDataRow
    {
        public EmailConfig(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
