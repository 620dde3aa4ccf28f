// Generated entity columns of viewProductQuickInfo (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductQuickInfoDataRow : Entity
    {
        protected viewProductQuickInfoDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewProductQuickInfoIdEntityColumn = new EntityColumn(typeof(viewProductQuickInfo), "viewProductQuickInfoId", typeof(long), true);
        public virtual long viewProductQuickInfoId { get => GetColumnValue<long>(viewProductQuickInfoIdEntityColumn); set => SetColumnValue(viewProductQuickInfoIdEntityColumn, value); }
    }

    public partial class viewProductQuickInfo : viewProductQuickInfoDataRow
    {
        public viewProductQuickInfo(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
