// Generated entity columns of TaxRate (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class TaxRateDataRow : Entity
    {
        protected TaxRateDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TaxRate), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TaxRate), "CompanyCode", typeof(long));
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(TaxRate), "State", typeof(string));
        public static readonly EntityColumn ZipCodeEntityColumn = new EntityColumn(typeof(TaxRate), "ZipCode", typeof(string));
        public static readonly EntityColumn StateRateEntityColumn = new EntityColumn(typeof(TaxRate), "StateRate", typeof(decimal));
        public static readonly EntityColumn TaxRegionNameEntityColumn = new EntityColumn(typeof(TaxRate), "TaxRegionName", typeof(string));
        public static readonly EntityColumn RiskLevelEntityColumn = new EntityColumn(typeof(TaxRate), "RiskLevel", typeof(int));
        public static readonly EntityColumn EstimatedSpecialRateEntityColumn = new EntityColumn(typeof(TaxRate), "EstimatedSpecialRate", typeof(decimal));
        public static readonly EntityColumn EstimatedCountyRateEntityColumn = new EntityColumn(typeof(TaxRate), "EstimatedCountyRate", typeof(decimal));
        public static readonly EntityColumn EstimatedCityRateEntityColumn = new EntityColumn(typeof(TaxRate), "EstimatedCityRate", typeof(decimal));
        public static readonly EntityColumn EstimatedCombinedRateEntityColumn = new EntityColumn(typeof(TaxRate), "EstimatedCombinedRate", typeof(decimal));
        public static readonly EntityColumn FoodTaxEntityColumn = new EntityColumn(typeof(TaxRate), "FoodTax", typeof(decimal));
        public static readonly EntityColumn TobaccoTaxEntityColumn = new EntityColumn(typeof(TaxRate), "TobaccoTax", typeof(decimal));
        public static readonly EntityColumn SupplementalTaxEntityColumn = new EntityColumn(typeof(TaxRate), "SupplementalTax", typeof(decimal));
        public static readonly EntityColumn WholesaleTaxRateEntityColumn = new EntityColumn(typeof(TaxRate), "WholesaleTaxRate", typeof(decimal));
        public static readonly EntityColumn VATRateEntityColumn = new EntityColumn(typeof(TaxRate), "VATRate", typeof(decimal));
        public static readonly EntityColumn AltTaxRateEntityColumn = new EntityColumn(typeof(TaxRate), "AltTaxRate", typeof(decimal));
        public static readonly EntityColumn ShowInTaxSelectionEntityColumn = new EntityColumn(typeof(TaxRate), "ShowInTaxSelection", typeof(bool));
        public static readonly EntityColumn TaxSelectionNameEntityColumn = new EntityColumn(typeof(TaxRate), "TaxSelectionName", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string State { get => GetColumnValue<string>(StateEntityColumn); set => SetColumnValue(StateEntityColumn, value); }
        public virtual string ZipCode { get => GetColumnValue<string>(ZipCodeEntityColumn); set => SetColumnValue(ZipCodeEntityColumn, value); }
        public virtual decimal StateRate { get => GetColumnValue<decimal>(StateRateEntityColumn); set => SetColumnValue(StateRateEntityColumn, value); }
        public virtual string TaxRegionName { get => GetColumnValue<string>(TaxRegionNameEntityColumn); set => SetColumnValue(TaxRegionNameEntityColumn, value); }
        public virtual int RiskLevel { get => GetColumnValue<int>(RiskLevelEntityColumn); set => SetColumnValue(RiskLevelEntityColumn, value); }
        public virtual decimal EstimatedSpecialRate { get => GetColumnValue<decimal>(EstimatedSpecialRateEntityColumn); set => SetColumnValue(EstimatedSpecialRateEntityColumn, value); }
        public virtual decimal EstimatedCountyRate { get => GetColumnValue<decimal>(EstimatedCountyRateEntityColumn); set => SetColumnValue(EstimatedCountyRateEntityColumn, value); }
        public virtual decimal EstimatedCityRate { get => GetColumnValue<decimal>(EstimatedCityRateEntityColumn); set => SetColumnValue(EstimatedCityRateEntityColumn, value); }
        public virtual decimal EstimatedCombinedRate { get => GetColumnValue<decimal>(EstimatedCombinedRateEntityColumn); set => SetColumnValue(EstimatedCombinedRateEntityColumn, value); }
        public virtual decimal FoodTax { get => GetColumnValue<decimal>(FoodTaxEntityColumn); set => SetColumnValue(FoodTaxEntityColumn, value); }
        public virtual decimal TobaccoTax { get => GetColumnValue<decimal>(TobaccoTaxEntityColumn); set => SetColumnValue(TobaccoTaxEntityColumn, value); }
        public virtual decimal SupplementalTax { get => GetColumnValue<decimal>(SupplementalTaxEntityColumn); set => SetColumnValue(SupplementalTaxEntityColumn, value); }
        public virtual decimal WholesaleTaxRate { get => GetColumnValue<decimal>(WholesaleTaxRateEntityColumn); set => SetColumnValue(WholesaleTaxRateEntityColumn, value); }
        public virtual decimal VATRate { get => GetColumnValue<decimal>(VATRateEntityColumn); set => SetColumnValue(VATRateEntityColumn, value); }
        public virtual decimal AltTaxRate { get => GetColumnValue<decimal>(AltTaxRateEntityColumn); set => SetColumnValue(AltTaxRateEntityColumn, value); }
        public virtual bool ShowInTaxSelection { get => GetColumnValue<bool>(ShowInTaxSelectionEntityColumn); set => SetColumnValue(ShowInTaxSelectionEntityColumn, value); }
        public virtual string TaxSelectionName { get => GetColumnValue<string>(TaxSelectionNameEntityColumn); set => SetColumnValue(TaxSelectionNameEntityColumn, value); }
    }

    public partial class TaxRate : TaxRateDataRow
    {
        public TaxRate(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static TaxRate Create(PersistenceManager manager, long companyCode, string state, string zipCode, decimal stateRate, string taxRegionName, decimal estimatedCityRate, decimal estimatedCombinedRate, decimal estimatedCountyRate, decimal estimatedSpecialRate, decimal wholesaleTaxRate, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<TaxRate>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.State = state; e.ZipCode = zipCode; e.StateRate = stateRate; e.TaxRegionName = taxRegionName; e.EstimatedCityRate = estimatedCityRate; e.EstimatedCombinedRate = estimatedCombinedRate; e.EstimatedCountyRate = estimatedCountyRate; e.EstimatedSpecialRate = estimatedSpecialRate; e.WholesaleTaxRate = wholesaleTaxRate; });
        }
    }
}
