// Generated entity columns of procNonUOMItemUOMQty (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procNonUOMItemUOMQtyDataRow : Entity
    {
        protected procNonUOMItemUOMQtyDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procNonUOMItemUOMQty), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procNonUOMItemUOMQty : procNonUOMItemUOMQtyDataRow
    {
        public procNonUOMItemUOMQty(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
