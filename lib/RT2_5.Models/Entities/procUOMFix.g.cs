// Generated entity columns of procUOMFix (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procUOMFixDataRow : Entity
    {
        protected procUOMFixDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procUOMFix), "Id", typeof(long), true);
        public static readonly EntityColumn IdCountEntityColumn = new EntityColumn(typeof(procUOMFix), "IdCount", typeof(int));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual int IdCount { get => GetColumnValue<int>(IdCountEntityColumn); set => SetColumnValue(IdCountEntityColumn, value); }
    }

    public partial class procUOMFix : procUOMFixDataRow
    {
        public procUOMFix(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
