// Generated entity columns of procNonUOMItemUOMQty (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procNonUOMItemUOMQtyDataRow : Entity
    {
        protected procNonUOMItemUOMQtyDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procNonUOMItemUOMQtyIdEntityColumn = new EntityColumn(typeof(procNonUOMItemUOMQty), "procNonUOMItemUOMQtyId", typeof(long), true);
        public virtual long procNonUOMItemUOMQtyId { get => GetColumnValue<long>(procNonUOMItemUOMQtyIdEntityColumn); set => SetColumnValue(procNonUOMItemUOMQtyIdEntityColumn, value); }
    }

    public partial class procNonUOMItemUOMQty : procNonUOMItemUOMQtyDataRow
    {
        public procNonUOMItemUOMQty(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
