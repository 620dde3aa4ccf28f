/*
 * Holds one line of the product-sales view, joining transaction, store, employee, customer and
 * product columns with the line's price, tax and cost figures. The constructor copies every column
 * from a viewProductSales row into a property backed by BaseViewModel's Get and Set, in the order
 * the properties are declared, and calculates nothing itself. Because row and properties are
 * matched by hand, a new column needs both a property and an assignment, and a type change in the
 * row class must be mirrored in the property.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewProductSalesViewModel : BaseViewModel
    {
        /// <summary>
        /// Reads each member of row once; a null row throws NullReferenceException on row.Id before
        /// anything is assigned. Every value, including totals such as TotalWithTax and Margin, is
        /// stored exactly as the row holds it, so the figures agree with each other only as far as
        /// the view computed them.
        /// </summary>
        public viewProductSalesViewModel(viewProductSales row)
        {
            Id = row.Id;
            CompanyCode = row.CompanyCode;
            TransactionId = row.TransactionId;
            TransactionNumber = row.TransactionNumber;
            TransactionStatus = row.TransactionStatus;
            TransactionType = row.TransactionType;
            // EndDate and TransactionAge both come from the row. TransactionAge is not recomputed
            // from EndDate, so the two can disagree if a caller later changes one of them.
            EndDate = row.EndDate;
            TransactionAge = row.TransactionAge;
            InvGroupId = row.InvGroupId;
            // Store identity and address columns; DisplayName is the only store name this view
            // carries.
            DisplayName = row.DisplayName;
            StoreAddress1 = row.StoreAddress1;
            StoreAddress2 = row.StoreAddress2;
            StoreCity = row.StoreCity;
            StoreState = row.StoreState;
            StoreZip = row.StoreZip;
            WorkstationName = row.WorkstationName;
            // Cashier and the three Emp columns are separate copies, and nothing here keeps them
            // consistent.
            Cashier = row.Cashier;
            EmpFirstName = row.EmpFirstName;
            EmpLastName = row.EmpLastName;
            EmpUsername = row.EmpUsername;
            // Customer columns start here. CustomerCode is the only nullable key in this block, so
            // a row with no customer code copies through as null instead of failing the
            // assignment.
            CustomerCode = row.CustomerCode;
            CustId = row.CustId;
            CustFirstName = row.CustFirstName;
            CustLastName = row.CustLastName;
            CustFullName = row.CustFullName;
            CustomerCompany = row.CustomerCompany;
            CustEmail = row.CustEmail;
            CustPhone = row.CustPhone;
            CustMobile = row.CustMobile;
            CustFax = row.CustFax;
            CustAddress1 = row.CustAddress1;
            CustAddress2 = row.CustAddress2;
            CustCity = row.CustCity;
            CustState = row.CustState;
            CustZip = row.CustZip;
            CustCountry = row.CustCountry;
            // CustCityStateZip is copied as its own column, not built from CustCity, CustState and
            // CustZip, so editing those parts leaves it unchanged.
            CustCityStateZip = row.CustCityStateZip;
            CustTaxExempt = row.CustTaxExempt;
            CustomerStoreCredit = row.CustomerStoreCredit;
            CustomerCreateDate = row.CustomerCreateDate;
            // Product columns follow. ProductId is a non-nullable long, so the row must always
            // carry one.
            ProductId = row.ProductId;
            Sku = row.Sku;
            SkuExtended = row.SkuExtended;
            Description = row.Description;
            Description2 = row.Description2;
            Description3 = row.Description3;
            Description4 = row.Description4;
            StyleDescription = row.StyleDescription;
            Size1 = row.Size1;
            Size2 = row.Size2;
            Color = row.Color;
            Department = row.Department;
            Category = row.Category;
            SubCategory = row.SubCategory;
            Brand = row.Brand;
            PrimaryVendor = row.PrimaryVendor;
            PrimaryVendorItemNum = row.PrimaryVendorItemNum;
            MfgPartNum = row.MfgPartNum;
            ProductStatusName = row.ProductStatusName;
            // The six product UDF columns are copied verbatim, with no meaning attached by this
            // class.
            ProductUdf1 = row.ProductUdf1;
            ProductUdf2 = row.ProductUdf2;
            ProductUdf3 = row.ProductUdf3;
            ProductUdf4 = row.ProductUdf4;
            ProductUdf5 = row.ProductUdf5;
            ProductUdf6 = row.ProductUdf6;
            IsTaxable = row.IsTaxable;
            Msrp = row.Msrp;
            LastCost = row.LastCost;
            // LastRcvd and LastSold are nullable, so a missing date stays null here instead of
            // being replaced.
            LastRcvd = row.LastRcvd;
            LastSold = row.LastSold;
            Notes = row.Notes;
            ReturnReason = row.ReturnReason;
            ReturnType = row.ReturnType;
            PromotionName = row.PromotionName;
            // Quantity and SoldQty are copied independently; this class never derives one from the
            // other.
            Quantity = row.Quantity;
            SoldQty = row.SoldQty;
            // Price fields are taken as stored. For example, a row with UnitPrice 8 and Quantity 3
            // keeps whatever TotalLineItemPrice the view supplies; no 8 × 3 is computed here.
            UnitPrice = row.UnitPrice;
            OrigPrice = row.OrigPrice;
            ExtUnitPrice = row.ExtUnitPrice;
            ExtOrigPrice = row.ExtOrigPrice;
            LineOrigPrice = row.LineOrigPrice;
            DiscountAmount = row.DiscountAmount;
            AverageDiscountAmount = row.AverageDiscountAmount;
            TotalLineItemPrice = row.TotalLineItemPrice;
            // Tax, EffectiveTax and the seven component tax amounts are stored side by side, and
            // their sum is not checked against Tax.
            Tax = row.Tax;
            EffectiveTax = row.EffectiveTax;
            TotalWithTax = row.TotalWithTax;
            StateTaxAmount = row.StateTaxAmount;
            CountyTaxAmount = row.CountyTaxAmount;
            CityTaxAmount = row.CityTaxAmount;
            SpecialTaxAmount = row.SpecialTaxAmount;
            FoodTaxAmount = row.FoodTaxAmount;
            TobaccoTaxAmount = row.TobaccoTaxAmount;
            WholesaleTaxAmount = row.WholesaleTaxAmount;
            // UnitCost, Cost and EffectiveCost are three separate columns; none is derived from
            // Quantity here.
            UnitCost = row.UnitCost;
            Cost = row.Cost;
            EffectiveCost = row.EffectiveCost;
            Margin = row.Margin;
            LineItemMargin = row.LineItemMargin;
        }
        /// <summary>
        /// Each property keeps no field of its own: reads go through the base Get&lt;T&gt; and
        /// writes through Set, so storage follows BaseViewModel's rules.
        /// </summary>
        public long Id { get => Get<long>(); set => Set(value); }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
        public long TransactionId { get => Get<long>(); set => Set(value); }
        public string TransactionNumber { get => Get<string>(); set => Set(value); }
        public string TransactionStatus { get => Get<string>(); set => Set(value); }
        public string TransactionType { get => Get<string>(); set => Set(value); }
        public DateTime EndDate { get => Get<DateTime>(); set => Set(value); }
        /// <summary>
        /// An int, unlike the long keys around it, so the row's TransactionAge must convert
        /// implicitly to int.
        /// </summary>
        public int TransactionAge { get => Get<int>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        /// <summary>
        /// The store is named only by DisplayName here; there is no StoreName property as in the
        /// commission and receiving views.
        /// </summary>
        public string DisplayName { get => Get<string>(); set => Set(value); }
        public string StoreAddress1 { get => Get<string>(); set => Set(value); }
        public string StoreAddress2 { get => Get<string>(); set => Set(value); }
        public string StoreCity { get => Get<string>(); set => Set(value); }
        public string StoreState { get => Get<string>(); set => Set(value); }
        public string StoreZip { get => Get<string>(); set => Set(value); }
        public string WorkstationName { get => Get<string>(); set => Set(value); }
        public string Cashier { get => Get<string>(); set => Set(value); }
        public string EmpFirstName { get => Get<string>(); set => Set(value); }
        public string EmpLastName { get => Get<string>(); set => Set(value); }
        public string EmpUsername { get => Get<string>(); set => Set(value); }
        public long? CustomerCode { get => Get<long?>(); set => Set(value); }
        public string CustId { get => Get<string>(); set => Set(value); }
        public string CustFirstName { get => Get<string>(); set => Set(value); }
        public string CustLastName { get => Get<string>(); set => Set(value); }
        public string CustFullName { get => Get<string>(); set => Set(value); }
        public string CustomerCompany { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Contact columns are strings copied as they are; no format is checked or normalised.
        /// </summary>
        public string CustEmail { get => Get<string>(); set => Set(value); }
        public string CustPhone { get => Get<string>(); set => Set(value); }
        public string CustMobile { get => Get<string>(); set => Set(value); }
        public string CustFax { get => Get<string>(); set => Set(value); }
        public string CustAddress1 { get => Get<string>(); set => Set(value); }
        public string CustAddress2 { get => Get<string>(); set => Set(value); }
        public string CustCity { get => Get<string>(); set => Set(value); }
        public string CustState { get => Get<string>(); set => Set(value); }
        public string CustZip { get => Get<string>(); set => Set(value); }
        public string CustCountry { get => Get<string>(); set => Set(value); }
        public string CustCityStateZip { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// CustTaxExempt and IsTaxable are separate flags, and this class applies neither to the
        /// tax figures.
        /// </summary>
        public bool CustTaxExempt { get => Get<bool>(); set => Set(value); }
        /// <summary>
        /// Non-nullable, so the row's CustomerStoreCredit must be a plain decimal even when the
        /// other customer fields are empty.
        /// </summary>
        public decimal CustomerStoreCredit { get => Get<decimal>(); set => Set(value); }
        public DateTime? CustomerCreateDate { get => Get<DateTime?>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Description2 { get => Get<string>(); set => Set(value); }
        public string Description3 { get => Get<string>(); set => Set(value); }
        public string Description4 { get => Get<string>(); set => Set(value); }
        public string StyleDescription { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public string SubCategory { get => Get<string>(); set => Set(value); }
        public string Brand { get => Get<string>(); set => Set(value); }
        public string PrimaryVendor { get => Get<string>(); set => Set(value); }
        public string PrimaryVendorItemNum { get => Get<string>(); set => Set(value); }
        public string MfgPartNum { get => Get<string>(); set => Set(value); }
        public string ProductStatusName { get => Get<string>(); set => Set(value); }
        public string ProductUdf1 { get => Get<string>(); set => Set(value); }
        public string ProductUdf2 { get => Get<string>(); set => Set(value); }
        public string ProductUdf3 { get => Get<string>(); set => Set(value); }
        public string ProductUdf4 { get => Get<string>(); set => Set(value); }
        public string ProductUdf5 { get => Get<string>(); set => Set(value); }
        public string ProductUdf6 { get => Get<string>(); set => Set(value); }
        public bool IsTaxable { get => Get<bool>(); set => Set(value); }
        public decimal Msrp { get => Get<decimal>(); set => Set(value); }
        public decimal LastCost { get => Get<decimal>(); set => Set(value); }
        public DateTime? LastRcvd { get => Get<DateTime?>(); set => Set(value); }
        public DateTime? LastSold { get => Get<DateTime?>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// ReturnReason, ReturnType and PromotionName are plain strings and stay null when the row
        /// holds null.
        /// </summary>
        public string ReturnReason { get => Get<string>(); set => Set(value); }
        public string ReturnType { get => Get<string>(); set => Set(value); }
        public string PromotionName { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Quantities are decimals, so fractional amounts survive the copy.
        /// </summary>
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public decimal SoldQty { get => Get<decimal>(); set => Set(value); }
        public decimal UnitPrice { get => Get<decimal>(); set => Set(value); }
        public decimal OrigPrice { get => Get<decimal>(); set => Set(value); }
        public decimal ExtUnitPrice { get => Get<decimal>(); set => Set(value); }
        public decimal ExtOrigPrice { get => Get<decimal>(); set => Set(value); }
        public decimal LineOrigPrice { get => Get<decimal>(); set => Set(value); }
        public decimal DiscountAmount { get => Get<decimal>(); set => Set(value); }
        public decimal AverageDiscountAmount { get => Get<decimal>(); set => Set(value); }
        public decimal TotalLineItemPrice { get => Get<decimal>(); set => Set(value); }
        public decimal Tax { get => Get<decimal>(); set => Set(value); }
        public decimal EffectiveTax { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Stored, not calculated: changing Tax or TotalLineItemPrice afterwards leaves this value
        /// as it was.
        /// </summary>
        public decimal TotalWithTax { get => Get<decimal>(); set => Set(value); }
        public decimal StateTaxAmount { get => Get<decimal>(); set => Set(value); }
        public decimal CountyTaxAmount { get => Get<decimal>(); set => Set(value); }
        public decimal CityTaxAmount { get => Get<decimal>(); set => Set(value); }
        public decimal SpecialTaxAmount { get => Get<decimal>(); set => Set(value); }
        public decimal FoodTaxAmount { get => Get<decimal>(); set => Set(value); }
        public decimal TobaccoTaxAmount { get => Get<decimal>(); set => Set(value); }
        public decimal WholesaleTaxAmount { get => Get<decimal>(); set => Set(value); }
        public decimal UnitCost { get => Get<decimal>(); set => Set(value); }
        public decimal Cost { get => Get<decimal>(); set => Set(value); }
        public decimal EffectiveCost { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Margin and LineItemMargin are stored values; editing Cost or UnitPrice afterwards does
        /// not change them.
        /// </summary>
        public decimal Margin { get => Get<decimal>(); set => Set(value); }
        public decimal LineItemMargin { get => Get<decimal>(); set => Set(value); }
    }
}
