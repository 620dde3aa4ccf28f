// Generated entity columns of viewInTransitQty (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewInTransitQtyDataRow : Entity
    {
        protected viewInTransitQtyDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewInTransitQty), "Id", typeof(long), true);
        public static readonly EntityColumn TotalInTransitQtyEntityColumn = new EntityColumn(typeof(viewInTransitQty), "TotalInTransitQty", typeof(int));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual int TotalInTransitQty { get => GetColumnValue<int>(TotalInTransitQtyEntityColumn); set => SetColumnValue(TotalInTransitQtyEntityColumn, value); }
    }

    public partial class viewInTransitQty : viewInTransitQtyDataRow
    {
        public viewInTransitQty(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
