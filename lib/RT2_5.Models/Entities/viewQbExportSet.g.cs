// Generated entity columns of viewQbExportSet (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQbExportSetDataRow : Entity
    {
        protected viewQbExportSetDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewQbExportSet), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewQbExportSet : viewQbExportSetDataRow
    {
        public viewQbExportSet(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
