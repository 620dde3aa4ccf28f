// Generated entity columns of OTBPSDeptAllotment (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class OTBPSDeptAllotmentDataRow : Entity
    {
        protected OTBPSDeptAllotmentDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn OTBPSDeptAllotmentIdEntityColumn = new EntityColumn(typeof(OTBPSDeptAllotment), "OTBPSDeptAllotmentId", typeof(long), true, true);
        public virtual long OTBPSDeptAllotmentId { get => GetColumnValue<long>(OTBPSDeptAllotmentIdEntityColumn); set => SetColumnValue(OTBPSDeptAllotmentIdEntityColumn, value); }
    }

    public partial class OTBPSDeptAllotment : OTBPSDeptAllotmentDataRow
    {
        public OTBPSDeptAllotment(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
