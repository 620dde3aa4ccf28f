// Generated entity columns of RetailOrbitClassMapping (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class RetailOrbitClassMappingDataRow : Entity
    {
        protected RetailOrbitClassMappingDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RetailOrbitClassMapping), "Id", typeof(long), true, true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class RetailOrbitClassMapping : RetailOrbitClassMappingDataRow
    {
        public RetailOrbitClassMapping(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
