// Generated entity columns of viewProductSkuExtendedList (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductSkuExtendedListDataRow : Entity
    {
        protected viewProductSkuExtendedListDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductSkuExtendedList), "Id", typeof(long), true);
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewProductSkuExtendedList), "SkuExtended", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
    }

    public partial class viewProductSkuExtendedList : viewProductSkuExtendedListDataRow
    {
        public viewProductSkuExtendedList(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
