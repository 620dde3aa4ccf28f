// Generated entity columns of viewSuggestedOrder (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewSuggestedOrderDataRow : Entity
    {
        protected viewSuggestedOrderDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "Id", typeof(long), true);
        public static readonly EntityColumn FillToMinQtyEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "FillToMinQty", typeof(decimal));
        public static readonly EntityColumn FillToMaxQtyEntityColumn = new EntityColumn(typeof(viewSuggestedOrder), "FillToMaxQty", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual decimal FillToMinQty { get => GetColumnValue<decimal>(FillToMinQtyEntityColumn); set => SetColumnValue(FillToMinQtyEntityColumn, value); }
        public virtual decimal FillToMaxQty { get => GetColumnValue<decimal>(FillToMaxQtyEntityColumn); set => SetColumnValue(FillToMaxQtyEntityColumn, value); }
    }

    public partial class viewSuggestedOrder : viewSuggestedOrderDataRow
    {
        public viewSuggestedOrder(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
