// Generated entity columns of TransactionDetail (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class TransactionDetailDataRow : Entity
    {
        protected TransactionDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransactionDetail), "Id", typeof(long), true, true);
        public static readonly EntityColumn TaxRateIdEntityColumn = new EntityColumn(typeof(TransactionDetail), "TaxRateId", typeof(long?));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TransactionDetail), "CompanyCode", typeof(long));
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(TransactionDetail), "WorkstationId", typeof(long));
        public static readonly EntityColumn LineItemCustomerCodeEntityColumn = new EntityColumn(typeof(TransactionDetail), "LineItemCustomerCode", typeof(long?));
        public static readonly EntityColumn UnitPriceEntityColumn = new EntityColumn(typeof(TransactionDetail), "UnitPrice", typeof(decimal));
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(TransactionDetail), "Notes", typeof(string));
        public static readonly EntityColumn OrigPriceEntityColumn = new EntityColumn(typeof(TransactionDetail), "OrigPrice", typeof(decimal));
        public static readonly EntityColumn PrimaryVendorEntityColumn = new EntityColumn(typeof(TransactionDetail), "PrimaryVendor", typeof(string));
        public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(TransactionDetail), "Tax", typeof(decimal?));
        public static readonly EntityColumn StateTaxRateEntityColumn = new EntityColumn(typeof(TransactionDetail), "StateTaxRate", typeof(decimal));
        public static readonly EntityColumn CountyTaxRateEntityColumn = new EntityColumn(typeof(TransactionDetail), "CountyTaxRate", typeof(decimal));
        public static readonly EntityColumn AltTaxRateEntityColumn = new EntityColumn(typeof(TransactionDetail), "AltTaxRate", typeof(decimal));
        public static readonly EntityColumn DiscountAmountEntityColumn = new EntityColumn(typeof(TransactionDetail), "DiscountAmount", typeof(decimal));
        public static readonly EntityColumn IsSpecialOrderEntityColumn = new EntityColumn(typeof(TransactionDetail), "IsSpecialOrder", typeof(bool));
        public static readonly EntityColumn UOMQtyEntityColumn = new EntityColumn(typeof(TransactionDetail), "UOMQty", typeof(decimal));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(TransactionDetail), "TransactionId", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(TransactionDetail), "InvGroupId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(TransactionDetail), "ProductId", typeof(long));
        public static readonly EntityColumn IsPriceLevelUsedEntityColumn = new EntityColumn(typeof(TransactionDetail), "IsPriceLevelUsed", typeof(bool));
        public static readonly EntityColumn IsReturnedEntityColumn = new EntityColumn(typeof(TransactionDetail), "IsReturned", typeof(bool));
        public static readonly EntityColumn IsFlashItemEntityColumn = new EntityColumn(typeof(TransactionDetail), "IsFlashItem", typeof(bool));
        public static readonly EntityColumn ManagerOverrideIdEntityColumn = new EntityColumn(typeof(TransactionDetail), "ManagerOverrideId", typeof(long?));
        public static readonly EntityColumn ManualPriceChangeEntityColumn = new EntityColumn(typeof(TransactionDetail), "ManualPriceChange", typeof(bool));
        public static readonly EntityColumn CustomerPriceBookUsedEntityColumn = new EntityColumn(typeof(TransactionDetail), "CustomerPriceBookUsed", typeof(bool));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(TransactionDetail), "Quantity", typeof(decimal));
        public static readonly EntityColumn DiscountReasonEntityColumn = new EntityColumn(typeof(TransactionDetail), "DiscountReason", typeof(string));
        public static readonly EntityColumn DiscPercEntityColumn = new EntityColumn(typeof(TransactionDetail), "DiscPerc", typeof(decimal));
        public static readonly EntityColumn TotalLineItemPriceEntityColumn = new EntityColumn(typeof(TransactionDetail), "TotalLineItemPrice", typeof(decimal));
        public static readonly EntityColumn TobaccoTaxRateEntityColumn = new EntityColumn(typeof(TransactionDetail), "TobaccoTaxRate", typeof(decimal));
        public static readonly EntityColumn SupplementalTaxRateEntityColumn = new EntityColumn(typeof(TransactionDetail), "SupplementalTaxRate", typeof(decimal));
        public static readonly EntityColumn RecordedTaxRateEntityColumn = new EntityColumn(typeof(TransactionDetail), "RecordedTaxRate", typeof(decimal));
        public static readonly EntityColumn UOMUsedEntityColumn = new EntityColumn(typeof(TransactionDetail), "UOMUsed", typeof(bool));
        public static readonly EntityColumn VariablePriceUsedEntityColumn = new EntityColumn(typeof(TransactionDetail), "VariablePriceUsed", typeof(bool));
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(TransactionDetail), "Cost", typeof(decimal));
        public static readonly EntityColumn BundleIdEntityColumn = new EntityColumn(typeof(TransactionDetail), "BundleId", typeof(long?));
        public static readonly EntityColumn BundleGUIDEntityColumn = new EntityColumn(typeof(TransactionDetail), "BundleGUID", typeof(string));
        public static readonly EntityColumn SpiffAmountEntityColumn = new EntityColumn(typeof(TransactionDetail), "SpiffAmount", typeof(decimal));
        public static readonly EntityColumn FlashBarcodeEntityColumn = new EntityColumn(typeof(TransactionDetail), "FlashBarcode", typeof(string));
        public static readonly EntityColumn FlashDepartmentEntityColumn = new EntityColumn(typeof(TransactionDetail), "FlashDepartment", typeof(string));
        public static readonly EntityColumn FlashDescriptionEntityColumn = new EntityColumn(typeof(TransactionDetail), "FlashDescription", typeof(string));
        public static readonly EntityColumn FlashPriceEntityColumn = new EntityColumn(typeof(TransactionDetail), "FlashPrice", typeof(decimal));
        public static readonly EntityColumn FlashIsNonCommissionEntityColumn = new EntityColumn(typeof(TransactionDetail), "FlashIsNonCommission", typeof(bool));
        public static readonly EntityColumn FlashIsNonReturnableEntityColumn = new EntityColumn(typeof(TransactionDetail), "FlashIsNonReturnable", typeof(bool));
        public static readonly EntityColumn FlashSize1EntityColumn = new EntityColumn(typeof(TransactionDetail), "FlashSize1", typeof(string));
        public static readonly EntityColumn FlashSize2EntityColumn = new EntityColumn(typeof(TransactionDetail), "FlashSize2", typeof(string));
        public static readonly EntityColumn FlashColorEntityColumn = new EntityColumn(typeof(TransactionDetail), "FlashColor", typeof(string));
        public static readonly EntityColumn FlashVendorIdEntityColumn = new EntityColumn(typeof(TransactionDetail), "FlashVendorId", typeof(long));
        public static readonly EntityColumn FlashIsTaxableEntityColumn = new EntityColumn(typeof(TransactionDetail), "FlashIsTaxable", typeof(bool));
        public static readonly EntityColumn CityTaxRateEntityColumn = new EntityColumn(typeof(TransactionDetail), "CityTaxRate", typeof(decimal));
        public static readonly EntityColumn SpecialTaxRateEntityColumn = new EntityColumn(typeof(TransactionDetail), "SpecialTaxRate", typeof(decimal));
        public static readonly EntityColumn FoodTaxRateEntityColumn = new EntityColumn(typeof(TransactionDetail), "FoodTaxRate", typeof(decimal));
        public static readonly EntityColumn WholesaleTaxRateEntityColumn = new EntityColumn(typeof(TransactionDetail), "WholesaleTaxRate", typeof(decimal));
        public static readonly EntityColumn IsGiftItemEntityColumn = new EntityColumn(typeof(TransactionDetail), "IsGiftItem", typeof(bool));
        public static readonly EntityColumn PromotionIdEntityColumn = new EntityColumn(typeof(TransactionDetail), "PromotionId", typeof(long?));
        public static readonly EntityColumn CouponIdEntityColumn = new EntityColumn(typeof(TransactionDetail), "CouponId", typeof(long?));
        public static readonly EntityColumn ReturnReasonEntityColumn = new EntityColumn(typeof(TransactionDetail), "ReturnReason", typeof(string));
        public static readonly EntityColumn ReturnTypeIdEntityColumn = new EntityColumn(typeof(TransactionDetail), "ReturnTypeId", typeof(long));
        public static readonly EntityColumn IsArPaymentEntityColumn = new EntityColumn(typeof(TransactionDetail), "IsArPayment", typeof(bool));
        public static readonly EntityColumn CatalogPriceEntityColumn = new EntityColumn(typeof(TransactionDetail), "CatalogPrice", typeof(decimal));
        public static readonly EntityColumn SerialNumberIdEntityColumn = new EntityColumn(typeof(TransactionDetail), "SerialNumberId", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long? TaxRateId { get => GetColumnValue<long?>(TaxRateIdEntityColumn); set => SetColumnValue(TaxRateIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
        public virtual long? LineItemCustomerCode { get => GetColumnValue<long?>(LineItemCustomerCodeEntityColumn); set => SetColumnValue(LineItemCustomerCodeEntityColumn, value); }
        public virtual decimal UnitPrice { get => GetColumnValue<decimal>(UnitPriceEntityColumn); set => SetColumnValue(UnitPriceEntityColumn, value); }
        public virtual string Notes { get => GetColumnValue<string>(NotesEntityColumn); set => SetColumnValue(NotesEntityColumn, value); }
        public virtual decimal OrigPrice { get => GetColumnValue<decimal>(OrigPriceEntityColumn); set => SetColumnValue(OrigPriceEntityColumn, value); }
        public virtual string PrimaryVendor { get => GetColumnValue<string>(PrimaryVendorEntityColumn); set => SetColumnValue(PrimaryVendorEntityColumn, value); }
        public virtual decimal? Tax { get => GetColumnValue<decimal?>(TaxEntityColumn); set => SetColumnValue(TaxEntityColumn, value); }
        public virtual decimal StateTaxRate { get => GetColumnValue<decimal>(StateTaxRateEntityColumn); set => SetColumnValue(StateTaxRateEntityColumn, value); }
        public virtual decimal CountyTaxRate { get => GetColumnValue<decimal>(CountyTaxRateEntityColumn); set => SetColumnValue(CountyTaxRateEntityColumn, value); }
        public virtual decimal AltTaxRate { get => GetColumnValue<decimal>(AltTaxRateEntityColumn); set => SetColumnValue(AltTaxRateEntityColumn, value); }
        public virtual decimal DiscountAmount { get => GetColumnValue<decimal>(DiscountAmountEntityColumn); set => SetColumnValue(DiscountAmountEntityColumn, value); }
        public virtual bool IsSpecialOrder { get => GetColumnValue<bool>(IsSpecialOrderEntityColumn); set => SetColumnValue(IsSpecialOrderEntityColumn, value); }
        public virtual decimal UOMQty { get => GetColumnValue<decimal>(UOMQtyEntityColumn); set => SetColumnValue(UOMQtyEntityColumn, value); }
        public virtual long TransactionId { get => GetColumnValue<long>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual bool IsPriceLevelUsed { get => GetColumnValue<bool>(IsPriceLevelUsedEntityColumn); set => SetColumnValue(IsPriceLevelUsedEntityColumn, value); }
        public virtual bool IsReturned { get => GetColumnValue<bool>(IsReturnedEntityColumn); set => SetColumnValue(IsReturnedEntityColumn, value); }
        public virtual bool IsFlashItem { get => GetColumnValue<bool>(IsFlashItemEntityColumn); set => SetColumnValue(IsFlashItemEntityColumn, value); }
        public virtual long? ManagerOverrideId { get => GetColumnValue<long?>(ManagerOverrideIdEntityColumn); set => SetColumnValue(ManagerOverrideIdEntityColumn, value); }
        public virtual bool ManualPriceChange { get => GetColumnValue<bool>(ManualPriceChangeEntityColumn); set => SetColumnValue(ManualPriceChangeEntityColumn, value); }
        public virtual bool CustomerPriceBookUsed { get => GetColumnValue<bool>(CustomerPriceBookUsedEntityColumn); set => SetColumnValue(CustomerPriceBookUsedEntityColumn, value); }
        public virtual decimal Quantity { get => GetColumnValue<decimal>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual string DiscountReason { get => GetColumnValue<string>(DiscountReasonEntityColumn); set => SetColumnValue(DiscountReasonEntityColumn, value); }
        public virtual decimal DiscPerc { get => GetColumnValue<decimal>(DiscPercEntityColumn); set => SetColumnValue(DiscPercEntityColumn, value); }
        public virtual decimal TotalLineItemPrice { get => GetColumnValue<decimal>(TotalLineItemPriceEntityColumn); set => SetColumnValue(TotalLineItemPriceEntityColumn, value); }
        public virtual decimal TobaccoTaxRate { get => GetColumnValue<decimal>(TobaccoTaxRateEntityColumn); set => SetColumnValue(TobaccoTaxRateEntityColumn, value); }
        public virtual decimal SupplementalTaxRate { get => GetColumnValue<decimal>(SupplementalTaxRateEntityColumn); set => SetColumnValue(SupplementalTaxRateEntityColumn, value); }
        public virtual decimal RecordedTaxRate { get => GetColumnValue<decimal>(RecordedTaxRateEntityColumn); set => SetColumnValue(RecordedTaxRateEntityColumn, value); }
        public virtual bool UOMUsed { get => GetColumnValue<bool>(UOMUsedEntityColumn); set => SetColumnValue(UOMUsedEntityColumn, value); }
        public virtual bool VariablePriceUsed { get => GetColumnValue<bool>(VariablePriceUsedEntityColumn); set => SetColumnValue(VariablePriceUsedEntityColumn, value); }
        public virtual decimal Cost { get => GetColumnValue<decimal>(CostEntityColumn); set => SetColumnValue(CostEntityColumn, value); }
        public virtual long? BundleId { get => GetColumnValue<long?>(BundleIdEntityColumn); set => SetColumnValue(BundleIdEntityColumn, value); }
        public virtual string BundleGUID { get => GetColumnValue<string>(BundleGUIDEntityColumn); set => SetColumnValue(BundleGUIDEntityColumn, value); }
        public virtual decimal SpiffAmount { get => GetColumnValue<decimal>(SpiffAmountEntityColumn); set => SetColumnValue(SpiffAmountEntityColumn, value); }
        public virtual string FlashBarcode { get => GetColumnValue<string>(FlashBarcodeEntityColumn); set => SetColumnValue(FlashBarcodeEntityColumn, value); }
        public virtual string FlashDepartment { get => GetColumnValue<string>(FlashDepartmentEntityColumn); set => SetColumnValue(FlashDepartmentEntityColumn, value); }
        public virtual string FlashDescription { get => GetColumnValue<string>(FlashDescriptionEntityColumn); set => SetColumnValue(FlashDescriptionEntityColumn, value); }
        public virtual decimal FlashPrice { get => GetColumnValue<decimal>(FlashPriceEntityColumn); set => SetColumnValue(FlashPriceEntityColumn, value); }
        public virtual bool FlashIsNonCommission { get => GetColumnValue<bool>(FlashIsNonCommissionEntityColumn); set => SetColumnValue(FlashIsNonCommissionEntityColumn, value); }
        public virtual bool FlashIsNonReturnable { get => GetColumnValue<bool>(FlashIsNonReturnableEntityColumn); set => SetColumnValue(FlashIsNonReturnableEntityColumn, value); }
        public virtual string FlashSize1 { get => GetColumnValue<string>(FlashSize1EntityColumn); set => SetColumnValue(FlashSize1EntityColumn, value); }
        public virtual string FlashSize2 { get => GetColumnValue<string>(FlashSize2EntityColumn); set => SetColumnValue(FlashSize2EntityColumn, value); }
        public virtual string FlashColor { get => GetColumnValue<string>(FlashColorEntityColumn); set => SetColumnValue(FlashColorEntityColumn, value); }
        public virtual long FlashVendorId { get => GetColumnValue<long>(FlashVendorIdEntityColumn); set => SetColumnValue(FlashVendorIdEntityColumn, value); }
        public virtual bool FlashIsTaxable { get => GetColumnValue<bool>(FlashIsTaxableEntityColumn); set => SetColumnValue(FlashIsTaxableEntityColumn, value); }
        public virtual decimal CityTaxRate { get => GetColumnValue<decimal>(CityTaxRateEntityColumn); set => SetColumnValue(CityTaxRateEntityColumn, value); }
        public virtual decimal SpecialTaxRate { get => GetColumnValue<decimal>(SpecialTaxRateEntityColumn); set => SetColumnValue(SpecialTaxRateEntityColumn, value); }
        public virtual decimal FoodTaxRate { get => GetColumnValue<decimal>(FoodTaxRateEntityColumn); set => SetColumnValue(FoodTaxRateEntityColumn, value); }
        public virtual decimal WholesaleTaxRate { get => GetColumnValue<decimal>(WholesaleTaxRateEntityColumn); set => SetColumnValue(WholesaleTaxRateEntityColumn, value); }
        public virtual bool IsGiftItem { get => GetColumnValue<bool>(IsGiftItemEntityColumn); set => SetColumnValue(IsGiftItemEntityColumn, value); }
        public virtual long? PromotionId { get => GetColumnValue<long?>(PromotionIdEntityColumn); set => SetColumnValue(PromotionIdEntityColumn, value); }
        public virtual long? CouponId { get => GetColumnValue<long?>(CouponIdEntityColumn); set => SetColumnValue(CouponIdEntityColumn, value); }
        public virtual string ReturnReason { get => GetColumnValue<string>(ReturnReasonEntityColumn); set => SetColumnValue(ReturnReasonEntityColumn, value); }
        public virtual long ReturnTypeId { get => GetColumnValue<long>(ReturnTypeIdEntityColumn); set => SetColumnValue(ReturnTypeIdEntityColumn, value); }
        public virtual bool IsArPayment { get => GetColumnValue<bool>(IsArPaymentEntityColumn); set => SetColumnValue(IsArPaymentEntityColumn, value); }
        public virtual decimal CatalogPrice { get => GetColumnValue<decimal>(CatalogPriceEntityColumn); set => SetColumnValue(CatalogPriceEntityColumn, value); }
        public virtual long? SerialNumberId { get => GetColumnValue<long?>(SerialNumberIdEntityColumn); set => SetColumnValue(SerialNumberIdEntityColumn, value); }
        public TaxRate TaxRate { get => GetParent<TaxRate>(EntityRelations.TaxRate_TransactionDetail); set => SetColumnValue(TaxRateIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public Customer Customer => GetParent<Customer>(EntityRelations.Customer_TransactionDetail);
        public SerialNumber SerialNumber { get => GetParent<SerialNumber>(EntityRelations.SerialNumber_TransactionDetail); set => SetColumnValue(SerialNumberIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public EntityList<TransactionCommission> TransactionCommissions => GetChildren<TransactionCommission>(EntityRelations.TransactionDetail_TransactionCommission);
        public Transaction Transaction { get => GetParent<Transaction>(EntityRelations.Transaction_TransactionDetail); set => SetColumnValue(TransactionIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
    }

    public partial class TransactionDetail : TransactionDetailDataRow
    {
        public TransactionDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static TransactionDetail Create(PersistenceManager manager, long companyCode, long invGroupId, long transactionId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<TransactionDetail>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.InvGroupId = invGroupId; e.TransactionId = transactionId; });
        }
        public static TransactionDetail Create(PersistenceManager manager, long companyCode, long invGroupId, long transactionId, decimal recordedTaxRate, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<TransactionDetail>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.InvGroupId = invGroupId; e.TransactionId = transactionId; e.RecordedTaxRate = recordedTaxRate; });
        }
        public static TransactionDetail Create(PersistenceManager manager, long companyCode, long invGroupId, long transactionId, decimal quantity, decimal unitPrice, decimal origPrice, decimal discountAmount, decimal tax, decimal totalLineItemPrice, decimal cost, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<TransactionDetail>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.InvGroupId = invGroupId; e.TransactionId = transactionId; e.Quantity = quantity; e.UnitPrice = unitPrice; e.OrigPrice = origPrice; e.DiscountAmount = discountAmount; e.Tax = tax; e.TotalLineItemPrice = totalLineItemPrice; e.Cost = cost; });
        }
    }
}
