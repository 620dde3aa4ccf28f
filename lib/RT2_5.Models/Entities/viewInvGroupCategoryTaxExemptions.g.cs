// Generated entity columns of viewInvGroupCategoryTaxExemptions (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewInvGroupCategoryTaxExemptionsDataRow : Entity
    {
        protected viewInvGroupCategoryTaxExemptionsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewInvGroupCategoryTaxExemptionsIdEntityColumn = new EntityColumn(typeof(viewInvGroupCategoryTaxExemptions), "viewInvGroupCategoryTaxExemptionsId", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewInvGroupCategoryTaxExemptions), "InvGroupId", typeof(long));
        public virtual long viewInvGroupCategoryTaxExemptionsId { get => GetColumnValue<long>(viewInvGroupCategoryTaxExemptionsIdEntityColumn); set => SetColumnValue(viewInvGroupCategoryTaxExemptionsIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public partial class viewInvGroupCategoryTaxExemptions : viewInvGroupCategoryTaxExemptionsDataRow
    {
        public viewInvGroupCategoryTaxExemptions(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
