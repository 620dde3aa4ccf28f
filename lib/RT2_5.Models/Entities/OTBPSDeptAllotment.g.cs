// Generated entity columns of OTBPSDeptAllotment (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class OTBPSDeptAllotmentDataRow : Entity
    {
        protected OTBPSDeptAllotmentDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(OTBPSDeptAllotment), "Id", typeof(long), true, true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class OTBPSDeptAllotment : OTBPSDeptAllotmentDataRow
    {
        public OTBPSDeptAllotment(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
