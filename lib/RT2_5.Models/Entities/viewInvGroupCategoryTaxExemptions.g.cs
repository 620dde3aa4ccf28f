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
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(viewInvGroupCategoryTaxExemptions), "CategoryCode", typeof(string));
        public static readonly EntityColumn IsFarmRuleEntityColumn = new EntityColumn(typeof(viewInvGroupCategoryTaxExemptions), "IsFarmRule", typeof(bool));
        public static readonly EntityColumn UseExemptionEntityColumn = new EntityColumn(typeof(viewInvGroupCategoryTaxExemptions), "UseExemption", typeof(bool));
        public static readonly EntityColumn ExemptUnderEntityColumn = new EntityColumn(typeof(viewInvGroupCategoryTaxExemptions), "ExemptUnder", typeof(decimal));
        public static readonly EntityColumn ExemptLocalEntityColumn = new EntityColumn(typeof(viewInvGroupCategoryTaxExemptions), "ExemptLocal", typeof(bool));
        public static readonly EntityColumn ExemptStateEntityColumn = new EntityColumn(typeof(viewInvGroupCategoryTaxExemptions), "ExemptState", typeof(bool));
        public static readonly EntityColumn TaxWholeAmountEntityColumn = new EntityColumn(typeof(viewInvGroupCategoryTaxExemptions), "TaxWholeAmount", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string CategoryCode { get => GetColumnValue<string>(CategoryCodeEntityColumn); set => SetColumnValue(CategoryCodeEntityColumn, value); }
        public virtual bool IsFarmRule { get => GetColumnValue<bool>(IsFarmRuleEntityColumn); set => SetColumnValue(IsFarmRuleEntityColumn, value); }
        public virtual bool UseExemption { get => GetColumnValue<bool>(UseExemptionEntityColumn); set => SetColumnValue(UseExemptionEntityColumn, value); }
        public virtual decimal ExemptUnder { get => GetColumnValue<decimal>(ExemptUnderEntityColumn); set => SetColumnValue(ExemptUnderEntityColumn, value); }
        public virtual bool ExemptLocal { get => GetColumnValue<bool>(ExemptLocalEntityColumn); set => SetColumnValue(ExemptLocalEntityColumn, value); }
        public virtual bool ExemptState { get => GetColumnValue<bool>(ExemptStateEntityColumn); set => SetColumnValue(ExemptStateEntityColumn, value); }
        public virtual bool TaxWholeAmount { get => GetColumnValue<bool>(TaxWholeAmountEntityColumn); set => SetColumnValue(TaxWholeAmountEntityColumn, value); }
    }

    public partial class viewInvGroupCategoryTaxExemptions : viewInvGroupCategoryTaxExemptionsDataRow
    {
        public viewInvGroupCategoryTaxExemptions(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
