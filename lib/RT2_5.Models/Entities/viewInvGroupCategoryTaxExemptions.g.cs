// Generated entity columns of viewInvGroupCategoryTaxExemptions (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewInvGroupCategoryTaxExemptionsDataRow : Entity
    {
        protected viewInvGroupCategoryTaxExemptionsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewInvGroupCategoryTaxExemptions), "Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewInvGroupCategoryTaxExemptions), "InvGroupId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public partial class viewInvGroupCategoryTaxExemptions : viewInvGroupCategoryTaxExemptionsDataRow
    {
        public viewInvGroupCategoryTaxExemptions(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
