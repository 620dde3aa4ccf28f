// Generated entity columns of ReturnType (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ReturnTypeDataRow : Entity
    {
        protected ReturnTypeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReturnType), "Id", typeof(long), true, true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class ReturnType : ReturnTypeDataRow
    {
        public ReturnType(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
