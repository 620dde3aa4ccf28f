// Generated entity columns of procStoreSales (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procStoreSalesDataRow : Entity
    {
        protected procStoreSalesDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procStoreSales), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procStoreSales : procStoreSalesDataRow
    {
        public procStoreSales(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
