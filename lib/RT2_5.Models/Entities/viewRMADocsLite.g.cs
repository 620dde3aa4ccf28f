// Generated entity columns of viewRMADocsLite (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewRMADocsLiteDataRow : Entity
    {
        protected viewRMADocsLiteDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewRMADocsLite), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewRMADocsLite : viewRMADocsLiteDataRow
    {
        public viewRMADocsLite(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
