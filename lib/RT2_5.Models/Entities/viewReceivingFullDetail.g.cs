// Generated entity columns of viewReceivingFullDetail (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewReceivingFullDetailDataRow : Entity
    {
        protected viewReceivingFullDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyNameEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "CompanyName", typeof(string));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "InvGroupId", typeof(long));
        public static readonly EntityColumn ReceivingIdEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "ReceivingId", typeof(long));
        public static readonly EntityColumn ReceiveDateTimeEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "ReceiveDateTime", typeof(DateTime));
        public static readonly EntityColumn IsReversedEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "IsReversed", typeof(bool));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "SkuExtended", typeof(string));
        public static readonly EntityColumn ProductSkuExtendedEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "ProductSkuExtended", typeof(string));
        public static readonly EntityColumn KeyEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Key", typeof(string));
        public static readonly EntityColumn ReceivedQtyEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "ReceivedQty", typeof(int));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "CompanyCode", typeof(long));
        public static readonly EntityColumn ReceivingNumEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "ReceivingNum", typeof(string));
        public static readonly EntityColumn PONumEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "PONum", typeof(string));
        public static readonly EntityColumn InvoiceNumEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "InvoiceNum", typeof(string));
        public static readonly EntityColumn TotalFreightEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "TotalFreight", typeof(decimal));
        public static readonly EntityColumn TotalCostEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "TotalCost", typeof(decimal));
        public static readonly EntityColumn DiscountAmountEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "DiscountAmount", typeof(decimal));
        public static readonly EntityColumn WorkstationNameEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "WorkstationName", typeof(string));
        public static readonly EntityColumn LocationNameEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "LocationName", typeof(string));
        public static readonly EntityColumn InvGroupAddress1EntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "InvGroupAddress1", typeof(string));
        public static readonly EntityColumn InvGroupAddress2EntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "InvGroupAddress2", typeof(string));
        public static readonly EntityColumn InvGroupCityEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "InvGroupCity", typeof(string));
        public static readonly EntityColumn InvGroupStateEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "InvGroupState", typeof(string));
        public static readonly EntityColumn InvGroupZipEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "InvGroupZip", typeof(string));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "ProductId", typeof(long));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Sku", typeof(string));
        public static readonly EntityColumn ProductDescriptionEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "ProductDescription", typeof(string));
        public static readonly EntityColumn ProductDescription2EntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "ProductDescription2", typeof(string));
        public static readonly EntityColumn ProductDescription3EntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "ProductDescription3", typeof(string));
        public static readonly EntityColumn ProductDescription4EntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "ProductDescription4", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Size1", typeof(string));
        public static readonly EntityColumn Size1DescriptionEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Size1Description", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Size2", typeof(string));
        public static readonly EntityColumn Size2DescriptionEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Size2Description", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Color", typeof(string));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Department", typeof(string));
        public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Category", typeof(string));
        public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "SubCategory", typeof(string));
        public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Udf1", typeof(string));
        public static readonly EntityColumn Udf2EntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Udf2", typeof(string));
        public static readonly EntityColumn Udf3EntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Udf3", typeof(string));
        public static readonly EntityColumn Udf4EntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Udf4", typeof(string));
        public static readonly EntityColumn Udf5EntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Udf5", typeof(string));
        public static readonly EntityColumn Udf6EntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Udf6", typeof(string));
        public static readonly EntityColumn AverageCostEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "AverageCost", typeof(decimal));
        public static readonly EntityColumn LastCostEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "LastCost", typeof(decimal));
        public static readonly EntityColumn CatalogPriceEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "CatalogPrice", typeof(decimal));
        public static readonly EntityColumn UnitCostEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "UnitCost", typeof(decimal));
        public static readonly EntityColumn VendorCostEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "VendorCost", typeof(decimal));
        public static readonly EntityColumn ReceivedQtyDisplayEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "ReceivedQtyDisplay", typeof(decimal));
        public static readonly EntityColumn CostExtDisplayEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "CostExtDisplay", typeof(decimal));
        public static readonly EntityColumn PreviousOnHandEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "PreviousOnHand", typeof(decimal));
        public static readonly EntityColumn LocationQuantityEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "LocationQuantity", typeof(decimal));
        public static readonly EntityColumn PreviouslyReceivedEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "PreviouslyReceived", typeof(decimal));
        public static readonly EntityColumn VendorEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Vendor", typeof(string));
        public static readonly EntityColumn VendorAcctNumEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "VendorAcctNum", typeof(string));
        public static readonly EntityColumn VendorAddress1EntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "VendorAddress1", typeof(string));
        public static readonly EntityColumn VendorAddress2EntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "VendorAddress2", typeof(string));
        public static readonly EntityColumn VendorCityEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "VendorCity", typeof(string));
        public static readonly EntityColumn VendorStateEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "VendorState", typeof(string));
        public static readonly EntityColumn VendorZipEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "VendorZip", typeof(string));
        public static readonly EntityColumn VendorPhoneEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "VendorPhone", typeof(string));
        public static readonly EntityColumn VendorPhoneExtEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "VendorPhoneExt", typeof(string));
        public static readonly EntityColumn VendorCellEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "VendorCell", typeof(string));
        public static readonly EntityColumn VendorBillingTermsEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "VendorBillingTerms", typeof(string));
        public static readonly EntityColumn VendorStyleGroupEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "VendorStyleGroup", typeof(string));
        public static readonly EntityColumn CommentEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Comment", typeof(string));
        public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "VendorItemNum", typeof(string));
        public static readonly EntityColumn MfgPartNumEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "MfgPartNum", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string CompanyName { get => GetColumnValue<string>(CompanyNameEntityColumn); set => SetColumnValue(CompanyNameEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long ReceivingId { get => GetColumnValue<long>(ReceivingIdEntityColumn); set => SetColumnValue(ReceivingIdEntityColumn, value); }
        public virtual DateTime ReceiveDateTime { get => GetColumnValue<DateTime>(ReceiveDateTimeEntityColumn); set => SetColumnValue(ReceiveDateTimeEntityColumn, value); }
        public virtual bool IsReversed { get => GetColumnValue<bool>(IsReversedEntityColumn); set => SetColumnValue(IsReversedEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string ProductSkuExtended { get => GetColumnValue<string>(ProductSkuExtendedEntityColumn); set => SetColumnValue(ProductSkuExtendedEntityColumn, value); }
        public virtual string Key { get => GetColumnValue<string>(KeyEntityColumn); set => SetColumnValue(KeyEntityColumn, value); }
        public virtual int ReceivedQty { get => GetColumnValue<int>(ReceivedQtyEntityColumn); set => SetColumnValue(ReceivedQtyEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string ReceivingNum { get => GetColumnValue<string>(ReceivingNumEntityColumn); set => SetColumnValue(ReceivingNumEntityColumn, value); }
        public virtual string PONum { get => GetColumnValue<string>(PONumEntityColumn); set => SetColumnValue(PONumEntityColumn, value); }
        public virtual string InvoiceNum { get => GetColumnValue<string>(InvoiceNumEntityColumn); set => SetColumnValue(InvoiceNumEntityColumn, value); }
        public virtual decimal TotalFreight { get => GetColumnValue<decimal>(TotalFreightEntityColumn); set => SetColumnValue(TotalFreightEntityColumn, value); }
        public virtual decimal TotalCost { get => GetColumnValue<decimal>(TotalCostEntityColumn); set => SetColumnValue(TotalCostEntityColumn, value); }
        public virtual decimal DiscountAmount { get => GetColumnValue<decimal>(DiscountAmountEntityColumn); set => SetColumnValue(DiscountAmountEntityColumn, value); }
        public virtual string WorkstationName { get => GetColumnValue<string>(WorkstationNameEntityColumn); set => SetColumnValue(WorkstationNameEntityColumn, value); }
        public virtual string LocationName { get => GetColumnValue<string>(LocationNameEntityColumn); set => SetColumnValue(LocationNameEntityColumn, value); }
        public virtual string InvGroupAddress1 { get => GetColumnValue<string>(InvGroupAddress1EntityColumn); set => SetColumnValue(InvGroupAddress1EntityColumn, value); }
        public virtual string InvGroupAddress2 { get => GetColumnValue<string>(InvGroupAddress2EntityColumn); set => SetColumnValue(InvGroupAddress2EntityColumn, value); }
        public virtual string InvGroupCity { get => GetColumnValue<string>(InvGroupCityEntityColumn); set => SetColumnValue(InvGroupCityEntityColumn, value); }
        public virtual string InvGroupState { get => GetColumnValue<string>(InvGroupStateEntityColumn); set => SetColumnValue(InvGroupStateEntityColumn, value); }
        public virtual string InvGroupZip { get => GetColumnValue<string>(InvGroupZipEntityColumn); set => SetColumnValue(InvGroupZipEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string ProductDescription { get => GetColumnValue<string>(ProductDescriptionEntityColumn); set => SetColumnValue(ProductDescriptionEntityColumn, value); }
        public virtual string ProductDescription2 { get => GetColumnValue<string>(ProductDescription2EntityColumn); set => SetColumnValue(ProductDescription2EntityColumn, value); }
        public virtual string ProductDescription3 { get => GetColumnValue<string>(ProductDescription3EntityColumn); set => SetColumnValue(ProductDescription3EntityColumn, value); }
        public virtual string ProductDescription4 { get => GetColumnValue<string>(ProductDescription4EntityColumn); set => SetColumnValue(ProductDescription4EntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size1Description { get => GetColumnValue<string>(Size1DescriptionEntityColumn); set => SetColumnValue(Size1DescriptionEntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Size2Description { get => GetColumnValue<string>(Size2DescriptionEntityColumn); set => SetColumnValue(Size2DescriptionEntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual string Category { get => GetColumnValue<string>(CategoryEntityColumn); set => SetColumnValue(CategoryEntityColumn, value); }
        public virtual string SubCategory { get => GetColumnValue<string>(SubCategoryEntityColumn); set => SetColumnValue(SubCategoryEntityColumn, value); }
        public virtual string Udf1 { get => GetColumnValue<string>(Udf1EntityColumn); set => SetColumnValue(Udf1EntityColumn, value); }
        public virtual string Udf2 { get => GetColumnValue<string>(Udf2EntityColumn); set => SetColumnValue(Udf2EntityColumn, value); }
        public virtual string Udf3 { get => GetColumnValue<string>(Udf3EntityColumn); set => SetColumnValue(Udf3EntityColumn, value); }
        public virtual string Udf4 { get => GetColumnValue<string>(Udf4EntityColumn); set => SetColumnValue(Udf4EntityColumn, value); }
        public virtual string Udf5 { get => GetColumnValue<string>(Udf5EntityColumn); set => SetColumnValue(Udf5EntityColumn, value); }
        public virtual string Udf6 { get => GetColumnValue<string>(Udf6EntityColumn); set => SetColumnValue(Udf6EntityColumn, value); }
        public virtual decimal AverageCost { get => GetColumnValue<decimal>(AverageCostEntityColumn); set => SetColumnValue(AverageCostEntityColumn, value); }
        public virtual decimal LastCost { get => GetColumnValue<decimal>(LastCostEntityColumn); set => SetColumnValue(LastCostEntityColumn, value); }
        public virtual decimal CatalogPrice { get => GetColumnValue<decimal>(CatalogPriceEntityColumn); set => SetColumnValue(CatalogPriceEntityColumn, value); }
        public virtual decimal UnitCost { get => GetColumnValue<decimal>(UnitCostEntityColumn); set => SetColumnValue(UnitCostEntityColumn, value); }
        public virtual decimal VendorCost { get => GetColumnValue<decimal>(VendorCostEntityColumn); set => SetColumnValue(VendorCostEntityColumn, value); }
        public virtual decimal ReceivedQtyDisplay { get => GetColumnValue<decimal>(ReceivedQtyDisplayEntityColumn); set => SetColumnValue(ReceivedQtyDisplayEntityColumn, value); }
        public virtual decimal CostExtDisplay { get => GetColumnValue<decimal>(CostExtDisplayEntityColumn); set => SetColumnValue(CostExtDisplayEntityColumn, value); }
        public virtual decimal PreviousOnHand { get => GetColumnValue<decimal>(PreviousOnHandEntityColumn); set => SetColumnValue(PreviousOnHandEntityColumn, value); }
        public virtual decimal LocationQuantity { get => GetColumnValue<decimal>(LocationQuantityEntityColumn); set => SetColumnValue(LocationQuantityEntityColumn, value); }
        public virtual decimal PreviouslyReceived { get => GetColumnValue<decimal>(PreviouslyReceivedEntityColumn); set => SetColumnValue(PreviouslyReceivedEntityColumn, value); }
        public virtual string Vendor { get => GetColumnValue<string>(VendorEntityColumn); set => SetColumnValue(VendorEntityColumn, value); }
        public virtual string VendorAcctNum { get => GetColumnValue<string>(VendorAcctNumEntityColumn); set => SetColumnValue(VendorAcctNumEntityColumn, value); }
        public virtual string VendorAddress1 { get => GetColumnValue<string>(VendorAddress1EntityColumn); set => SetColumnValue(VendorAddress1EntityColumn, value); }
        public virtual string VendorAddress2 { get => GetColumnValue<string>(VendorAddress2EntityColumn); set => SetColumnValue(VendorAddress2EntityColumn, value); }
        public virtual string VendorCity { get => GetColumnValue<string>(VendorCityEntityColumn); set => SetColumnValue(VendorCityEntityColumn, value); }
        public virtual string VendorState { get => GetColumnValue<string>(VendorStateEntityColumn); set => SetColumnValue(VendorStateEntityColumn, value); }
        public virtual string VendorZip { get => GetColumnValue<string>(VendorZipEntityColumn); set => SetColumnValue(VendorZipEntityColumn, value); }
        public virtual string VendorPhone { get => GetColumnValue<string>(VendorPhoneEntityColumn); set => SetColumnValue(VendorPhoneEntityColumn, value); }
        public virtual string VendorPhoneExt { get => GetColumnValue<string>(VendorPhoneExtEntityColumn); set => SetColumnValue(VendorPhoneExtEntityColumn, value); }
        public virtual string VendorCell { get => GetColumnValue<string>(VendorCellEntityColumn); set => SetColumnValue(VendorCellEntityColumn, value); }
        public virtual string VendorBillingTerms { get => GetColumnValue<string>(VendorBillingTermsEntityColumn); set => SetColumnValue(VendorBillingTermsEntityColumn, value); }
        public virtual string VendorStyleGroup { get => GetColumnValue<string>(VendorStyleGroupEntityColumn); set => SetColumnValue(VendorStyleGroupEntityColumn, value); }
        public virtual string Comment { get => GetColumnValue<string>(CommentEntityColumn); set => SetColumnValue(CommentEntityColumn, value); }
        public virtual string VendorItemNum { get => GetColumnValue<string>(VendorItemNumEntityColumn); set => SetColumnValue(VendorItemNumEntityColumn, value); }
        public virtual string MfgPartNum { get => GetColumnValue<string>(MfgPartNumEntityColumn); set => SetColumnValue(MfgPartNumEntityColumn, value); }
    }

    public partial class viewReceivingFullDetail : viewReceivingFullDetailDataRow
    {
        public viewReceivingFullDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
