// Rows of the report views (db/schema.sql, section "report views (src2)") that the report forms read.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace HeadOffice2_5.Reports.Models
{
    public abstract partial class viewArPaymentTenderReportDataRow : Entity
    {
        /// <summary>
        /// The base is abstract with a protected constructor, so rows are built only through the
        /// concrete viewArPaymentTenderReport below, which passes its DataRowBuilder straight to
        /// the Entity base.
        /// </summary>
        protected viewArPaymentTenderReportDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Every descriptor names the concrete subclass, not this abstract class, as its owner,
        /// along with a column name and a CLR type. The property below reaches its value only
        /// through this descriptor, so the name string must match the view's column. Id is the only
        /// column given a fourth argument of true.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewArPaymentTenderReport), "Id", typeof(long), true);
        /// <summary>
        /// In every form shown, Query receives a view's CompanyCode column first and its date
        /// column second; this view offers the same pair.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewArPaymentTenderReport), "CompanyCode", typeof(long));
        /// <summary>
        /// The date is declared as DateTime?, so a row with no date reads back as null. The
        /// property's type argument matches the descriptor's declared type, so keep the two in step
        /// when changing either.
        /// </summary>
        public static readonly EntityColumn TransactionDateEntityColumn = new EntityColumn(typeof(viewArPaymentTenderReport), "TransactionDate", typeof(DateTime?));
        public static readonly EntityColumn TransactionNumberEntityColumn = new EntityColumn(typeof(viewArPaymentTenderReport), "TransactionNumber", typeof(string));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewArPaymentTenderReport), "StoreName", typeof(string));
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(viewArPaymentTenderReport), "FirstName", typeof(string));
        public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(viewArPaymentTenderReport), "LastName", typeof(string));
        public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(viewArPaymentTenderReport), "TenderType", typeof(string));
        /// <summary>
        /// Amount is a non-nullable decimal, so sums are exact. For example, a pivot field with the
        /// default Sum adds tenders of 10.10 and 5.05 to 15.10 with no floating-point drift.
        /// </summary>
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(viewArPaymentTenderReport), "Amount", typeof(decimal));
        /// <summary>
        /// Each property is virtual and stores nothing itself: the getter reads through its
        /// EntityColumn and the setter writes back through it. Pivot fields bind by property name,
        /// so renaming a property also means renaming every FieldName that points at it.
        /// </summary>
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? TransactionDate { get => GetColumnValue<DateTime?>(TransactionDateEntityColumn); set => SetColumnValue(TransactionDateEntityColumn, value); }
        public virtual string TransactionNumber { get => GetColumnValue<string>(TransactionNumberEntityColumn); set => SetColumnValue(TransactionNumberEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string FirstName { get => GetColumnValue<string>(FirstNameEntityColumn); set => SetColumnValue(FirstNameEntityColumn, value); }
        public virtual string LastName { get => GetColumnValue<string>(LastNameEntityColumn); set => SetColumnValue(LastNameEntityColumn, value); }
        public virtual string TenderType { get => GetColumnValue<string>(TenderTypeEntityColumn); set => SetColumnValue(TenderTypeEntityColumn, value); }
        public virtual decimal Amount { get => GetColumnValue<decimal>(AmountEntityColumn); set => SetColumnValue(AmountEntityColumn, value); }
    }

    public partial class viewArPaymentTenderReport : viewArPaymentTenderReportDataRow
    {
        /// <summary>
        /// This is the concrete row type that every descriptor above names; it adds only a public
        /// constructor that forwards the builder.
        /// </summary>
        public viewArPaymentTenderReport(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public abstract partial class viewCashDrawerCountReportDataRow : Entity
    {
        /// <summary>
        /// Same pattern as the other rows: only viewCashDrawerCountReport below can be constructed.
        /// </summary>
        protected viewCashDrawerCountReportDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCashDrawerCountReport), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewCashDrawerCountReport), "CompanyCode", typeof(long));
        /// <summary>
        /// This view's date column is TransactionDate, the same name that the sales-on-hand and
        /// workstation-sales forms pass to Query as their second column.
        /// </summary>
        public static readonly EntityColumn TransactionDateEntityColumn = new EntityColumn(typeof(viewCashDrawerCountReport), "TransactionDate", typeof(DateTime?));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewCashDrawerCountReport), "StoreName", typeof(string));
        /// <summary>
        /// StoreName, WorkstationName and TenderType are strings that suit pivot row grouping. The
        /// till adjust pivot groups by these same three names, in this order, over one Amount
        /// field.
        /// </summary>
        public static readonly EntityColumn WorkstationNameEntityColumn = new EntityColumn(typeof(viewCashDrawerCountReport), "WorkstationName", typeof(string));
        public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(viewCashDrawerCountReport), "TenderType", typeof(string));
        /// <summary>
        /// Amount is the only numeric column, so a pivot over this view has one value to summarize.
        /// For example, counts of 100.00 and 50.00 for one store and tender show 150.00 under the
        /// default Sum.
        /// </summary>
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(viewCashDrawerCountReport), "Amount", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? TransactionDate { get => GetColumnValue<DateTime?>(TransactionDateEntityColumn); set => SetColumnValue(TransactionDateEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string WorkstationName { get => GetColumnValue<string>(WorkstationNameEntityColumn); set => SetColumnValue(WorkstationNameEntityColumn, value); }
        public virtual string TenderType { get => GetColumnValue<string>(TenderTypeEntityColumn); set => SetColumnValue(TenderTypeEntityColumn, value); }
        /// <summary>
        /// The getter and setter both go through AmountEntityColumn, so this property and that
        /// descriptor must keep the same type.
        /// </summary>
        public virtual decimal Amount { get => GetColumnValue<decimal>(AmountEntityColumn); set => SetColumnValue(AmountEntityColumn, value); }
    }

    public partial class viewCashDrawerCountReport : viewCashDrawerCountReportDataRow
    {
        /// <summary>
        /// The constructor is public so rows of this type can be built from outside; it only
        /// forwards the builder to the abstract base.
        /// </summary>
        public viewCashDrawerCountReport(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public abstract partial class viewCustomerArReportDataRow : Entity
    {
        /// <summary>
        /// Another abstract row base; all of its descriptors name viewCustomerArReport.
        /// </summary>
        protected viewCustomerArReportDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCustomerArReport), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewCustomerArReport), "CompanyCode", typeof(long));
        /// <summary>
        /// This view dates rows by TimeStamp and defines no TransactionDate column. A form over it
        /// would pair CompanyCodeEntityColumn with TimeStampEntityColumn, as the store credit and
        /// shipping forms do.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(viewCustomerArReport), "TimeStamp", typeof(DateTime?));
        /// <summary>
        /// FirstName, LastName and CustomerCompany are the string columns a pivot can group by;
        /// this view has no StoreName.
        /// </summary>
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(viewCustomerArReport), "FirstName", typeof(string));
        public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(viewCustomerArReport), "LastName", typeof(string));
        public static readonly EntityColumn CustomerCompanyEntityColumn = new EntityColumn(typeof(viewCustomerArReport), "CustomerCompany", typeof(string));
        /// <summary>
        /// ResultingBalance is the only value to summarize. Under the default Sum, rows of 40.00
        /// and 25.00 for one customer show 65.00, while a Max summary, which the sales-on-hand
        /// pivot uses for OnHand, would show 40.00.
        /// </summary>
        public static readonly EntityColumn ResultingBalanceEntityColumn = new EntityColumn(typeof(viewCustomerArReport), "ResultingBalance", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        /// <summary>
        /// The date is nullable like every date column in this file, so any sort or filter on it
        /// must allow for null.
        /// </summary>
        public virtual DateTime? TimeStamp { get => GetColumnValue<DateTime?>(TimeStampEntityColumn); set => SetColumnValue(TimeStampEntityColumn, value); }
        public virtual string FirstName { get => GetColumnValue<string>(FirstNameEntityColumn); set => SetColumnValue(FirstNameEntityColumn, value); }
        public virtual string LastName { get => GetColumnValue<string>(LastNameEntityColumn); set => SetColumnValue(LastNameEntityColumn, value); }
        public virtual string CustomerCompany { get => GetColumnValue<string>(CustomerCompanyEntityColumn); set => SetColumnValue(CustomerCompanyEntityColumn, value); }
        public virtual decimal ResultingBalance { get => GetColumnValue<decimal>(ResultingBalanceEntityColumn); set => SetColumnValue(ResultingBalanceEntityColumn, value); }
    }

    public partial class viewCustomerArReport : viewCustomerArReportDataRow
    {
        /// <summary>
        /// This is the only constructor of the concrete type; it forwards the builder unchanged.
        /// </summary>
        public viewCustomerArReport(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public abstract partial class viewCustomerSalesSkuExtReportDataRow : Entity
    {
        /// <summary>
        /// The row base for the customer-by-SKU sales view, one of two views here that carry both
        /// Quantity and TotalLineItemPrice.
        /// </summary>
        protected viewCustomerSalesSkuExtReportDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCustomerSalesSkuExtReport), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewCustomerSalesSkuExtReport), "CompanyCode", typeof(long));
        public static readonly EntityColumn TransactionDateEntityColumn = new EntityColumn(typeof(viewCustomerSalesSkuExtReport), "TransactionDate", typeof(DateTime?));
        /// <summary>
        /// CustomerCode is a string, not a numeric key, so it groups and sorts as text: for
        /// example, "10" sorts before "9".
        /// </summary>
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(viewCustomerSalesSkuExtReport), "CustomerCode", typeof(string));
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(viewCustomerSalesSkuExtReport), "FirstName", typeof(string));
        public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(viewCustomerSalesSkuExtReport), "LastName", typeof(string));
        public static readonly EntityColumn EmailEntityColumn = new EntityColumn(typeof(viewCustomerSalesSkuExtReport), "Email", typeof(string));
        /// <summary>
        /// The names SkuExtended and Description also appear in the sales-on-hand, quantity audit,
        /// price audit, cost audit and shipped-items views, so pivot fields named after them bind
        /// in each of those views.
        /// </summary>
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewCustomerSalesSkuExtReport), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewCustomerSalesSkuExtReport), "Description", typeof(string));
        /// <summary>
        /// Quantity and TotalLineItemPrice are separate decimals, and nothing here derives one from
        /// the other. A pivot sums each on its own: lines with Quantity 2 and 1 and prices 20.00
        /// and 4.50 show 3 and 24.50.
        /// </summary>
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(viewCustomerSalesSkuExtReport), "Quantity", typeof(decimal));
        public static readonly EntityColumn TotalLineItemPriceEntityColumn = new EntityColumn(typeof(viewCustomerSalesSkuExtReport), "TotalLineItemPrice", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? TransactionDate { get => GetColumnValue<DateTime?>(TransactionDateEntityColumn); set => SetColumnValue(TransactionDateEntityColumn, value); }
        public virtual string CustomerCode { get => GetColumnValue<string>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual string FirstName { get => GetColumnValue<string>(FirstNameEntityColumn); set => SetColumnValue(FirstNameEntityColumn, value); }
        public virtual string LastName { get => GetColumnValue<string>(LastNameEntityColumn); set => SetColumnValue(LastNameEntityColumn, value); }
        /// <summary>
        /// The setter hands the value straight to SetColumnValue; nothing in this class checks the
        /// value's format.
        /// </summary>
        public virtual string Email { get => GetColumnValue<string>(EmailEntityColumn); set => SetColumnValue(EmailEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual decimal Quantity { get => GetColumnValue<decimal>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual decimal TotalLineItemPrice { get => GetColumnValue<decimal>(TotalLineItemPriceEntityColumn); set => SetColumnValue(TotalLineItemPriceEntityColumn, value); }
    }

    public partial class viewCustomerSalesSkuExtReport : viewCustomerSalesSkuExtReportDataRow
    {
        /// <summary>
        /// The concrete row type for this view is public so it can be created, while the base stays
        /// abstract.
        /// </summary>
        public viewCustomerSalesSkuExtReport(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public abstract partial class viewInvStoreQtyAuditReportDataRow : Entity
    {
        /// <summary>
        /// The abstract base for the store quantity audit rows.
        /// </summary>
        protected viewInvStoreQtyAuditReportDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAuditReport), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAuditReport), "CompanyCode", typeof(long));
        /// <summary>
        /// This view dates its rows by CreateDate, a third date name besides TransactionDate and
        /// TimeStamp. Code that picks a date column for each view must use this one here.
        /// </summary>
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAuditReport), "CreateDate", typeof(DateTime?));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAuditReport), "StoreName", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAuditReport), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAuditReport), "Description", typeof(string));
        /// <summary>
        /// InitialQty, QuantityChanged and ResultingQty are three stored columns, and this class
        /// computes none of them from the others. Any relation between them, such as 12 + (-3) = 9,
        /// holds only as far as the view's data does.
        /// </summary>
        public static readonly EntityColumn InitialQtyEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAuditReport), "InitialQty", typeof(decimal));
        public static readonly EntityColumn QuantityChangedEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAuditReport), "QuantityChanged", typeof(decimal));
        /// <summary>
        /// Summing ResultingQty across several rows for one SKU adds the values together: 9 then 7
        /// gives 16. A Max summary, as the sales-on-hand pivot uses for OnHand, gives 9 instead.
        /// </summary>
        public static readonly EntityColumn ResultingQtyEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAuditReport), "ResultingQty", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? CreateDate { get => GetColumnValue<DateTime?>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        /// <summary>
        /// The property is a non-nullable decimal and must stay decimal to match its descriptor.
        /// </summary>
        public virtual decimal InitialQty { get => GetColumnValue<decimal>(InitialQtyEntityColumn); set => SetColumnValue(InitialQtyEntityColumn, value); }
        public virtual decimal QuantityChanged { get => GetColumnValue<decimal>(QuantityChangedEntityColumn); set => SetColumnValue(QuantityChangedEntityColumn, value); }
        public virtual decimal ResultingQty { get => GetColumnValue<decimal>(ResultingQtyEntityColumn); set => SetColumnValue(ResultingQtyEntityColumn, value); }
    }

    public partial class viewInvStoreQtyAuditReport : viewInvStoreQtyAuditReportDataRow
    {
        /// <summary>
        /// The concrete type that the descriptors above refer to; it only forwards the builder.
        /// </summary>
        public viewInvStoreQtyAuditReport(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public abstract partial class viewPriceChangeAuditReportDataRow : Entity
    {
        /// <summary>
        /// The abstract base for the price change audit rows. It has no StoreName column, unlike
        /// the quantity audit view.
        /// </summary>
        protected viewPriceChangeAuditReportDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewPriceChangeAuditReport), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewPriceChangeAuditReport), "CompanyCode", typeof(long));
        /// <summary>
        /// Dated by CreateDate, like the quantity audit view.
        /// </summary>
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(viewPriceChangeAuditReport), "CreateDate", typeof(DateTime?));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewPriceChangeAuditReport), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewPriceChangeAuditReport), "Description", typeof(string));
        /// <summary>
        /// Rows whose ModifiedField differs share the same two decimal columns. A summary that does
        /// not group by ModifiedField adds their values together: 5.00 and 12.00 from two different
        /// ModifiedField values show 17.00.
        /// </summary>
        public static readonly EntityColumn ModifiedFieldEntityColumn = new EntityColumn(typeof(viewPriceChangeAuditReport), "ModifiedField", typeof(string));
        /// <summary>
        /// OriginalModifiedFieldValue and ResultingFieldValue are separate decimals. Their
        /// difference is left to the reader, because no member here computes it.
        /// </summary>
        public static readonly EntityColumn OriginalModifiedFieldValueEntityColumn = new EntityColumn(typeof(viewPriceChangeAuditReport), "OriginalModifiedFieldValue", typeof(decimal));
        public static readonly EntityColumn ResultingFieldValueEntityColumn = new EntityColumn(typeof(viewPriceChangeAuditReport), "ResultingFieldValue", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? CreateDate { get => GetColumnValue<DateTime?>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string ModifiedField { get => GetColumnValue<string>(ModifiedFieldEntityColumn); set => SetColumnValue(ModifiedFieldEntityColumn, value); }
        public virtual decimal OriginalModifiedFieldValue { get => GetColumnValue<decimal>(OriginalModifiedFieldValueEntityColumn); set => SetColumnValue(OriginalModifiedFieldValueEntityColumn, value); }
        /// <summary>
        /// Both value properties are non-nullable decimals, like their descriptors.
        /// </summary>
        public virtual decimal ResultingFieldValue { get => GetColumnValue<decimal>(ResultingFieldValueEntityColumn); set => SetColumnValue(ResultingFieldValueEntityColumn, value); }
    }

    public partial class viewPriceChangeAuditReport : viewPriceChangeAuditReportDataRow
    {
        /// <summary>
        /// The constructor forwards the builder to the abstract base.
        /// </summary>
        public viewPriceChangeAuditReport(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public abstract partial class viewProductCostChangeAuditReportDataRow : Entity
    {
        /// <summary>
        /// One of two views here with no date column. A form that follows the CompanyCode-plus-date
        /// pattern used with Query has no date column to pass for it.
        /// </summary>
        protected viewProductCostChangeAuditReportDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductCostChangeAuditReport), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewProductCostChangeAuditReport), "CompanyCode", typeof(long));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewProductCostChangeAuditReport), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewProductCostChangeAuditReport), "Description", typeof(string));
        /// <summary>
        /// PreviousAverageCost, NewCost and NewAverageCost are independent decimals; this class
        /// recomputes none of them.
        /// </summary>
        public static readonly EntityColumn PreviousAverageCostEntityColumn = new EntityColumn(typeof(viewProductCostChangeAuditReport), "PreviousAverageCost", typeof(decimal));
        public static readonly EntityColumn NewCostEntityColumn = new EntityColumn(typeof(viewProductCostChangeAuditReport), "NewCost", typeof(decimal));
        public static readonly EntityColumn NewAverageCostEntityColumn = new EntityColumn(typeof(viewProductCostChangeAuditReport), "NewAverageCost", typeof(decimal));
        public static readonly EntityColumn ReasonEntityColumn = new EntityColumn(typeof(viewProductCostChangeAuditReport), "Reason", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual decimal PreviousAverageCost { get => GetColumnValue<decimal>(PreviousAverageCostEntityColumn); set => SetColumnValue(PreviousAverageCostEntityColumn, value); }
        public virtual decimal NewCost { get => GetColumnValue<decimal>(NewCostEntityColumn); set => SetColumnValue(NewCostEntityColumn, value); }
        /// <summary>
        /// A pivot that sums NewAverageCost across rows adds averages together: 4.00 and 6.00 show
        /// 10.00, where an Average summary would show 5.00.
        /// </summary>
        public virtual decimal NewAverageCost { get => GetColumnValue<decimal>(NewAverageCostEntityColumn); set => SetColumnValue(NewAverageCostEntityColumn, value); }
        public virtual string Reason { get => GetColumnValue<string>(ReasonEntityColumn); set => SetColumnValue(ReasonEntityColumn, value); }
    }

    public partial class viewProductCostChangeAuditReport : viewProductCostChangeAuditReportDataRow
    {
        /// <summary>
        /// The concrete row type; it forwards the builder.
        /// </summary>
        public viewProductCostChangeAuditReport(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public abstract partial class viewSalesOnHandReportDataRow : Entity
    {
        /// <summary>
        /// The abstract base for the rows behind the stock and sales comparison pivot. That form
        /// queries the concrete viewSalesOnHandReport type below.
        /// </summary>
        protected viewSalesOnHandReportDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewSalesOnHandReport), "Id", typeof(long), true);
        /// <summary>
        /// The stock and sales comparison form passes this column as Query's first argument, with
        /// TransactionDateEntityColumn as the second.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewSalesOnHandReport), "CompanyCode", typeof(long));
        /// <summary>
        /// The date is nullable like the others; the pivot puts TransactionDate in its filter area.
        /// </summary>
        public static readonly EntityColumn TransactionDateEntityColumn = new EntityColumn(typeof(viewSalesOnHandReport), "TransactionDate", typeof(DateTime?));
        /// <summary>
        /// StoreName, Department, SkuExtended, Description, Brand, Vendor, Category and Sku are the
        /// strings that ReportRows names. The form matches those strings against each pivot
        /// FieldName, and the pivot binds FieldName to these property names, so renaming a property
        /// breaks both links.
        /// </summary>
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewSalesOnHandReport), "StoreName", typeof(string));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(viewSalesOnHandReport), "Department", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewSalesOnHandReport), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewSalesOnHandReport), "Description", typeof(string));
        /// <summary>
        /// QtySold and SalesAmount sit in the pivot's data area with the default Sum, so a
        /// department's cell adds every sale row: rows of 2 and 3 units show 5.
        /// </summary>
        public static readonly EntityColumn QtySoldEntityColumn = new EntityColumn(typeof(viewSalesOnHandReport), "QtySold", typeof(decimal));
        public static readonly EntityColumn SalesAmountEntityColumn = new EntityColumn(typeof(viewSalesOnHandReport), "SalesAmount", typeof(decimal));
        /// <summary>
        /// The pivot summarizes OnHand by Max, not Sum, so a stock figure repeated on many sale
        /// rows is not added up: three rows each with OnHand 10 show 10, not 30. Across several
        /// SKUs under one department, the cell shows the largest single figure, not a total.
        /// </summary>
        public static readonly EntityColumn OnHandEntityColumn = new EntityColumn(typeof(viewSalesOnHandReport), "OnHand", typeof(decimal));
        public static readonly EntityColumn BrandEntityColumn = new EntityColumn(typeof(viewSalesOnHandReport), "Brand", typeof(string));
        public static readonly EntityColumn VendorEntityColumn = new EntityColumn(typeof(viewSalesOnHandReport), "Vendor", typeof(string));
        public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(viewSalesOnHandReport), "Category", typeof(string));
        /// <summary>
        /// Sku is grouped apart from SkuExtended; the form captions it SKU Group, and
        /// rpt_SalesSummaryBySkuGroup groups by it alone.
        /// </summary>
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewSalesOnHandReport), "Sku", typeof(string));
        /// <summary>
        /// OnOrder is a decimal data field, also summarized by Max. It stays hidden unless the
        /// report's ReportRows entry lists "OnOrder", as rpt_SalesOnHandOnOrder and
        /// rpt_InventorySummaryRetailMetric do.
        /// </summary>
        public static readonly EntityColumn OnOrderEntityColumn = new EntityColumn(typeof(viewSalesOnHandReport), "OnOrder", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? TransactionDate { get => GetColumnValue<DateTime?>(TransactionDateEntityColumn); set => SetColumnValue(TransactionDateEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual decimal QtySold { get => GetColumnValue<decimal>(QtySoldEntityColumn); set => SetColumnValue(QtySoldEntityColumn, value); }
        public virtual decimal SalesAmount { get => GetColumnValue<decimal>(SalesAmountEntityColumn); set => SetColumnValue(SalesAmountEntityColumn, value); }
        /// <summary>
        /// QtySold, SalesAmount, OnHand and OnOrder must stay numeric, because the pivot's
        /// data-area summaries work on them.
        /// </summary>
        public virtual decimal OnHand { get => GetColumnValue<decimal>(OnHandEntityColumn); set => SetColumnValue(OnHandEntityColumn, value); }
        public virtual string Brand { get => GetColumnValue<string>(BrandEntityColumn); set => SetColumnValue(BrandEntityColumn, value); }
        public virtual string Vendor { get => GetColumnValue<string>(VendorEntityColumn); set => SetColumnValue(VendorEntityColumn, value); }
        public virtual string Category { get => GetColumnValue<string>(CategoryEntityColumn); set => SetColumnValue(CategoryEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual decimal OnOrder { get => GetColumnValue<decimal>(OnOrderEntityColumn); set => SetColumnValue(OnOrderEntityColumn, value); }
    }

    public partial class viewSalesOnHandReport : viewSalesOnHandReportDataRow
    {
        /// <summary>
        /// The stock and sales form passes this type to Query&lt;T&gt;; it only forwards the
        /// builder.
        /// </summary>
        public viewSalesOnHandReport(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public abstract partial class viewServicedItemAuditReportDataRow : Entity
    {
        /// <summary>
        /// The abstract base for the serviced item audit rows; it has no decimal column at all.
        /// </summary>
        protected viewServicedItemAuditReportDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewServicedItemAuditReport), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewServicedItemAuditReport), "CompanyCode", typeof(long));
        public static readonly EntityColumn TransactionDateEntityColumn = new EntityColumn(typeof(viewServicedItemAuditReport), "TransactionDate", typeof(DateTime?));
        /// <summary>
        /// TransactionNumber is a string, as in every view here that has it, so receipts group and
        /// sort as text.
        /// </summary>
        public static readonly EntityColumn TransactionNumberEntityColumn = new EntityColumn(typeof(viewServicedItemAuditReport), "TransactionNumber", typeof(string));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewServicedItemAuditReport), "StoreName", typeof(string));
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(viewServicedItemAuditReport), "FirstName", typeof(string));
        public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(viewServicedItemAuditReport), "LastName", typeof(string));
        /// <summary>
        /// ServicedItemId is the only numeric column besides Id and CompanyCode. A data field over
        /// it with the default Sum would add identifiers, so 101 and 102 show 203, while Count
        /// would show 2.
        /// </summary>
        public static readonly EntityColumn ServicedItemIdEntityColumn = new EntityColumn(typeof(viewServicedItemAuditReport), "ServicedItemId", typeof(long));
        /// <summary>
        /// Id and ServicedItemId are both long; only Id's descriptor carries the extra true.
        /// </summary>
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? TransactionDate { get => GetColumnValue<DateTime?>(TransactionDateEntityColumn); set => SetColumnValue(TransactionDateEntityColumn, value); }
        public virtual string TransactionNumber { get => GetColumnValue<string>(TransactionNumberEntityColumn); set => SetColumnValue(TransactionNumberEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string FirstName { get => GetColumnValue<string>(FirstNameEntityColumn); set => SetColumnValue(FirstNameEntityColumn, value); }
        public virtual string LastName { get => GetColumnValue<string>(LastNameEntityColumn); set => SetColumnValue(LastNameEntityColumn, value); }
        public virtual long ServicedItemId { get => GetColumnValue<long>(ServicedItemIdEntityColumn); set => SetColumnValue(ServicedItemIdEntityColumn, value); }
    }

    public partial class viewServicedItemAuditReport : viewServicedItemAuditReportDataRow
    {
        /// <summary>
        /// The constructor only forwards the builder.
        /// </summary>
        public viewServicedItemAuditReport(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public abstract partial class viewShippedItemsReportDataRow : Entity
    {
        /// <summary>
        /// The abstract base for shipped item lines. It shares TimeStamp, TransactionNumber,
        /// StoreName and ShippingMethod with the transaction shipping view and adds per-item
        /// columns.
        /// </summary>
        protected viewShippedItemsReportDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewShippedItemsReport), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewShippedItemsReport), "CompanyCode", typeof(long));
        /// <summary>
        /// Dated by TimeStamp, like the transaction shipping view, whose form passes
        /// TimeStampEntityColumn to Query.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(viewShippedItemsReport), "TimeStamp", typeof(DateTime?));
        public static readonly EntityColumn TransactionNumberEntityColumn = new EntityColumn(typeof(viewShippedItemsReport), "TransactionNumber", typeof(string));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewShippedItemsReport), "StoreName", typeof(string));
        /// <summary>
        /// ShippingMethod is a string, so it groups; in the transaction shipping pivot it is the
        /// row level under Store.
        /// </summary>
        public static readonly EntityColumn ShippingMethodEntityColumn = new EntityColumn(typeof(viewShippedItemsReport), "ShippingMethod", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewShippedItemsReport), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewShippedItemsReport), "Description", typeof(string));
        /// <summary>
        /// Quantity and TotalLineItemPrice are decimals. Grouped by TransactionNumber, each
        /// receipt's cell sums its lines: lines of 1 and 2 units show 3.
        /// </summary>
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(viewShippedItemsReport), "Quantity", typeof(decimal));
        public static readonly EntityColumn TotalLineItemPriceEntityColumn = new EntityColumn(typeof(viewShippedItemsReport), "TotalLineItemPrice", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? TimeStamp { get => GetColumnValue<DateTime?>(TimeStampEntityColumn); set => SetColumnValue(TimeStampEntityColumn, value); }
        public virtual string TransactionNumber { get => GetColumnValue<string>(TransactionNumberEntityColumn); set => SetColumnValue(TransactionNumberEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string ShippingMethod { get => GetColumnValue<string>(ShippingMethodEntityColumn); set => SetColumnValue(ShippingMethodEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual decimal Quantity { get => GetColumnValue<decimal>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual decimal TotalLineItemPrice { get => GetColumnValue<decimal>(TotalLineItemPriceEntityColumn); set => SetColumnValue(TotalLineItemPriceEntityColumn, value); }
    }

    public partial class viewShippedItemsReport : viewShippedItemsReportDataRow
    {
        /// <summary>
        /// The constructor forwards the builder.
        /// </summary>
        public viewShippedItemsReport(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public abstract partial class viewSmsAuditReportDataRow : Entity
    {
        /// <summary>
        /// The abstract base for the SMS audit rows. It has neither a date column nor a decimal
        /// one, so it does not fit the CompanyCode-plus-date pattern the forms use with Query.
        /// </summary>
        protected viewSmsAuditReportDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewSmsAuditReport), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewSmsAuditReport), "CompanyCode", typeof(long));
        public static readonly EntityColumn WorkstationNameEntityColumn = new EntityColumn(typeof(viewSmsAuditReport), "WorkstationName", typeof(string));
        public static readonly EntityColumn UserNameEntityColumn = new EntityColumn(typeof(viewSmsAuditReport), "UserName", typeof(string));
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(viewSmsAuditReport), "FirstName", typeof(string));
        public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(viewSmsAuditReport), "LastName", typeof(string));
        /// <summary>
        /// ToPhone is a string, so leading zeros and symbols survive as stored.
        /// </summary>
        public static readonly EntityColumn ToPhoneEntityColumn = new EntityColumn(typeof(viewSmsAuditReport), "ToPhone", typeof(string));
        /// <summary>
        /// TextBody is a string; as a pivot row field, every distinct body becomes its own group.
        /// </summary>
        public static readonly EntityColumn TextBodyEntityColumn = new EntityColumn(typeof(viewSmsAuditReport), "TextBody", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string WorkstationName { get => GetColumnValue<string>(WorkstationNameEntityColumn); set => SetColumnValue(WorkstationNameEntityColumn, value); }
        /// <summary>
        /// UserName and WorkstationName are the grouping candidates, since this view has no
        /// StoreName.
        /// </summary>
        public virtual string UserName { get => GetColumnValue<string>(UserNameEntityColumn); set => SetColumnValue(UserNameEntityColumn, value); }
        public virtual string FirstName { get => GetColumnValue<string>(FirstNameEntityColumn); set => SetColumnValue(FirstNameEntityColumn, value); }
        public virtual string LastName { get => GetColumnValue<string>(LastNameEntityColumn); set => SetColumnValue(LastNameEntityColumn, value); }
        public virtual string ToPhone { get => GetColumnValue<string>(ToPhoneEntityColumn); set => SetColumnValue(ToPhoneEntityColumn, value); }
        public virtual string TextBody { get => GetColumnValue<string>(TextBodyEntityColumn); set => SetColumnValue(TextBodyEntityColumn, value); }
    }

    public partial class viewSmsAuditReport : viewSmsAuditReportDataRow
    {
        /// <summary>
        /// The constructor forwards the builder.
        /// </summary>
        public viewSmsAuditReport(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public abstract partial class viewStoreCreditAuditReportDataRow : Entity
    {
        /// <summary>
        /// The abstract base for the rows the store credit audit pivot shows; that form queries the
        /// concrete type below.
        /// </summary>
        protected viewStoreCreditAuditReportDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewStoreCreditAuditReport), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewStoreCreditAuditReport), "CompanyCode", typeof(long));
        /// <summary>
        /// The form passes this to Query as its date column, after CompanyCodeEntityColumn; the
        /// pivot puts TimeStamp in its filter area.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(viewStoreCreditAuditReport), "TimeStamp", typeof(DateTime?));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewStoreCreditAuditReport), "StoreName", typeof(string));
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(viewStoreCreditAuditReport), "FirstName", typeof(string));
        public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(viewStoreCreditAuditReport), "LastName", typeof(string));
        /// <summary>
        /// ChangeType is the fourth row level, under Store, Last Name and First Name, so each
        /// customer's rows split by change type.
        /// </summary>
        public static readonly EntityColumn ChangeTypeEntityColumn = new EntityColumn(typeof(viewStoreCreditAuditReport), "ChangeType", typeof(string));
        /// <summary>
        /// OldValue is a decimal, but the pivot uses it as a hidden row field, so when shown it
        /// groups by each distinct value instead of being summed.
        /// </summary>
        public static readonly EntityColumn OldValueEntityColumn = new EntityColumn(typeof(viewStoreCreditAuditReport), "OldValue", typeof(decimal));
        /// <summary>
        /// Amount is the pivot's only data field and uses the default Sum: changes of 20.00 and
        /// 5.00 for one customer and type show 25.00.
        /// </summary>
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(viewStoreCreditAuditReport), "Amount", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? TimeStamp { get => GetColumnValue<DateTime?>(TimeStampEntityColumn); set => SetColumnValue(TimeStampEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string FirstName { get => GetColumnValue<string>(FirstNameEntityColumn); set => SetColumnValue(FirstNameEntityColumn, value); }
        public virtual string LastName { get => GetColumnValue<string>(LastNameEntityColumn); set => SetColumnValue(LastNameEntityColumn, value); }
        /// <summary>
        /// These property names must match the FieldName strings in the store credit pivot:
        /// StoreName, LastName, FirstName, ChangeType, Amount, OldValue and TimeStamp.
        /// </summary>
        public virtual string ChangeType { get => GetColumnValue<string>(ChangeTypeEntityColumn); set => SetColumnValue(ChangeTypeEntityColumn, value); }
        public virtual decimal OldValue { get => GetColumnValue<decimal>(OldValueEntityColumn); set => SetColumnValue(OldValueEntityColumn, value); }
        public virtual decimal Amount { get => GetColumnValue<decimal>(AmountEntityColumn); set => SetColumnValue(AmountEntityColumn, value); }
    }

    public partial class viewStoreCreditAuditReport : viewStoreCreditAuditReportDataRow
    {
        /// <summary>
        /// The store credit form passes this type to Query&lt;T&gt;; it forwards the builder.
        /// </summary>
        public viewStoreCreditAuditReport(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public abstract partial class viewTillAdjustReportDataRow : Entity
    {
        /// <summary>
        /// The abstract base for till adjustment rows. Its columns match the till adjust pivot's
        /// fields one for one, plus Id and CompanyCode.
        /// </summary>
        protected viewTillAdjustReportDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewTillAdjustReport), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewTillAdjustReport), "CompanyCode", typeof(long));
        /// <summary>
        /// TransactionDate goes to the till adjust pivot's filter area.
        /// </summary>
        public static readonly EntityColumn TransactionDateEntityColumn = new EntityColumn(typeof(viewTillAdjustReport), "TransactionDate", typeof(DateTime?));
        /// <summary>
        /// TransactionNumber backs the hidden Receipt field; when shown, it groups each receipt
        /// separately.
        /// </summary>
        public static readonly EntityColumn TransactionNumberEntityColumn = new EntityColumn(typeof(viewTillAdjustReport), "TransactionNumber", typeof(string));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewTillAdjustReport), "StoreName", typeof(string));
        /// <summary>
        /// WorkstationName is the second row level, between Store and Tender Type; renaming it
        /// breaks that pivot binding.
        /// </summary>
        public static readonly EntityColumn WorkstationNameEntityColumn = new EntityColumn(typeof(viewTillAdjustReport), "WorkstationName", typeof(string));
        public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(viewTillAdjustReport), "TenderType", typeof(string));
        /// <summary>
        /// Amount is summed per store, workstation and tender: adjustments of 5.00 and 2.50 at one
        /// till in one tender show 7.50.
        /// </summary>
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(viewTillAdjustReport), "Amount", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? TransactionDate { get => GetColumnValue<DateTime?>(TransactionDateEntityColumn); set => SetColumnValue(TransactionDateEntityColumn, value); }
        public virtual string TransactionNumber { get => GetColumnValue<string>(TransactionNumberEntityColumn); set => SetColumnValue(TransactionNumberEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string WorkstationName { get => GetColumnValue<string>(WorkstationNameEntityColumn); set => SetColumnValue(WorkstationNameEntityColumn, value); }
        public virtual string TenderType { get => GetColumnValue<string>(TenderTypeEntityColumn); set => SetColumnValue(TenderTypeEntityColumn, value); }
        public virtual decimal Amount { get => GetColumnValue<decimal>(AmountEntityColumn); set => SetColumnValue(AmountEntityColumn, value); }
    }

    public partial class viewTillAdjustReport : viewTillAdjustReportDataRow
    {
        /// <summary>
        /// The constructor forwards the builder.
        /// </summary>
        public viewTillAdjustReport(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public abstract partial class viewTransactionShippingReportDataRow : Entity
    {
        /// <summary>
        /// The abstract base for the rows the transaction shipping pivot shows; its form queries
        /// the concrete type below.
        /// </summary>
        protected viewTransactionShippingReportDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewTransactionShippingReport), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewTransactionShippingReport), "CompanyCode", typeof(long));
        /// <summary>
        /// TimeStamp is the form's date column for Query and sits in the pivot's filter area.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(viewTransactionShippingReport), "TimeStamp", typeof(DateTime?));
        public static readonly EntityColumn TransactionNumberEntityColumn = new EntityColumn(typeof(viewTransactionShippingReport), "TransactionNumber", typeof(string));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewTransactionShippingReport), "StoreName", typeof(string));
        public static readonly EntityColumn ShippingMethodEntityColumn = new EntityColumn(typeof(viewTransactionShippingReport), "ShippingMethod", typeof(string));
        /// <summary>
        /// ShippingCharge is declared as a string, so the pivot uses it as a row level under
        /// Receipt and groups charges as text instead of summing them. For example, "10.00" sorts
        /// before "9.50".
        /// </summary>
        public static readonly EntityColumn ShippingChargeEntityColumn = new EntityColumn(typeof(viewTransactionShippingReport), "ShippingCharge", typeof(string));
        /// <summary>
        /// Total is the only data field and is summed. Because ShippingCharge is a row level
        /// beneath Receipt, each receipt's Total appears under its charge.
        /// </summary>
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(viewTransactionShippingReport), "Total", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? TimeStamp { get => GetColumnValue<DateTime?>(TimeStampEntityColumn); set => SetColumnValue(TimeStampEntityColumn, value); }
        public virtual string TransactionNumber { get => GetColumnValue<string>(TransactionNumberEntityColumn); set => SetColumnValue(TransactionNumberEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string ShippingMethod { get => GetColumnValue<string>(ShippingMethodEntityColumn); set => SetColumnValue(ShippingMethodEntityColumn, value); }
        /// <summary>
        /// The property is a string to match its descriptor; changing it to decimal means changing
        /// typeof(string) in the descriptor as well.
        /// </summary>
        public virtual string ShippingCharge { get => GetColumnValue<string>(ShippingChargeEntityColumn); set => SetColumnValue(ShippingChargeEntityColumn, value); }
        public virtual decimal Total { get => GetColumnValue<decimal>(TotalEntityColumn); set => SetColumnValue(TotalEntityColumn, value); }
    }

    public partial class viewTransactionShippingReport : viewTransactionShippingReportDataRow
    {
        /// <summary>
        /// The shipping form passes this type to Query&lt;T&gt;; it forwards the builder.
        /// </summary>
        public viewTransactionShippingReport(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public abstract partial class viewWorkstationSalesReportDataRow : Entity
    {
        /// <summary>
        /// The abstract base for the rows the workstation sales pivot shows, queried through the
        /// concrete type below.
        /// </summary>
        protected viewWorkstationSalesReportDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewWorkstationSalesReport), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewWorkstationSalesReport), "CompanyCode", typeof(long));
        /// <summary>
        /// TransactionDate is the second column the workstation form passes to Query, after
        /// CompanyCode.
        /// </summary>
        public static readonly EntityColumn TransactionDateEntityColumn = new EntityColumn(typeof(viewWorkstationSalesReport), "TransactionDate", typeof(DateTime?));
        /// <summary>
        /// TransactionNumber backs the hidden Receipt field; shown as a row level, it splits a
        /// workstation's sums by receipt.
        /// </summary>
        public static readonly EntityColumn TransactionNumberEntityColumn = new EntityColumn(typeof(viewWorkstationSalesReport), "TransactionNumber", typeof(string));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewWorkstationSalesReport), "StoreName", typeof(string));
        /// <summary>
        /// WorkstationName groups under StoreName, the pivot's first row level.
        /// </summary>
        public static readonly EntityColumn WorkstationNameEntityColumn = new EntityColumn(typeof(viewWorkstationSalesReport), "WorkstationName", typeof(string));
        /// <summary>
        /// Subtotal, TotalDiscounts, Taxes and Total are four independent decimals, each summed on
        /// its own in the pivot. Nothing here checks that Total agrees with the others.
        /// </summary>
        public static readonly EntityColumn SubtotalEntityColumn = new EntityColumn(typeof(viewWorkstationSalesReport), "Subtotal", typeof(decimal));
        public static readonly EntityColumn TotalDiscountsEntityColumn = new EntityColumn(typeof(viewWorkstationSalesReport), "TotalDiscounts", typeof(decimal));
        public static readonly EntityColumn TaxesEntityColumn = new EntityColumn(typeof(viewWorkstationSalesReport), "Taxes", typeof(decimal));
        /// <summary>
        /// For example, two receipts at one workstation with Totals of 10.00 and 15.00 show 25.00
        /// in its Total cell.
        /// </summary>
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(viewWorkstationSalesReport), "Total", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? TransactionDate { get => GetColumnValue<DateTime?>(TransactionDateEntityColumn); set => SetColumnValue(TransactionDateEntityColumn, value); }
        public virtual string TransactionNumber { get => GetColumnValue<string>(TransactionNumberEntityColumn); set => SetColumnValue(TransactionNumberEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string WorkstationName { get => GetColumnValue<string>(WorkstationNameEntityColumn); set => SetColumnValue(WorkstationNameEntityColumn, value); }
        public virtual decimal Subtotal { get => GetColumnValue<decimal>(SubtotalEntityColumn); set => SetColumnValue(SubtotalEntityColumn, value); }
        public virtual decimal TotalDiscounts { get => GetColumnValue<decimal>(TotalDiscountsEntityColumn); set => SetColumnValue(TotalDiscountsEntityColumn, value); }
        public virtual decimal Taxes { get => GetColumnValue<decimal>(TaxesEntityColumn); set => SetColumnValue(TaxesEntityColumn, value); }
        public virtual decimal Total { get => GetColumnValue<decimal>(TotalEntityColumn); set => SetColumnValue(TotalEntityColumn, value); }
    }

    public partial class viewWorkstationSalesReport : viewWorkstationSalesReportDataRow
    {
        /// <summary>
        /// The workstation form passes this type to Query&lt;T&gt;; it forwards the builder.
        /// </summary>
        public viewWorkstationSalesReport(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
