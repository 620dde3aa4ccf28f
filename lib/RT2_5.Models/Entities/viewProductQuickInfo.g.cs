// Generated entity columns of viewProductQuickInfo (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductQuickInfoDataRow : Entity
    {
        protected viewProductQuickInfoDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductQuickInfo), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewProductQuickInfo : viewProductQuickInfoDataRow
    {
        public viewProductQuickInfo(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
