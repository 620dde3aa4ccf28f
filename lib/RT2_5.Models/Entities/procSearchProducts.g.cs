// Generated entity columns of procSearchProducts (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procSearchProductsDataRow : Entity
    {
        protected procSearchProductsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procSearchProductsIdEntityColumn = new EntityColumn(typeof(procSearchProducts), "procSearchProductsId", typeof(long), true);
        public virtual long procSearchProductsId { get => GetColumnValue<long>(procSearchProductsIdEntityColumn); set => SetColumnValue(procSearchProductsIdEntityColumn, value); }
    }

    public partial class procSearchProducts : procSearchProductsDataRow
    {
        public procSearchProducts(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
