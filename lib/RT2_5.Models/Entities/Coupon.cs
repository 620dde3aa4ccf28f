// A coupon: a dollar amount or a percentage off, valid between two dates.
using System;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public partial class Coupon
    {
        /// <summary>
        /// Takes one amount for both kinds of coupon. isDollar decides whether it becomes a dollar
        /// amount or a percentage, and employeeId is recorded as the creator.
        /// </summary>
        public static Coupon Create(PersistenceManager manager, long companyCode, string barcode, string name, string couponTerms, int maxApplyPerTransaction,
            string productDescription, bool isDollar, decimal value, string couponImageUrl, DateTime startDate, DateTime endDate, long employeeId,
            decimal maxDiscountAmount, ILoggingService logger, object logging, long? productId, string sku, string skuExtended)
        {
            return EntityFactory.Add<Coupon>(manager, logger, logging, e =>
            {
                e.CompanyCode = companyCode; e.Barcode = barcode; e.Name = name; e.CouponTerms = couponTerms; e.MaxApplyPerTransaction = maxApplyPerTransaction;
                // IsPercent is always set to the opposite of IsDollar, so exactly one of the two
                // flags is true.
                e.ProductDescription = productDescription; e.IsDollar = isDollar; e.IsPercent = !isDollar;
                // Only the chosen field gets the value and the other is zeroed. For example,
                // isDollar true with value 5 gives DollarValue 5 and PercentOff 0, while false
                // with 10 gives PercentOff 10 and DollarValue 0.
                e.DollarValue = isDollar ? value : 0m; e.PercentOff = isDollar ? 0m : value;
                e.CouponImageUrl = couponImageUrl; e.StartDate = startDate; e.EndDate = endDate; e.CreatedBy = employeeId; e.MaxDiscountAmount = maxDiscountAmount; e.ProductId = productId;
                e.Sku = sku; e.SkuExtended = skuExtended;
            });
        }
    }
}
