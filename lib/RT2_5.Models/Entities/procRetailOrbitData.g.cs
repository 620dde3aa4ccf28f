// Generated entity columns of procRetailOrbitData (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procRetailOrbitDataDataRow : Entity
    {
        protected procRetailOrbitDataDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procRetailOrbitDataIdEntityColumn = new EntityColumn(typeof(procRetailOrbitData), "procRetailOrbitDataId", typeof(long), true);
        public virtual long procRetailOrbitDataId { get => GetColumnValue<long>(procRetailOrbitDataIdEntityColumn); set => SetColumnValue(procRetailOrbitDataIdEntityColumn, value); }
    }

    public partial class procRetailOrbitData : procRetailOrbitDataDataRow
    {
        public procRetailOrbitData(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
