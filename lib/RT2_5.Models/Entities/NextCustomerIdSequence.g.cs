// Generated entity columns of NextCustomerIdSequence (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class NextCustomerIdSequenceDataRow : Entity
    {
        protected NextCustomerIdSequenceDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(NextCustomerIdSequence), "Id", typeof(long), true, true);
        public static readonly EntityColumn CustomerIdSequenceEntityColumn = new EntityColumn(typeof(NextCustomerIdSequence), "CustomerIdSequence", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CustomerIdSequence { get => GetColumnValue<long>(CustomerIdSequenceEntityColumn); set => SetColumnValue(CustomerIdSequenceEntityColumn, value); }
    }

    public partial class NextCustomerIdSequence : NextCustomerIdSequenceDataRow
    {
        public NextCustomerIdSequence(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
