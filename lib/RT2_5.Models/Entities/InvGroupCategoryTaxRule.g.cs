// Generated entity columns of InvGroupCategoryTaxRule (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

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
        public static readonly EntityColumn CategoryIdEntityColumn = new EntityColumn(typeof(InvGroupCategoryTaxRule), "CategoryId", typeof(long));
        public static readonly EntityColumn UseExemptionEntityColumn = new EntityColumn(typeof(InvGroupCategoryTaxRule), "UseExemption", typeof(bool));
        public static readonly EntityColumn ExemptUnderEntityColumn = new EntityColumn(typeof(InvGroupCategoryTaxRule), "ExemptUnder", typeof(decimal));
        public static readonly EntityColumn ExemptLocalEntityColumn = new EntityColumn(typeof(InvGroupCategoryTaxRule), "ExemptLocal", typeof(bool));
        public static readonly EntityColumn ExemptStateEntityColumn = new EntityColumn(typeof(InvGroupCategoryTaxRule), "ExemptState", typeof(bool));
        public static readonly EntityColumn TaxWholeAmountEntityColumn = new EntityColumn(typeof(InvGroupCategoryTaxRule), "TaxWholeAmount", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string CategoryCode { get => GetColumnValue<string>(CategoryCodeEntityColumn); set => SetColumnValue(CategoryCodeEntityColumn, value); }
        public virtual bool IsFarmRule { get => GetColumnValue<bool>(IsFarmRuleEntityColumn); set => SetColumnValue(IsFarmRuleEntityColumn, value); }
        public virtual long CategoryId { get => GetColumnValue<long>(CategoryIdEntityColumn); set => SetColumnValue(CategoryIdEntityColumn, value); }
        public virtual bool UseExemption { get => GetColumnValue<bool>(UseExemptionEntityColumn); set => SetColumnValue(UseExemptionEntityColumn, value); }
        public virtual decimal ExemptUnder { get => GetColumnValue<decimal>(ExemptUnderEntityColumn); set => SetColumnValue(ExemptUnderEntityColumn, value); }
        public virtual bool ExemptLocal { get => GetColumnValue<bool>(ExemptLocalEntityColumn); set => SetColumnValue(ExemptLocalEntityColumn, value); }
        public virtual bool ExemptState { get => GetColumnValue<bool>(ExemptStateEntityColumn); set => SetColumnValue(ExemptStateEntityColumn, value); }
        public virtual bool TaxWholeAmount { get => GetColumnValue<bool>(TaxWholeAmountEntityColumn); set => SetColumnValue(TaxWholeAmountEntityColumn, value); }
    }

    public partial class InvGroupCategoryTaxRule : InvGroupCategoryTaxRuleDataRow
    {
        public InvGroupCategoryTaxRule(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static InvGroupCategoryTaxRule Create(PersistenceManager manager, long companyCode, long invGroupId, long categoryId, bool useExemption, decimal exemptUnder, bool exemptLocal, bool exemptState, bool taxWholeAmount, bool isFarmRule, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<InvGroupCategoryTaxRule>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.InvGroupId = invGroupId; e.CategoryId = categoryId; e.CategoryCode = categoryId.ToString(); e.UseExemption = useExemption; e.ExemptUnder = exemptUnder; e.ExemptLocal = exemptLocal; e.ExemptState = exemptState; e.TaxWholeAmount = taxWholeAmount; e.IsFarmRule = isFarmRule; });
        }
    }
}
