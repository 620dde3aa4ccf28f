// Generated entity columns of viewQbExportSet (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQbExportSetDataRow : Entity
    {
        protected viewQbExportSetDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewQbExportSetIdEntityColumn = new EntityColumn(typeof(viewQbExportSet), "viewQbExportSetId", typeof(long), true);
        public virtual long viewQbExportSetId { get => GetColumnValue<long>(viewQbExportSetIdEntityColumn); set => SetColumnValue(viewQbExportSetIdEntityColumn, value); }
    }

    public partial class viewQbExportSet : viewQbExportSetDataRow
    {
        public viewQbExportSet(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
