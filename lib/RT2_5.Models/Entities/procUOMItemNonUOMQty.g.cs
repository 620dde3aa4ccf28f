// Generated entity columns of procUOMItemNonUOMQty (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procUOMItemNonUOMQtyDataRow : Entity
    {
        protected procUOMItemNonUOMQtyDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procUOMItemNonUOMQty), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procUOMItemNonUOMQty : procUOMItemNonUOMQtyDataRow
    {
        public procUOMItemNonUOMQty(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
