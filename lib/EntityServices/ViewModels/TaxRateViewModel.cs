using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class TaxRateViewModel : BaseViewModel
    {
        public TaxRateViewModel(TaxRate taxRate)
        {
            EstimatedCityRate = taxRate.EstimatedCityRate;
            EstimatedCountyRate = taxRate.EstimatedCountyRate;
            EstimatedSpecialRate = taxRate.EstimatedSpecialRate;
            RiskLevel = taxRate.RiskLevel;
            State = taxRate.State;
            StateRate = taxRate.StateRate;
            AltTaxRate = taxRate.AltTaxRate;
            ZipCode = taxRate.ZipCode;
            EstimatedCombinedRate = taxRate.EstimatedCombinedRate;
            FoodTax = taxRate.FoodTax;
            TobaccoTax = taxRate.TobaccoTax;
            SupplementalTax = taxRate.SupplementalTax;
            WholesaleTaxRate = taxRate.WholesaleTaxRate;
            VATRate = taxRate.VATRate;
            TaxSelectionName = taxRate.TaxSelectionName;
            ShowInTaxSelection = taxRate.ShowInTaxSelection;
            TaxRegionName = taxRate.TaxRegionName;
        }
        public TaxRateViewModel(TaxRate taxRate, EntityServices.Services.LoggingService logger, string loggingLevel)
        {
            EstimatedCityRate = taxRate.EstimatedCityRate;
            EstimatedCountyRate = taxRate.EstimatedCountyRate;
            EstimatedSpecialRate = taxRate.EstimatedSpecialRate;
            RiskLevel = taxRate.RiskLevel;
            State = taxRate.State;
            StateRate = taxRate.StateRate;
            AltTaxRate = taxRate.AltTaxRate;
            ZipCode = taxRate.ZipCode;
            EstimatedCombinedRate = taxRate.EstimatedCombinedRate;
            FoodTax = taxRate.FoodTax;
            TobaccoTax = taxRate.TobaccoTax;
            SupplementalTax = taxRate.SupplementalTax;
            WholesaleTaxRate = taxRate.WholesaleTaxRate;
            VATRate = taxRate.VATRate;
            TaxSelectionName = taxRate.TaxSelectionName;
            ShowInTaxSelection = taxRate.ShowInTaxSelection;
            TaxRegionName = taxRate.TaxRegionName;
        }
        public object[] Id { get => Get<object[]>(); set => Set(value); }
        public decimal EstimatedCityRate { get => Get<decimal>(); set => Set(value); }
        public decimal EstimatedCountyRate { get => Get<decimal>(); set => Set(value); }
        public decimal EstimatedSpecialRate { get => Get<decimal>(); set => Set(value); }
        public int RiskLevel { get => Get<int>(); set => Set(value); }
        public string State { get => Get<string>(); set => Set(value); }
        public decimal StateRate { get => Get<decimal>(); set => Set(value); }
        public decimal AltTaxRate { get => Get<decimal>(); set => Set(value); }
        public string ZipCode { get => Get<string>(); set => Set(value); }
        public decimal EstimatedCombinedRate { get => Get<decimal>(); set => Set(value); }
        public decimal FoodTax { get => Get<decimal>(); set => Set(value); }
        public decimal TobaccoTax { get => Get<decimal>(); set => Set(value); }
        public decimal SupplementalTax { get => Get<decimal>(); set => Set(value); }
        public decimal WholesaleTaxRate { get => Get<decimal>(); set => Set(value); }
        public decimal VATRate { get => Get<decimal>(); set => Set(value); }
        public string TaxSelectionName { get => Get<string>(); set => Set(value); }
        public bool ShowInTaxSelection { get => Get<bool>(); set => Set(value); }
        public string TaxRegionName { get => Get<string>(); set => Set(value); }
    }
}
