// Generated entity columns of Coupon (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class CouponDataRow : Entity
    {
        protected CouponDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Coupon), "Id", typeof(long), true, true);
        public static readonly EntityColumn IsDollarEntityColumn = new EntityColumn(typeof(Coupon), "IsDollar", typeof(bool));
        public static readonly EntityColumn IsPercentEntityColumn = new EntityColumn(typeof(Coupon), "IsPercent", typeof(bool));
        public static readonly EntityColumn IsActiveEntityColumn = new EntityColumn(typeof(Coupon), "IsActive", typeof(bool));
        public static readonly EntityColumn IsWholeReceiptCouponEntityColumn = new EntityColumn(typeof(Coupon), "IsWholeReceiptCoupon", typeof(bool));
        public static readonly EntityColumn IsDeptartmentCouponEntityColumn = new EntityColumn(typeof(Coupon), "IsDeptartmentCoupon", typeof(bool));
        public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(Coupon), "Barcode", typeof(string));
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(Coupon), "DepartmentCode", typeof(long?));
        public static readonly EntityColumn IsCategoryCouponEntityColumn = new EntityColumn(typeof(Coupon), "IsCategoryCoupon", typeof(bool));
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(Coupon), "CategoryCode", typeof(long?));
        public static readonly EntityColumn MaxDiscountAmountEntityColumn = new EntityColumn(typeof(Coupon), "MaxDiscountAmount", typeof(decimal));
        public static readonly EntityColumn MaxApplyPerTransactionEntityColumn = new EntityColumn(typeof(Coupon), "MaxApplyPerTransaction", typeof(int));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(Coupon), "Name", typeof(string));
        public static readonly EntityColumn CouponTermsEntityColumn = new EntityColumn(typeof(Coupon), "CouponTerms", typeof(string));
        public static readonly EntityColumn DollarValueEntityColumn = new EntityColumn(typeof(Coupon), "DollarValue", typeof(decimal));
        public static readonly EntityColumn PercentOffEntityColumn = new EntityColumn(typeof(Coupon), "PercentOff", typeof(decimal));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(Coupon), "SkuExtended", typeof(string));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(Coupon), "ProductId", typeof(long?));
        public static readonly EntityColumn ProductDescriptionEntityColumn = new EntityColumn(typeof(Coupon), "ProductDescription", typeof(string));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(Coupon), "Sku", typeof(string));
        public static readonly EntityColumn IsStyleCouponEntityColumn = new EntityColumn(typeof(Coupon), "IsStyleCoupon", typeof(bool));
        public static readonly EntityColumn CouponImageUrlEntityColumn = new EntityColumn(typeof(Coupon), "CouponImageUrl", typeof(string));
        public static readonly EntityColumn StartDateEntityColumn = new EntityColumn(typeof(Coupon), "StartDate", typeof(DateTime));
        public static readonly EntityColumn EndDateEntityColumn = new EntityColumn(typeof(Coupon), "EndDate", typeof(DateTime));
        public static readonly EntityColumn ModifiedByEntityColumn = new EntityColumn(typeof(Coupon), "ModifiedBy", typeof(long));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(Coupon), "CreatedBy", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Coupon), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool IsDollar { get => GetColumnValue<bool>(IsDollarEntityColumn); set => SetColumnValue(IsDollarEntityColumn, value); }
        public virtual bool IsPercent { get => GetColumnValue<bool>(IsPercentEntityColumn); set => SetColumnValue(IsPercentEntityColumn, value); }
        public virtual bool IsActive { get => GetColumnValue<bool>(IsActiveEntityColumn); set => SetColumnValue(IsActiveEntityColumn, value); }
        public virtual bool IsWholeReceiptCoupon { get => GetColumnValue<bool>(IsWholeReceiptCouponEntityColumn); set => SetColumnValue(IsWholeReceiptCouponEntityColumn, value); }
        public virtual bool IsDeptartmentCoupon { get => GetColumnValue<bool>(IsDeptartmentCouponEntityColumn); set => SetColumnValue(IsDeptartmentCouponEntityColumn, value); }
        public virtual string Barcode { get => GetColumnValue<string>(BarcodeEntityColumn); set => SetColumnValue(BarcodeEntityColumn, value); }
        public virtual long? DepartmentCode { get => GetColumnValue<long?>(DepartmentCodeEntityColumn); set => SetColumnValue(DepartmentCodeEntityColumn, value); }
        public virtual bool IsCategoryCoupon { get => GetColumnValue<bool>(IsCategoryCouponEntityColumn); set => SetColumnValue(IsCategoryCouponEntityColumn, value); }
        public virtual long? CategoryCode { get => GetColumnValue<long?>(CategoryCodeEntityColumn); set => SetColumnValue(CategoryCodeEntityColumn, value); }
        public virtual decimal MaxDiscountAmount { get => GetColumnValue<decimal>(MaxDiscountAmountEntityColumn); set => SetColumnValue(MaxDiscountAmountEntityColumn, value); }
        public virtual int MaxApplyPerTransaction { get => GetColumnValue<int>(MaxApplyPerTransactionEntityColumn); set => SetColumnValue(MaxApplyPerTransactionEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public virtual string CouponTerms { get => GetColumnValue<string>(CouponTermsEntityColumn); set => SetColumnValue(CouponTermsEntityColumn, value); }
        public virtual decimal DollarValue { get => GetColumnValue<decimal>(DollarValueEntityColumn); set => SetColumnValue(DollarValueEntityColumn, value); }
        public virtual decimal PercentOff { get => GetColumnValue<decimal>(PercentOffEntityColumn); set => SetColumnValue(PercentOffEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual long? ProductId { get => GetColumnValue<long?>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string ProductDescription { get => GetColumnValue<string>(ProductDescriptionEntityColumn); set => SetColumnValue(ProductDescriptionEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual bool IsStyleCoupon { get => GetColumnValue<bool>(IsStyleCouponEntityColumn); set => SetColumnValue(IsStyleCouponEntityColumn, value); }
        public virtual string CouponImageUrl { get => GetColumnValue<string>(CouponImageUrlEntityColumn); set => SetColumnValue(CouponImageUrlEntityColumn, value); }
        public virtual DateTime StartDate { get => GetColumnValue<DateTime>(StartDateEntityColumn); set => SetColumnValue(StartDateEntityColumn, value); }
        public virtual DateTime EndDate { get => GetColumnValue<DateTime>(EndDateEntityColumn); set => SetColumnValue(EndDateEntityColumn, value); }
        public virtual long ModifiedBy { get => GetColumnValue<long>(ModifiedByEntityColumn); set => SetColumnValue(ModifiedByEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class Coupon : CouponDataRow
    {
        public Coupon(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
