// Generated entity columns of viewRetailOrbitClassMapping (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewRetailOrbitClassMappingDataRow : Entity
    {
        protected viewRetailOrbitClassMappingDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewRetailOrbitClassMapping), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewRetailOrbitClassMapping : viewRetailOrbitClassMappingDataRow
    {
        public viewRetailOrbitClassMapping(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
