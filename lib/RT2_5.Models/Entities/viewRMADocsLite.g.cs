// Generated entity columns of viewRMADocsLite (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewRMADocsLiteDataRow : Entity
    {
        protected viewRMADocsLiteDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewRMADocsLiteIdEntityColumn = new EntityColumn(typeof(viewRMADocsLite), "viewRMADocsLiteId", typeof(long), true);
        public virtual long viewRMADocsLiteId { get => GetColumnValue<long>(viewRMADocsLiteIdEntityColumn); set => SetColumnValue(viewRMADocsLiteIdEntityColumn, value); }
    }

    public partial class viewRMADocsLite : viewRMADocsLiteDataRow
    {
        public viewRMADocsLite(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
