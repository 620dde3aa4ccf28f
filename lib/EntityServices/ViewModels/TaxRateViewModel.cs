/*
 * Copies a TaxRate entity's rates and region data into a view model. This covers the state rate,
 * the city, county, special and combined estimates, food, tobacco, supplemental, VAT, wholesale
 * and alternate rates, plus the zip code, region name, selection name and risk level. The three
 * constructors that take a TaxRate copy the same eighteen fields in the same order, so a field
 * added to the class must be added to all three.
 */
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class TaxRateViewModel : BaseViewModel
    {
        /// <summary>
        /// Leaves every rate and name unset.
        /// </summary>
        public TaxRateViewModel(ILoggingService logger, string loggingLevel)
        {
        }
        /// <summary>
        /// Plain copy from the entity, the form with no logging arguments.
        /// </summary>
        public TaxRateViewModel(TaxRate taxRate)
        {
            AltTaxRate = taxRate.AltTaxRate;
            EstimatedCityRate = taxRate.EstimatedCityRate;
            EstimatedCombinedRate = taxRate.EstimatedCombinedRate;
            EstimatedCountyRate = taxRate.EstimatedCountyRate;
            EstimatedSpecialRate = taxRate.EstimatedSpecialRate;
            FoodTax = taxRate.FoodTax;
            Id = taxRate.Id;
            RiskLevel = taxRate.RiskLevel;
            ShowInTaxSelection = taxRate.ShowInTaxSelection;
            State = taxRate.State;
            StateRate = taxRate.StateRate;
            SupplementalTax = taxRate.SupplementalTax;
            TaxRegionName = taxRate.TaxRegionName;
            TaxSelectionName = taxRate.TaxSelectionName;
            TobaccoTax = taxRate.TobaccoTax;
            VATRate = taxRate.VATRate;
            WholesaleTaxRate = taxRate.WholesaleTaxRate;
            ZipCode = taxRate.ZipCode;
        }
        /// <summary>
        /// Overload that takes the concrete EntityServices.Services.LoggingService; it makes the
        /// same eighteen-field copy as the other TaxRate constructors.
        /// </summary>
        public TaxRateViewModel(TaxRate taxRate, EntityServices.Services.LoggingService logger, string loggingLevel)
        {
            AltTaxRate = taxRate.AltTaxRate;
            EstimatedCityRate = taxRate.EstimatedCityRate;
            EstimatedCombinedRate = taxRate.EstimatedCombinedRate;
            EstimatedCountyRate = taxRate.EstimatedCountyRate;
            EstimatedSpecialRate = taxRate.EstimatedSpecialRate;
            FoodTax = taxRate.FoodTax;
            Id = taxRate.Id;
            RiskLevel = taxRate.RiskLevel;
            ShowInTaxSelection = taxRate.ShowInTaxSelection;
            State = taxRate.State;
            StateRate = taxRate.StateRate;
            SupplementalTax = taxRate.SupplementalTax;
            TaxRegionName = taxRate.TaxRegionName;
            TaxSelectionName = taxRate.TaxSelectionName;
            TobaccoTax = taxRate.TobaccoTax;
            VATRate = taxRate.VATRate;
            WholesaleTaxRate = taxRate.WholesaleTaxRate;
            ZipCode = taxRate.ZipCode;
        }
        /// <summary>
        /// Overload that takes the ILoggingService interface; it makes the same eighteen-field
        /// copy.
        /// </summary>
        public TaxRateViewModel(TaxRate taxRate, ILoggingService logger, string loggingLevel)
        {
            AltTaxRate = taxRate.AltTaxRate;
            EstimatedCityRate = taxRate.EstimatedCityRate;
            EstimatedCombinedRate = taxRate.EstimatedCombinedRate;
            EstimatedCountyRate = taxRate.EstimatedCountyRate;
            EstimatedSpecialRate = taxRate.EstimatedSpecialRate;
            FoodTax = taxRate.FoodTax;
            Id = taxRate.Id;
            RiskLevel = taxRate.RiskLevel;
            ShowInTaxSelection = taxRate.ShowInTaxSelection;
            State = taxRate.State;
            StateRate = taxRate.StateRate;
            SupplementalTax = taxRate.SupplementalTax;
            TaxRegionName = taxRate.TaxRegionName;
            TaxSelectionName = taxRate.TaxSelectionName;
            TobaccoTax = taxRate.TobaccoTax;
            VATRate = taxRate.VATRate;
            WholesaleTaxRate = taxRate.WholesaleTaxRate;
            ZipCode = taxRate.ZipCode;
        }
        public decimal AltTaxRate { get => Get<decimal>(); set => Set(value); }
        public decimal EstimatedCityRate { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Copied from the entity, not summed from the other rates here, so changing StateRate or a
        /// county rate does not update it.
        /// </summary>
        public decimal EstimatedCombinedRate { get => Get<decimal>(); set => Set(value); }
        public decimal EstimatedCountyRate { get => Get<decimal>(); set => Set(value); }
        public decimal EstimatedSpecialRate { get => Get<decimal>(); set => Set(value); }
        public decimal FoodTax { get => Get<decimal>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public int RiskLevel { get => Get<int>(); set => Set(value); }
        public bool ShowInTaxSelection { get => Get<bool>(); set => Set(value); }
        public string State { get => Get<string>(); set => Set(value); }
        public decimal StateRate { get => Get<decimal>(); set => Set(value); }
        public decimal SupplementalTax { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Has no storage of its own and reads and writes SupplementalTax; for example, setting
        /// SupplementalTaxRate to 0.5 makes SupplementalTax 0.5.
        /// </summary>
        public decimal SupplementalTaxRate { get => SupplementalTax; set => SupplementalTax = value; }
        public string TaxRegionName { get => Get<string>(); set => Set(value); }
        public string TaxSelectionName { get => Get<string>(); set => Set(value); }
        public decimal TobaccoTax { get => Get<decimal>(); set => Set(value); }
        public decimal VATRate { get => Get<decimal>(); set => Set(value); }
        public decimal WholesaleTaxRate { get => Get<decimal>(); set => Set(value); }
        public string ZipCode { get => Get<string>(); set => Set(value); }
    }
}
