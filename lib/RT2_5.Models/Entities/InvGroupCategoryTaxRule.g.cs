// Generated entity columns of InvGroupCategoryTaxRule (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class InvGroupCategoryTaxRuleDataRow : Entity
    {
        protected InvGroupCategoryTaxRuleDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvGroupCategoryTaxRule), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvGroupCategoryTaxRule), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvGroupCategoryTaxRule), "InvGroupId", typeof(long));
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(InvGroupCategoryTaxRule), "CategoryCode", typeof(string));
        public static readonly EntityColumn IsFarmRuleEntityColumn = new EntityColumn(typeof(InvGroupCategoryTaxRule), "IsFarmRule", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string CategoryCode { get => GetColumnValue<string>(CategoryCodeEntityColumn); set => SetColumnValue(CategoryCodeEntityColumn, value); }
        public virtual bool IsFarmRule { get => GetColumnValue<bool>(IsFarmRuleEntityColumn); set => SetColumnValue(IsFarmRuleEntityColumn, value); }
    }

    public partial class InvGroupCategoryTaxRule : InvGroupCategoryTaxRuleDataRow
    {
        public InvGroupCategoryTaxRule(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
