// Generated entity columns of viewProductSales (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductSalesDataRow : Entity
    {
        protected viewProductSalesDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductSales), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewProductSales), "CompanyCode", typeof(long));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(viewProductSales), "TransactionId", typeof(long));
        public static readonly EntityColumn TransactionNumberEntityColumn = new EntityColumn(typeof(viewProductSales), "TransactionNumber", typeof(string));
        public static readonly EntityColumn TransactionStatusEntityColumn = new EntityColumn(typeof(viewProductSales), "TransactionStatus", typeof(string));
        public static readonly EntityColumn TransactionTypeEntityColumn = new EntityColumn(typeof(viewProductSales), "TransactionType", typeof(string));
        public static readonly EntityColumn EndDateEntityColumn = new EntityColumn(typeof(viewProductSales), "EndDate", typeof(DateTime));
        public static readonly EntityColumn TransactionAgeEntityColumn = new EntityColumn(typeof(viewProductSales), "TransactionAge", typeof(int));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewProductSales), "InvGroupId", typeof(long));
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(viewProductSales), "DisplayName", typeof(string));
        public static readonly EntityColumn StoreAddress1EntityColumn = new EntityColumn(typeof(viewProductSales), "StoreAddress1", typeof(string));
        public static readonly EntityColumn StoreAddress2EntityColumn = new EntityColumn(typeof(viewProductSales), "StoreAddress2", typeof(string));
        public static readonly EntityColumn StoreCityEntityColumn = new EntityColumn(typeof(viewProductSales), "StoreCity", typeof(string));
        public static readonly EntityColumn StoreStateEntityColumn = new EntityColumn(typeof(viewProductSales), "StoreState", typeof(string));
        public static readonly EntityColumn StoreZipEntityColumn = new EntityColumn(typeof(viewProductSales), "StoreZip", typeof(string));
        public static readonly EntityColumn WorkstationNameEntityColumn = new EntityColumn(typeof(viewProductSales), "WorkstationName", typeof(string));
        public static readonly EntityColumn CashierEntityColumn = new EntityColumn(typeof(viewProductSales), "Cashier", typeof(string));
        public static readonly EntityColumn EmpFirstNameEntityColumn = new EntityColumn(typeof(viewProductSales), "EmpFirstName", typeof(string));
        public static readonly EntityColumn EmpLastNameEntityColumn = new EntityColumn(typeof(viewProductSales), "EmpLastName", typeof(string));
        public static readonly EntityColumn EmpUsernameEntityColumn = new EntityColumn(typeof(viewProductSales), "EmpUsername", typeof(string));
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(viewProductSales), "CustomerCode", typeof(long?));
        public static readonly EntityColumn CustIdEntityColumn = new EntityColumn(typeof(viewProductSales), "CustId", typeof(string));
        public static readonly EntityColumn CustFirstNameEntityColumn = new EntityColumn(typeof(viewProductSales), "CustFirstName", typeof(string));
        public static readonly EntityColumn CustLastNameEntityColumn = new EntityColumn(typeof(viewProductSales), "CustLastName", typeof(string));
        public static readonly EntityColumn CustFullNameEntityColumn = new EntityColumn(typeof(viewProductSales), "CustFullName", typeof(string));
        public static readonly EntityColumn CustomerCompanyEntityColumn = new EntityColumn(typeof(viewProductSales), "CustomerCompany", typeof(string));
        public static readonly EntityColumn CustEmailEntityColumn = new EntityColumn(typeof(viewProductSales), "CustEmail", typeof(string));
        public static readonly EntityColumn CustPhoneEntityColumn = new EntityColumn(typeof(viewProductSales), "CustPhone", typeof(string));
        public static readonly EntityColumn CustMobileEntityColumn = new EntityColumn(typeof(viewProductSales), "CustMobile", typeof(string));
        public static readonly EntityColumn CustFaxEntityColumn = new EntityColumn(typeof(viewProductSales), "CustFax", typeof(string));
        public static readonly EntityColumn CustAddress1EntityColumn = new EntityColumn(typeof(viewProductSales), "CustAddress1", typeof(string));
        public static readonly EntityColumn CustAddress2EntityColumn = new EntityColumn(typeof(viewProductSales), "CustAddress2", typeof(string));
        public static readonly EntityColumn CustCityEntityColumn = new EntityColumn(typeof(viewProductSales), "CustCity", typeof(string));
        public static readonly EntityColumn CustStateEntityColumn = new EntityColumn(typeof(viewProductSales), "CustState", typeof(string));
        public static readonly EntityColumn CustZipEntityColumn = new EntityColumn(typeof(viewProductSales), "CustZip", typeof(string));
        public static readonly EntityColumn CustCountryEntityColumn = new EntityColumn(typeof(viewProductSales), "CustCountry", typeof(string));
        public static readonly EntityColumn CustCityStateZipEntityColumn = new EntityColumn(typeof(viewProductSales), "CustCityStateZip", typeof(string));
        public static readonly EntityColumn CustTaxExemptEntityColumn = new EntityColumn(typeof(viewProductSales), "CustTaxExempt", typeof(bool));
        public static readonly EntityColumn CustomerStoreCreditEntityColumn = new EntityColumn(typeof(viewProductSales), "CustomerStoreCredit", typeof(decimal));
        public static readonly EntityColumn CustomerCreateDateEntityColumn = new EntityColumn(typeof(viewProductSales), "CustomerCreateDate", typeof(DateTime?));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewProductSales), "ProductId", typeof(long));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewProductSales), "Sku", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewProductSales), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewProductSales), "Description", typeof(string));
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(viewProductSales), "Description2", typeof(string));
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(viewProductSales), "Description3", typeof(string));
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(viewProductSales), "Description4", typeof(string));
        public static readonly EntityColumn StyleDescriptionEntityColumn = new EntityColumn(typeof(viewProductSales), "StyleDescription", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewProductSales), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewProductSales), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewProductSales), "Color", typeof(string));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(viewProductSales), "Department", typeof(string));
        public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(viewProductSales), "Category", typeof(string));
        public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(viewProductSales), "SubCategory", typeof(string));
        public static readonly EntityColumn BrandEntityColumn = new EntityColumn(typeof(viewProductSales), "Brand", typeof(string));
        public static readonly EntityColumn PrimaryVendorEntityColumn = new EntityColumn(typeof(viewProductSales), "PrimaryVendor", typeof(string));
        public static readonly EntityColumn PrimaryVendorItemNumEntityColumn = new EntityColumn(typeof(viewProductSales), "PrimaryVendorItemNum", typeof(string));
        public static readonly EntityColumn MfgPartNumEntityColumn = new EntityColumn(typeof(viewProductSales), "MfgPartNum", typeof(string));
        public static readonly EntityColumn ProductStatusNameEntityColumn = new EntityColumn(typeof(viewProductSales), "ProductStatusName", typeof(string));
        public static readonly EntityColumn ProductUdf1EntityColumn = new EntityColumn(typeof(viewProductSales), "ProductUdf1", typeof(string));
        public static readonly EntityColumn ProductUdf2EntityColumn = new EntityColumn(typeof(viewProductSales), "ProductUdf2", typeof(string));
        public static readonly EntityColumn ProductUdf3EntityColumn = new EntityColumn(typeof(viewProductSales), "ProductUdf3", typeof(string));
        public static readonly EntityColumn ProductUdf4EntityColumn = new EntityColumn(typeof(viewProductSales), "ProductUdf4", typeof(string));
        public static readonly EntityColumn ProductUdf5EntityColumn = new EntityColumn(typeof(viewProductSales), "ProductUdf5", typeof(string));
        public static readonly EntityColumn ProductUdf6EntityColumn = new EntityColumn(typeof(viewProductSales), "ProductUdf6", typeof(string));
        public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(viewProductSales), "IsTaxable", typeof(bool));
        public static readonly EntityColumn MsrpEntityColumn = new EntityColumn(typeof(viewProductSales), "Msrp", typeof(decimal));
        public static readonly EntityColumn LastCostEntityColumn = new EntityColumn(typeof(viewProductSales), "LastCost", typeof(decimal));
        public static readonly EntityColumn LastRcvdEntityColumn = new EntityColumn(typeof(viewProductSales), "LastRcvd", typeof(DateTime?));
        public static readonly EntityColumn LastSoldEntityColumn = new EntityColumn(typeof(viewProductSales), "LastSold", typeof(DateTime?));
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(viewProductSales), "Notes", typeof(string));
        public static readonly EntityColumn ReturnReasonEntityColumn = new EntityColumn(typeof(viewProductSales), "ReturnReason", typeof(string));
        public static readonly EntityColumn ReturnTypeEntityColumn = new EntityColumn(typeof(viewProductSales), "ReturnType", typeof(string));
        public static readonly EntityColumn PromotionNameEntityColumn = new EntityColumn(typeof(viewProductSales), "PromotionName", typeof(string));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(viewProductSales), "Quantity", typeof(decimal));
        public static readonly EntityColumn SoldQtyEntityColumn = new EntityColumn(typeof(viewProductSales), "SoldQty", typeof(decimal));
        public static readonly EntityColumn UnitPriceEntityColumn = new EntityColumn(typeof(viewProductSales), "UnitPrice", typeof(decimal));
        public static readonly EntityColumn OrigPriceEntityColumn = new EntityColumn(typeof(viewProductSales), "OrigPrice", typeof(decimal));
        public static readonly EntityColumn ExtUnitPriceEntityColumn = new EntityColumn(typeof(viewProductSales), "ExtUnitPrice", typeof(decimal));
        public static readonly EntityColumn ExtOrigPriceEntityColumn = new EntityColumn(typeof(viewProductSales), "ExtOrigPrice", typeof(decimal));
        public static readonly EntityColumn LineOrigPriceEntityColumn = new EntityColumn(typeof(viewProductSales), "LineOrigPrice", typeof(decimal));
        public static readonly EntityColumn DiscountAmountEntityColumn = new EntityColumn(typeof(viewProductSales), "DiscountAmount", typeof(decimal));
        public static readonly EntityColumn AverageDiscountAmountEntityColumn = new EntityColumn(typeof(viewProductSales), "AverageDiscountAmount", typeof(decimal));
        public static readonly EntityColumn TotalLineItemPriceEntityColumn = new EntityColumn(typeof(viewProductSales), "TotalLineItemPrice", typeof(decimal));
        public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(viewProductSales), "Tax", typeof(decimal));
        public static readonly EntityColumn EffectiveTaxEntityColumn = new EntityColumn(typeof(viewProductSales), "EffectiveTax", typeof(decimal));
        public static readonly EntityColumn TotalWithTaxEntityColumn = new EntityColumn(typeof(viewProductSales), "TotalWithTax", typeof(decimal));
        public static readonly EntityColumn StateTaxAmountEntityColumn = new EntityColumn(typeof(viewProductSales), "StateTaxAmount", typeof(decimal));
        public static readonly EntityColumn CountyTaxAmountEntityColumn = new EntityColumn(typeof(viewProductSales), "CountyTaxAmount", typeof(decimal));
        public static readonly EntityColumn CityTaxAmountEntityColumn = new EntityColumn(typeof(viewProductSales), "CityTaxAmount", typeof(decimal));
        public static readonly EntityColumn SpecialTaxAmountEntityColumn = new EntityColumn(typeof(viewProductSales), "SpecialTaxAmount", typeof(decimal));
        public static readonly EntityColumn FoodTaxAmountEntityColumn = new EntityColumn(typeof(viewProductSales), "FoodTaxAmount", typeof(decimal));
        public static readonly EntityColumn TobaccoTaxAmountEntityColumn = new EntityColumn(typeof(viewProductSales), "TobaccoTaxAmount", typeof(decimal));
        public static readonly EntityColumn WholesaleTaxAmountEntityColumn = new EntityColumn(typeof(viewProductSales), "WholesaleTaxAmount", typeof(decimal));
        public static readonly EntityColumn UnitCostEntityColumn = new EntityColumn(typeof(viewProductSales), "UnitCost", typeof(decimal));
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(viewProductSales), "Cost", typeof(decimal));
        public static readonly EntityColumn EffectiveCostEntityColumn = new EntityColumn(typeof(viewProductSales), "EffectiveCost", typeof(decimal));
        public static readonly EntityColumn MarginEntityColumn = new EntityColumn(typeof(viewProductSales), "Margin", typeof(decimal));
        public static readonly EntityColumn LineItemMarginEntityColumn = new EntityColumn(typeof(viewProductSales), "LineItemMargin", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long TransactionId { get => GetColumnValue<long>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual string TransactionNumber { get => GetColumnValue<string>(TransactionNumberEntityColumn); set => SetColumnValue(TransactionNumberEntityColumn, value); }
        public virtual string TransactionStatus { get => GetColumnValue<string>(TransactionStatusEntityColumn); set => SetColumnValue(TransactionStatusEntityColumn, value); }
        public virtual string TransactionType { get => GetColumnValue<string>(TransactionTypeEntityColumn); set => SetColumnValue(TransactionTypeEntityColumn, value); }
        public virtual DateTime EndDate { get => GetColumnValue<DateTime>(EndDateEntityColumn); set => SetColumnValue(EndDateEntityColumn, value); }
        public virtual int TransactionAge { get => GetColumnValue<int>(TransactionAgeEntityColumn); set => SetColumnValue(TransactionAgeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string DisplayName { get => GetColumnValue<string>(DisplayNameEntityColumn); set => SetColumnValue(DisplayNameEntityColumn, value); }
        public virtual string StoreAddress1 { get => GetColumnValue<string>(StoreAddress1EntityColumn); set => SetColumnValue(StoreAddress1EntityColumn, value); }
        public virtual string StoreAddress2 { get => GetColumnValue<string>(StoreAddress2EntityColumn); set => SetColumnValue(StoreAddress2EntityColumn, value); }
        public virtual string StoreCity { get => GetColumnValue<string>(StoreCityEntityColumn); set => SetColumnValue(StoreCityEntityColumn, value); }
        public virtual string StoreState { get => GetColumnValue<string>(StoreStateEntityColumn); set => SetColumnValue(StoreStateEntityColumn, value); }
        public virtual string StoreZip { get => GetColumnValue<string>(StoreZipEntityColumn); set => SetColumnValue(StoreZipEntityColumn, value); }
        public virtual string WorkstationName { get => GetColumnValue<string>(WorkstationNameEntityColumn); set => SetColumnValue(WorkstationNameEntityColumn, value); }
        public virtual string Cashier { get => GetColumnValue<string>(CashierEntityColumn); set => SetColumnValue(CashierEntityColumn, value); }
        public virtual string EmpFirstName { get => GetColumnValue<string>(EmpFirstNameEntityColumn); set => SetColumnValue(EmpFirstNameEntityColumn, value); }
        public virtual string EmpLastName { get => GetColumnValue<string>(EmpLastNameEntityColumn); set => SetColumnValue(EmpLastNameEntityColumn, value); }
        public virtual string EmpUsername { get => GetColumnValue<string>(EmpUsernameEntityColumn); set => SetColumnValue(EmpUsernameEntityColumn, value); }
        public virtual long? CustomerCode { get => GetColumnValue<long?>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual string CustId { get => GetColumnValue<string>(CustIdEntityColumn); set => SetColumnValue(CustIdEntityColumn, value); }
        public virtual string CustFirstName { get => GetColumnValue<string>(CustFirstNameEntityColumn); set => SetColumnValue(CustFirstNameEntityColumn, value); }
        public virtual string CustLastName { get => GetColumnValue<string>(CustLastNameEntityColumn); set => SetColumnValue(CustLastNameEntityColumn, value); }
        public virtual string CustFullName { get => GetColumnValue<string>(CustFullNameEntityColumn); set => SetColumnValue(CustFullNameEntityColumn, value); }
        public virtual string CustomerCompany { get => GetColumnValue<string>(CustomerCompanyEntityColumn); set => SetColumnValue(CustomerCompanyEntityColumn, value); }
        public virtual string CustEmail { get => GetColumnValue<string>(CustEmailEntityColumn); set => SetColumnValue(CustEmailEntityColumn, value); }
        public virtual string CustPhone { get => GetColumnValue<string>(CustPhoneEntityColumn); set => SetColumnValue(CustPhoneEntityColumn, value); }
        public virtual string CustMobile { get => GetColumnValue<string>(CustMobileEntityColumn); set => SetColumnValue(CustMobileEntityColumn, value); }
        public virtual string CustFax { get => GetColumnValue<string>(CustFaxEntityColumn); set => SetColumnValue(CustFaxEntityColumn, value); }
        public virtual string CustAddress1 { get => GetColumnValue<string>(CustAddress1EntityColumn); set => SetColumnValue(CustAddress1EntityColumn, value); }
        public virtual string CustAddress2 { get => GetColumnValue<string>(CustAddress2EntityColumn); set => SetColumnValue(CustAddress2EntityColumn, value); }
        public virtual string CustCity { get => GetColumnValue<string>(CustCityEntityColumn); set => SetColumnValue(CustCityEntityColumn, value); }
        public virtual string CustState { get => GetColumnValue<string>(CustStateEntityColumn); set => SetColumnValue(CustStateEntityColumn, value); }
        public virtual string CustZip { get => GetColumnValue<string>(CustZipEntityColumn); set => SetColumnValue(CustZipEntityColumn, value); }
        public virtual string CustCountry { get => GetColumnValue<string>(CustCountryEntityColumn); set => SetColumnValue(CustCountryEntityColumn, value); }
        public virtual string CustCityStateZip { get => GetColumnValue<string>(CustCityStateZipEntityColumn); set => SetColumnValue(CustCityStateZipEntityColumn, value); }
        public virtual bool CustTaxExempt { get => GetColumnValue<bool>(CustTaxExemptEntityColumn); set => SetColumnValue(CustTaxExemptEntityColumn, value); }
        public virtual decimal CustomerStoreCredit { get => GetColumnValue<decimal>(CustomerStoreCreditEntityColumn); set => SetColumnValue(CustomerStoreCreditEntityColumn, value); }
        public virtual DateTime? CustomerCreateDate { get => GetColumnValue<DateTime?>(CustomerCreateDateEntityColumn); set => SetColumnValue(CustomerCreateDateEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Description2 { get => GetColumnValue<string>(Description2EntityColumn); set => SetColumnValue(Description2EntityColumn, value); }
        public virtual string Description3 { get => GetColumnValue<string>(Description3EntityColumn); set => SetColumnValue(Description3EntityColumn, value); }
        public virtual string Description4 { get => GetColumnValue<string>(Description4EntityColumn); set => SetColumnValue(Description4EntityColumn, value); }
        public virtual string StyleDescription { get => GetColumnValue<string>(StyleDescriptionEntityColumn); set => SetColumnValue(StyleDescriptionEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual string Category { get => GetColumnValue<string>(CategoryEntityColumn); set => SetColumnValue(CategoryEntityColumn, value); }
        public virtual string SubCategory { get => GetColumnValue<string>(SubCategoryEntityColumn); set => SetColumnValue(SubCategoryEntityColumn, value); }
        public virtual string Brand { get => GetColumnValue<string>(BrandEntityColumn); set => SetColumnValue(BrandEntityColumn, value); }
        public virtual string PrimaryVendor { get => GetColumnValue<string>(PrimaryVendorEntityColumn); set => SetColumnValue(PrimaryVendorEntityColumn, value); }
        public virtual string PrimaryVendorItemNum { get => GetColumnValue<string>(PrimaryVendorItemNumEntityColumn); set => SetColumnValue(PrimaryVendorItemNumEntityColumn, value); }
        public virtual string MfgPartNum { get => GetColumnValue<string>(MfgPartNumEntityColumn); set => SetColumnValue(MfgPartNumEntityColumn, value); }
        public virtual string ProductStatusName { get => GetColumnValue<string>(ProductStatusNameEntityColumn); set => SetColumnValue(ProductStatusNameEntityColumn, value); }
        public virtual string ProductUdf1 { get => GetColumnValue<string>(ProductUdf1EntityColumn); set => SetColumnValue(ProductUdf1EntityColumn, value); }
        public virtual string ProductUdf2 { get => GetColumnValue<string>(ProductUdf2EntityColumn); set => SetColumnValue(ProductUdf2EntityColumn, value); }
        public virtual string ProductUdf3 { get => GetColumnValue<string>(ProductUdf3EntityColumn); set => SetColumnValue(ProductUdf3EntityColumn, value); }
        public virtual string ProductUdf4 { get => GetColumnValue<string>(ProductUdf4EntityColumn); set => SetColumnValue(ProductUdf4EntityColumn, value); }
        public virtual string ProductUdf5 { get => GetColumnValue<string>(ProductUdf5EntityColumn); set => SetColumnValue(ProductUdf5EntityColumn, value); }
        public virtual string ProductUdf6 { get => GetColumnValue<string>(ProductUdf6EntityColumn); set => SetColumnValue(ProductUdf6EntityColumn, value); }
        public virtual bool IsTaxable { get => GetColumnValue<bool>(IsTaxableEntityColumn); set => SetColumnValue(IsTaxableEntityColumn, value); }
        public virtual decimal Msrp { get => GetColumnValue<decimal>(MsrpEntityColumn); set => SetColumnValue(MsrpEntityColumn, value); }
        public virtual decimal LastCost { get => GetColumnValue<decimal>(LastCostEntityColumn); set => SetColumnValue(LastCostEntityColumn, value); }
        public virtual DateTime? LastRcvd { get => GetColumnValue<DateTime?>(LastRcvdEntityColumn); set => SetColumnValue(LastRcvdEntityColumn, value); }
        public virtual DateTime? LastSold { get => GetColumnValue<DateTime?>(LastSoldEntityColumn); set => SetColumnValue(LastSoldEntityColumn, value); }
        public virtual string Notes { get => GetColumnValue<string>(NotesEntityColumn); set => SetColumnValue(NotesEntityColumn, value); }
        public virtual string ReturnReason { get => GetColumnValue<string>(ReturnReasonEntityColumn); set => SetColumnValue(ReturnReasonEntityColumn, value); }
        public virtual string ReturnType { get => GetColumnValue<string>(ReturnTypeEntityColumn); set => SetColumnValue(ReturnTypeEntityColumn, value); }
        public virtual string PromotionName { get => GetColumnValue<string>(PromotionNameEntityColumn); set => SetColumnValue(PromotionNameEntityColumn, value); }
        public virtual decimal Quantity { get => GetColumnValue<decimal>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual decimal SoldQty { get => GetColumnValue<decimal>(SoldQtyEntityColumn); set => SetColumnValue(SoldQtyEntityColumn, value); }
        public virtual decimal UnitPrice { get => GetColumnValue<decimal>(UnitPriceEntityColumn); set => SetColumnValue(UnitPriceEntityColumn, value); }
        public virtual decimal OrigPrice { get => GetColumnValue<decimal>(OrigPriceEntityColumn); set => SetColumnValue(OrigPriceEntityColumn, value); }
        public virtual decimal ExtUnitPrice { get => GetColumnValue<decimal>(ExtUnitPriceEntityColumn); set => SetColumnValue(ExtUnitPriceEntityColumn, value); }
        public virtual decimal ExtOrigPrice { get => GetColumnValue<decimal>(ExtOrigPriceEntityColumn); set => SetColumnValue(ExtOrigPriceEntityColumn, value); }
        public virtual decimal LineOrigPrice { get => GetColumnValue<decimal>(LineOrigPriceEntityColumn); set => SetColumnValue(LineOrigPriceEntityColumn, value); }
        public virtual decimal DiscountAmount { get => GetColumnValue<decimal>(DiscountAmountEntityColumn); set => SetColumnValue(DiscountAmountEntityColumn, value); }
        public virtual decimal AverageDiscountAmount { get => GetColumnValue<decimal>(AverageDiscountAmountEntityColumn); set => SetColumnValue(AverageDiscountAmountEntityColumn, value); }
        public virtual decimal TotalLineItemPrice { get => GetColumnValue<decimal>(TotalLineItemPriceEntityColumn); set => SetColumnValue(TotalLineItemPriceEntityColumn, value); }
        public virtual decimal Tax { get => GetColumnValue<decimal>(TaxEntityColumn); set => SetColumnValue(TaxEntityColumn, value); }
        public virtual decimal EffectiveTax { get => GetColumnValue<decimal>(EffectiveTaxEntityColumn); set => SetColumnValue(EffectiveTaxEntityColumn, value); }
        public virtual decimal TotalWithTax { get => GetColumnValue<decimal>(TotalWithTaxEntityColumn); set => SetColumnValue(TotalWithTaxEntityColumn, value); }
        public virtual decimal StateTaxAmount { get => GetColumnValue<decimal>(StateTaxAmountEntityColumn); set => SetColumnValue(StateTaxAmountEntityColumn, value); }
        public virtual decimal CountyTaxAmount { get => GetColumnValue<decimal>(CountyTaxAmountEntityColumn); set => SetColumnValue(CountyTaxAmountEntityColumn, value); }
        public virtual decimal CityTaxAmount { get => GetColumnValue<decimal>(CityTaxAmountEntityColumn); set => SetColumnValue(CityTaxAmountEntityColumn, value); }
        public virtual decimal SpecialTaxAmount { get => GetColumnValue<decimal>(SpecialTaxAmountEntityColumn); set => SetColumnValue(SpecialTaxAmountEntityColumn, value); }
        public virtual decimal FoodTaxAmount { get => GetColumnValue<decimal>(FoodTaxAmountEntityColumn); set => SetColumnValue(FoodTaxAmountEntityColumn, value); }
        public virtual decimal TobaccoTaxAmount { get => GetColumnValue<decimal>(TobaccoTaxAmountEntityColumn); set => SetColumnValue(TobaccoTaxAmountEntityColumn, value); }
        public virtual decimal WholesaleTaxAmount { get => GetColumnValue<decimal>(WholesaleTaxAmountEntityColumn); set => SetColumnValue(WholesaleTaxAmountEntityColumn, value); }
        public virtual decimal UnitCost { get => GetColumnValue<decimal>(UnitCostEntityColumn); set => SetColumnValue(UnitCostEntityColumn, value); }
        public virtual decimal Cost { get => GetColumnValue<decimal>(CostEntityColumn); set => SetColumnValue(CostEntityColumn, value); }
        public virtual decimal EffectiveCost { get => GetColumnValue<decimal>(EffectiveCostEntityColumn); set => SetColumnValue(EffectiveCostEntityColumn, value); }
        public virtual decimal Margin { get => GetColumnValue<decimal>(MarginEntityColumn); set => SetColumnValue(MarginEntityColumn, value); }
        public virtual decimal LineItemMargin { get => GetColumnValue<decimal>(LineItemMarginEntityColumn); set => SetColumnValue(LineItemMarginEntityColumn, value); }
    }

    public partial class viewProductSales : viewProductSalesDataRow
    {
        public viewProductSales(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
