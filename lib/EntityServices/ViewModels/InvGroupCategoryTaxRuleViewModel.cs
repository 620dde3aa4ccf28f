/*
 * Wraps a per-store category tax-exemption rule for editing. The entity constructor copies the
 * rule, looks up display names for its store, category and department through EntityTools, and
 * then starts tracking edits in ValuesChanged; the view-row constructor only copies values and
 * keeps the row and company code.
 */
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class InvGroupCategoryTaxRuleViewModel : BaseViewModel
    {
        public InvGroupCategoryTaxRuleViewModel(InvGroupCategoryTaxRule invGroupCategoryTaxRule)
        {
            CategoryCode = invGroupCategoryTaxRule.CategoryCode;
            InvGroupId = invGroupCategoryTaxRule.InvGroupId;
            IsFarmRule = invGroupCategoryTaxRule.IsFarmRule;
            Id = invGroupCategoryTaxRule.Id;
            TaxWholeAmount = invGroupCategoryTaxRule.TaxWholeAmount;
            UseExemption = invGroupCategoryTaxRule.UseExemption;
            ExemptUnder = invGroupCategoryTaxRule.ExemptUnder;
            ExemptLocal = invGroupCategoryTaxRule.ExemptLocal;
            ExemptState = invGroupCategoryTaxRule.ExemptState;
            // The store, the category (by its code, in the rule's company) and its department by name.
            var pm = invGroupCategoryTaxRule.PersistenceManager;
            // The store's display name comes from a query by InvGroupId on the rule's own
            // persistence manager.
            InvGroup = Utilities.EntityTools.GetInvGroupById(pm, InvGroupId, QueryStrategy.Normal).DisplayName;
            // A category code that doesn't parse as a number skips both lookups, leaving Category
            // and Department unset.
            if (long.TryParse(CategoryCode, out var categoryCode))
            {
                // The category is matched on the rule's company code and the parsed code, and its
                // DepartmentCode then finds the department.
                var category = Utilities.EntityTools.First<Category>(pm, QueryStrategy.Normal, null, null, ("CompanyCode", invGroupCategoryTaxRule.CompanyCode), ("CategoryCode", categoryCode));
                Category = category.Description;
                Department = Utilities.EntityTools.First<Department>(pm, QueryStrategy.Normal, null, null, ("CompanyCode", invGroupCategoryTaxRule.CompanyCode), ("DepartmentCode", category.DepartmentCode)).Description;
            }
            // The handler is attached after every value is set, so loading doesn't count as an
            // edit; any later change other than ValuesChanged sets the flag, and skipping that
            // name keeps setting the flag from calling itself again.
            PropertyChanged += (s, e) => { if (e.PropertyName != nameof(ValuesChanged)) ValuesChanged = true; };
        }
        /// <summary>
        /// No lookups run and no handler is attached here, so Category, Department and InvGroup
        /// stay unset and ValuesChanged changes only when a caller sets it.
        /// </summary>
        public InvGroupCategoryTaxRuleViewModel(long compCode, viewInvGroupCategoryTaxExemptions index)
        {
            CompCode = compCode;
            Index = index;
            CategoryCode = index.CategoryCode;
            InvGroupId = index.InvGroupId;
            IsFarmRule = index.IsFarmRule;
            Id = index.Id;
            TaxWholeAmount = index.TaxWholeAmount;
            UseExemption = index.UseExemption;
            ExemptUnder = index.ExemptUnder;
            ExemptLocal = index.ExemptLocal;
            ExemptState = index.ExemptState;
        }
        public string Category { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool TaxWholeAmount { get => Get<bool>(); set => Set(value); }
        public bool UseExemption { get => Get<bool>(); set => Set(value); }
        public decimal ExemptUnder { get => Get<decimal>(); set => Set(value); }
        public bool ExemptLocal { get => Get<bool>(); set => Set(value); }
        public bool ExemptState { get => Get<bool>(); set => Set(value); }
        public string CategoryCode { get => Get<string>(); set => Set(value); }
        public long CompCode { get => Get<long>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public viewInvGroupCategoryTaxExemptions Index { get => Get<viewInvGroupCategoryTaxExemptions>(); set => Set(value); }
        public string InvGroup { get => Get<string>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public bool IsFarmRule { get => Get<bool>(); set => Set(value); }
        public bool ValuesChanged { get => Get<bool>(); set => Set(value); }
    }
}
