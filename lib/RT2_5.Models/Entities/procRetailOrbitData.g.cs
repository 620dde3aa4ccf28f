// Generated entity columns of procRetailOrbitData (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procRetailOrbitDataDataRow : Entity
    {
        protected procRetailOrbitDataDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procRetailOrbitData : procRetailOrbitDataDataRow
    {
        public procRetailOrbitData(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
