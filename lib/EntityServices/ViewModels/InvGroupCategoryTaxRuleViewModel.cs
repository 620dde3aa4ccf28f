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
        }
        public InvGroupCategoryTaxRuleViewModel(long compCode, viewInvGroupCategoryTaxExemptions index)
        {
            CompCode = compCode;
            Index = index;
        }
        public string Category { get => Get<string>(); set => Set(value); }
        public string CategoryCode { get => Get<string>(); set => Set(value); }
        public long CompCode { get => Get<long>(); set => Set(value); }
        public viewInvGroupCategoryTaxExemptions Index { get => Get<viewInvGroupCategoryTaxExemptions>(); set => Set(value); }
        public string InvGroup { get => Get<string>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public bool IsFarmRule { get => Get<bool>(); set => Set(value); }
        public string ValuesChanged { get => Get<string>(); set => Set(value); }
    }
}
