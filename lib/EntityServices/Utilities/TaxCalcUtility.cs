/*
 * Works out the tax for one priced line. It looks up the TaxRate row for the company and for the
 * inventory group's state and zip, and copies its component rates into the result. It then applies
 * the taxable flag, the customer's exemption, the food rule and the category rule before
 * multiplying. A missing rate row, a non-taxable line or an exempt customer leaves RecordedTaxRate
 * and Tax at zero, with the rates filled in as far as the code got. Any exception gives null.
 */
using System;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using RT2_5.Models.Utilities;

namespace EntityServices.Utilities
{
    public class TaxCalcInput
    {
        public InvGroupCategoryTaxRuleViewModel CategoryTaxRule { get; set; }
        public long CustomerCode { get; set; }
        public bool IsFarmer { get; set; }
        public bool IsFood { get; set; }
        public bool IsTaxable { get; set; }
        /// <summary>
        /// The amount that is taxed. ExemptUnder is compared against it.
        /// </summary>
        public decimal Price { get; set; }
    }

    public class TaxCalcResult
    {
        public decimal Tax { get; set; }
        /// <summary>
        /// The combined rate actually applied after exemptions; zero when the line is not taxed.
        /// </summary>
        public decimal RecordedTaxRate { get; set; }
        public decimal StateTaxRate { get; set; }
        public decimal CityTaxRate { get; set; }
        public decimal CountyTaxRate { get; set; }
        public decimal SpecialTaxRate { get; set; }
        public decimal FoodTaxRate { get; set; }
        public decimal TobaccoTaxRate { get; set; }
        public decimal SupplementalTaxRate { get; set; }
        public decimal WholesaleTaxRate { get; set; }
        public decimal AltTaxRate { get; set; }
    }

    // The tax of one unit of a line at the store's location rate (company, state and zip of the
    // inventory group), less the customer's and the category rule's exemptions.
    public class TaxCalcUtility
    {
        /// <summary>
        /// A shared instance. The class has no fields, so calls cannot affect one another.
        /// </summary>
        public static TaxCalcUtility Instance { get; } = new TaxCalcUtility();

        /// <summary>
        /// exCoreInfo must carry an InvGroup, or the lookup throws and null is returned. logger is
        /// called without a null check, so it must not be null.
        /// </summary>
        public TaxCalcResult SetTaxBase(TaxCalcInput input, ILoggingService logger, ExCoreInfo exCoreInfo)
        {
            try
            {
                var invGroup = exCoreInfo.InvGroup;
                var pm = invGroup.PersistenceManager;
                var query = new RdbQuery(typeof(TaxRate));
                query.AddClause(TaxRateDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, exCoreInfo.CompanyCode);
                query.AddClause(TaxRateDataRow.StateEntityColumn, EntityQueryOp.EQ, invGroup.State);
                query.AddClause(TaxRateDataRow.ZipCodeEntityColumn, EntityQueryOp.EQ, invGroup.Zip);
                // Takes the first matching row. When there is none, the null entity comes back and
                // is tested on the next line.
                var rate = pm.GetEntity<TaxRate>(query);
                var result = new TaxCalcResult();
                if (rate.IsNullEntity) return result;

                result.StateTaxRate = rate.StateRate;
                result.CityTaxRate = rate.EstimatedCityRate;
                result.CountyTaxRate = rate.EstimatedCountyRate;
                result.SpecialTaxRate = rate.EstimatedSpecialRate;
                result.FoodTaxRate = rate.FoodTax;
                result.TobaccoTaxRate = rate.TobaccoTax;
                result.SupplementalTaxRate = rate.SupplementalTax;
                result.WholesaleTaxRate = rate.WholesaleTaxRate;
                result.AltTaxRate = rate.AltTaxRate;

                var customerQuery = new RdbQuery(typeof(Customer));
                customerQuery.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, input.CustomerCode);
                // Non-taxable lines skip the customer lookup because || stops early. IsTaxExempt
                // is compared with true, so a null flag counts as taxable.
                if (!input.IsTaxable || pm.GetEntity<Customer>(customerQuery).IsTaxExempt == true) return result;

                // For food, the food rate replaces the state rate and all local rates are dropped.
                decimal state = input.IsFood ? result.FoodTaxRate : result.StateTaxRate;
                decimal local = input.IsFood ? decimal.Zero : result.CityTaxRate + result.CountyTaxRate + result.SpecialTaxRate;
                var rule = input.CategoryTaxRule;
                // The rule applies only when its exemption is on, and a farm rule only for
                // farmers. An ExemptUnder of zero means there is no price limit; otherwise the
                // price must not exceed it. For example, an ExemptUnder of 100 exempts a price of
                // 100 but not 100.01.
                if (rule != null && rule.UseExemption && (!rule.IsFarmRule || input.IsFarmer)
                    && (rule.ExemptUnder == decimal.Zero || input.Price <= rule.ExemptUnder))
                {
                    if (rule.ExemptState) state = decimal.Zero;
                    if (rule.ExemptLocal) local = decimal.Zero;
                }

                // Example: state 0.07 plus city 0.01, county 0.0025 and special 0 gives 0.0825, or
                // 0.0725 when ExemptLocal applies.
                result.RecordedTaxRate = state + local;
                // A price of 19.99 at a combined rate of 0.0825 gives 1.649175 before Truncate(2).
                result.Tax = (input.Price * result.RecordedTaxRate).Truncate(2);
                return result;
            }
            catch (Exception ex)
            {
                logger.LogException(ex, exCoreInfo);
                // Failure is signalled by null rather than by a zero result.
                return null;
            }
        }
    }
}
