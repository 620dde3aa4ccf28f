/*
 * Prepares a price-level formula for an editor, pairing the formula's settings with the product's
 * id, average cost and catalog price.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class PriceLevelFormulaViewModel : BaseViewModel
    {
        public PriceLevelFormulaViewModel(PriceLevelFormula priceLevelFormula, long productId, decimal averageCost, decimal catalogPrice)
        {
            // No formula (no company default for the level) leaves the editor's values empty.
            if (priceLevelFormula != null)
            {
                // The double cast maps the entity's value to the EntityServices enum by its
                // number, so both enums must keep the same numeric values. A number with no
                // matching member is still stored without error.
                BaseField = (EntityServices.Enums.BaseFieldEnum)(int)priceLevelFormula.BaseFieldEnum;
                Operator = (EntityServices.Enums.OperatorEnum)(int)priceLevelFormula.OperatorEnum;
                // The stored modifier is scaled by 100, so 0.15 becomes 15 and 1.2 becomes 120.
                Percent = priceLevelFormula.PercentModifier * 100;
                // PriceLevel is cast straight to the enum, which again matches by number.
                PriceLevelEnum = (EntityServices.Enums.PriceLevelEnum)priceLevelFormula.PriceLevel;
                Round = priceLevelFormula.Round;
                RoundTo = priceLevelFormula.RoundToNearest;
            }
            // The product figures are set whether or not a formula exists.
            ProductId = productId;
            AverageCost = averageCost;
            CatalogPrice = catalogPrice;
        }
        public decimal AverageCost { get => Get<decimal>(); set => Set(value); }
        public EntityServices.Enums.BaseFieldEnum BaseField { get => Get<EntityServices.Enums.BaseFieldEnum>(); set => Set(value); }
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public bool DeleteMe { get => Get<bool>(); set => Set(value); }
        public EntityServices.Enums.OperatorEnum Operator { get => Get<EntityServices.Enums.OperatorEnum>(); set => Set(value); }
        public decimal Percent { get => Get<decimal>(); set => Set(value); }
        public EntityServices.Enums.PriceLevelEnum PriceLevelEnum { get => Get<EntityServices.Enums.PriceLevelEnum>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public bool Round { get => Get<bool>(); set => Set(value); }
        public decimal RoundTo { get => Get<decimal>(); set => Set(value); }
    }
}
