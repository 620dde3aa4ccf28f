// Generated entity columns of procSearchProducts (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procSearchProductsDataRow : Entity
    {
        protected procSearchProductsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procSearchProducts), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procSearchProducts : procSearchProductsDataRow
    {
        public procSearchProducts(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
