// Generated entity columns of CompanyLabel (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class CompanyLabelDataRow : Entity
    {
        protected CompanyLabelDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CompanyLabel), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CompanyLabel), "CompanyCode", typeof(long));
        public static readonly EntityColumn Description1LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "Description1Label", typeof(string));
        public static readonly EntityColumn UDF1LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "UDF1Label", typeof(string));
        public static readonly EntityColumn UDF2LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "UDF2Label", typeof(string));
        public static readonly EntityColumn UDF3LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "UDF3Label", typeof(string));
        public static readonly EntityColumn UDF4LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "UDF4Label", typeof(string));
        public static readonly EntityColumn UDF5LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "UDF5Label", typeof(string));
        public static readonly EntityColumn UDF6LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "UDF6Label", typeof(string));
        public static readonly EntityColumn Description2LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "Description2Label", typeof(string));
        public static readonly EntityColumn Description3LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "Description3Label", typeof(string));
        public static readonly EntityColumn Description4LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "Description4Label", typeof(string));
        public static readonly EntityColumn CustUdf1LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "CustUdf1Label", typeof(string));
        public static readonly EntityColumn CustUdf2LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "CustUdf2Label", typeof(string));
        public static readonly EntityColumn CustUdf3LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "CustUdf3Label", typeof(string));
        public static readonly EntityColumn CustUdf4LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "CustUdf4Label", typeof(string));
        public static readonly EntityColumn CustUdf5LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "CustUdf5Label", typeof(string));
        public static readonly EntityColumn CustUdf6LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "CustUdf6Label", typeof(string));
        public static readonly EntityColumn CustUdf7LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "CustUdf7Label", typeof(string));
        public static readonly EntityColumn CustUdf8LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "CustUdf8Label", typeof(string));
        public static readonly EntityColumn CustSearchShowUDF1EntityColumn = new EntityColumn(typeof(CompanyLabel), "CustSearchShowUDF1", typeof(bool));
        public static readonly EntityColumn CustSearchShowUDF2EntityColumn = new EntityColumn(typeof(CompanyLabel), "CustSearchShowUDF2", typeof(bool));
        public static readonly EntityColumn CustSearchShowUDF3EntityColumn = new EntityColumn(typeof(CompanyLabel), "CustSearchShowUDF3", typeof(bool));
        public static readonly EntityColumn CustSearchShowUDF4EntityColumn = new EntityColumn(typeof(CompanyLabel), "CustSearchShowUDF4", typeof(bool));
        public static readonly EntityColumn CustSearchShowUDF5EntityColumn = new EntityColumn(typeof(CompanyLabel), "CustSearchShowUDF5", typeof(bool));
        public static readonly EntityColumn CustSearchShowUDF6EntityColumn = new EntityColumn(typeof(CompanyLabel), "CustSearchShowUDF6", typeof(bool));
        public static readonly EntityColumn CustSearchShowUDF7EntityColumn = new EntityColumn(typeof(CompanyLabel), "CustSearchShowUDF7", typeof(bool));
        public static readonly EntityColumn CustSearchShowUDF8EntityColumn = new EntityColumn(typeof(CompanyLabel), "CustSearchShowUDF8", typeof(bool));
        public static readonly EntityColumn TaxLabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "TaxLabel", typeof(string));
        public static readonly EntityColumn CatalogPriceLabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "CatalogPriceLabel", typeof(string));
        public static readonly EntityColumn LastCostLabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "LastCostLabel", typeof(string));
        public static readonly EntityColumn UDF7LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "UDF7Label", typeof(string));
        public static readonly EntityColumn UDF8LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "UDF8Label", typeof(string));
        public static readonly EntityColumn ServicedItemDesc1LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "ServicedItemDesc1Label", typeof(string));
        public static readonly EntityColumn ServicedItemDesc2LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "ServicedItemDesc2Label", typeof(string));
        public static readonly EntityColumn ServicedItemDesc3LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "ServicedItemDesc3Label", typeof(string));
        public static readonly EntityColumn ServicedItemDesc4LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "ServicedItemDesc4Label", typeof(string));
        public static readonly EntityColumn ProdSearchShowUDF1EntityColumn = new EntityColumn(typeof(CompanyLabel), "ProdSearchShowUDF1", typeof(bool));
        public static readonly EntityColumn ProdSearchShowUDF2EntityColumn = new EntityColumn(typeof(CompanyLabel), "ProdSearchShowUDF2", typeof(bool));
        public static readonly EntityColumn ProdSearchShowUDF3EntityColumn = new EntityColumn(typeof(CompanyLabel), "ProdSearchShowUDF3", typeof(bool));
        public static readonly EntityColumn ProdSearchShowUDF4EntityColumn = new EntityColumn(typeof(CompanyLabel), "ProdSearchShowUDF4", typeof(bool));
        public static readonly EntityColumn ProdSearchShowUDF5EntityColumn = new EntityColumn(typeof(CompanyLabel), "ProdSearchShowUDF5", typeof(bool));
        public static readonly EntityColumn ProdSearchShowUDF6EntityColumn = new EntityColumn(typeof(CompanyLabel), "ProdSearchShowUDF6", typeof(bool));
        public static readonly EntityColumn ProdSearchShowUDF7EntityColumn = new EntityColumn(typeof(CompanyLabel), "ProdSearchShowUDF7", typeof(bool));
        public static readonly EntityColumn ProdSearchShowUDF8EntityColumn = new EntityColumn(typeof(CompanyLabel), "ProdSearchShowUDF8", typeof(bool));
        public static readonly EntityColumn ProdSearchShowDesc2EntityColumn = new EntityColumn(typeof(CompanyLabel), "ProdSearchShowDesc2", typeof(bool));
        public static readonly EntityColumn ProdSearchShowDesc3EntityColumn = new EntityColumn(typeof(CompanyLabel), "ProdSearchShowDesc3", typeof(bool));
        public static readonly EntityColumn ProdSearchShowDesc4EntityColumn = new EntityColumn(typeof(CompanyLabel), "ProdSearchShowDesc4", typeof(bool));
        public static readonly EntityColumn HeaderUdf1LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "HeaderUdf1Label", typeof(string));
        public static readonly EntityColumn HeaderUdf2LabelEntityColumn = new EntityColumn(typeof(CompanyLabel), "HeaderUdf2Label", typeof(string));
        public static readonly EntityColumn HeaderUdf1ShowEntityColumn = new EntityColumn(typeof(CompanyLabel), "HeaderUdf1Show", typeof(bool));
        public static readonly EntityColumn HeaderUdf2ShowEntityColumn = new EntityColumn(typeof(CompanyLabel), "HeaderUdf2Show", typeof(bool));
        public static readonly EntityColumn CustSearchShowAddressEntityColumn = new EntityColumn(typeof(CompanyLabel), "CustSearchShowAddress", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string Description1Label { get => GetColumnValue<string>(Description1LabelEntityColumn); set => SetColumnValue(Description1LabelEntityColumn, value); }
        public virtual string UDF1Label { get => GetColumnValue<string>(UDF1LabelEntityColumn); set => SetColumnValue(UDF1LabelEntityColumn, value); }
        public virtual string UDF2Label { get => GetColumnValue<string>(UDF2LabelEntityColumn); set => SetColumnValue(UDF2LabelEntityColumn, value); }
        public virtual string UDF3Label { get => GetColumnValue<string>(UDF3LabelEntityColumn); set => SetColumnValue(UDF3LabelEntityColumn, value); }
        public virtual string UDF4Label { get => GetColumnValue<string>(UDF4LabelEntityColumn); set => SetColumnValue(UDF4LabelEntityColumn, value); }
        public virtual string UDF5Label { get => GetColumnValue<string>(UDF5LabelEntityColumn); set => SetColumnValue(UDF5LabelEntityColumn, value); }
        public virtual string UDF6Label { get => GetColumnValue<string>(UDF6LabelEntityColumn); set => SetColumnValue(UDF6LabelEntityColumn, value); }
        public virtual string Description2Label { get => GetColumnValue<string>(Description2LabelEntityColumn); set => SetColumnValue(Description2LabelEntityColumn, value); }
        public virtual string Description3Label { get => GetColumnValue<string>(Description3LabelEntityColumn); set => SetColumnValue(Description3LabelEntityColumn, value); }
        public virtual string Description4Label { get => GetColumnValue<string>(Description4LabelEntityColumn); set => SetColumnValue(Description4LabelEntityColumn, value); }
        public virtual string CustUdf1Label { get => GetColumnValue<string>(CustUdf1LabelEntityColumn); set => SetColumnValue(CustUdf1LabelEntityColumn, value); }
        public virtual string CustUdf2Label { get => GetColumnValue<string>(CustUdf2LabelEntityColumn); set => SetColumnValue(CustUdf2LabelEntityColumn, value); }
        public virtual string CustUdf3Label { get => GetColumnValue<string>(CustUdf3LabelEntityColumn); set => SetColumnValue(CustUdf3LabelEntityColumn, value); }
        public virtual string CustUdf4Label { get => GetColumnValue<string>(CustUdf4LabelEntityColumn); set => SetColumnValue(CustUdf4LabelEntityColumn, value); }
        public virtual string CustUdf5Label { get => GetColumnValue<string>(CustUdf5LabelEntityColumn); set => SetColumnValue(CustUdf5LabelEntityColumn, value); }
        public virtual string CustUdf6Label { get => GetColumnValue<string>(CustUdf6LabelEntityColumn); set => SetColumnValue(CustUdf6LabelEntityColumn, value); }
        public virtual string CustUdf7Label { get => GetColumnValue<string>(CustUdf7LabelEntityColumn); set => SetColumnValue(CustUdf7LabelEntityColumn, value); }
        public virtual string CustUdf8Label { get => GetColumnValue<string>(CustUdf8LabelEntityColumn); set => SetColumnValue(CustUdf8LabelEntityColumn, value); }
        public virtual bool CustSearchShowUDF1 { get => GetColumnValue<bool>(CustSearchShowUDF1EntityColumn); set => SetColumnValue(CustSearchShowUDF1EntityColumn, value); }
        public virtual bool CustSearchShowUDF2 { get => GetColumnValue<bool>(CustSearchShowUDF2EntityColumn); set => SetColumnValue(CustSearchShowUDF2EntityColumn, value); }
        public virtual bool CustSearchShowUDF3 { get => GetColumnValue<bool>(CustSearchShowUDF3EntityColumn); set => SetColumnValue(CustSearchShowUDF3EntityColumn, value); }
        public virtual bool CustSearchShowUDF4 { get => GetColumnValue<bool>(CustSearchShowUDF4EntityColumn); set => SetColumnValue(CustSearchShowUDF4EntityColumn, value); }
        public virtual bool CustSearchShowUDF5 { get => GetColumnValue<bool>(CustSearchShowUDF5EntityColumn); set => SetColumnValue(CustSearchShowUDF5EntityColumn, value); }
        public virtual bool CustSearchShowUDF6 { get => GetColumnValue<bool>(CustSearchShowUDF6EntityColumn); set => SetColumnValue(CustSearchShowUDF6EntityColumn, value); }
        public virtual bool CustSearchShowUDF7 { get => GetColumnValue<bool>(CustSearchShowUDF7EntityColumn); set => SetColumnValue(CustSearchShowUDF7EntityColumn, value); }
        public virtual bool CustSearchShowUDF8 { get => GetColumnValue<bool>(CustSearchShowUDF8EntityColumn); set => SetColumnValue(CustSearchShowUDF8EntityColumn, value); }
        public virtual string TaxLabel { get => GetColumnValue<string>(TaxLabelEntityColumn); set => SetColumnValue(TaxLabelEntityColumn, value); }
        public virtual string CatalogPriceLabel { get => GetColumnValue<string>(CatalogPriceLabelEntityColumn); set => SetColumnValue(CatalogPriceLabelEntityColumn, value); }
        public virtual string LastCostLabel { get => GetColumnValue<string>(LastCostLabelEntityColumn); set => SetColumnValue(LastCostLabelEntityColumn, value); }
        public virtual string UDF7Label { get => GetColumnValue<string>(UDF7LabelEntityColumn); set => SetColumnValue(UDF7LabelEntityColumn, value); }
        public virtual string UDF8Label { get => GetColumnValue<string>(UDF8LabelEntityColumn); set => SetColumnValue(UDF8LabelEntityColumn, value); }
        public virtual string ServicedItemDesc1Label { get => GetColumnValue<string>(ServicedItemDesc1LabelEntityColumn); set => SetColumnValue(ServicedItemDesc1LabelEntityColumn, value); }
        public virtual string ServicedItemDesc2Label { get => GetColumnValue<string>(ServicedItemDesc2LabelEntityColumn); set => SetColumnValue(ServicedItemDesc2LabelEntityColumn, value); }
        public virtual string ServicedItemDesc3Label { get => GetColumnValue<string>(ServicedItemDesc3LabelEntityColumn); set => SetColumnValue(ServicedItemDesc3LabelEntityColumn, value); }
        public virtual string ServicedItemDesc4Label { get => GetColumnValue<string>(ServicedItemDesc4LabelEntityColumn); set => SetColumnValue(ServicedItemDesc4LabelEntityColumn, value); }
        public virtual bool ProdSearchShowUDF1 { get => GetColumnValue<bool>(ProdSearchShowUDF1EntityColumn); set => SetColumnValue(ProdSearchShowUDF1EntityColumn, value); }
        public virtual bool ProdSearchShowUDF2 { get => GetColumnValue<bool>(ProdSearchShowUDF2EntityColumn); set => SetColumnValue(ProdSearchShowUDF2EntityColumn, value); }
        public virtual bool ProdSearchShowUDF3 { get => GetColumnValue<bool>(ProdSearchShowUDF3EntityColumn); set => SetColumnValue(ProdSearchShowUDF3EntityColumn, value); }
        public virtual bool ProdSearchShowUDF4 { get => GetColumnValue<bool>(ProdSearchShowUDF4EntityColumn); set => SetColumnValue(ProdSearchShowUDF4EntityColumn, value); }
        public virtual bool ProdSearchShowUDF5 { get => GetColumnValue<bool>(ProdSearchShowUDF5EntityColumn); set => SetColumnValue(ProdSearchShowUDF5EntityColumn, value); }
        public virtual bool ProdSearchShowUDF6 { get => GetColumnValue<bool>(ProdSearchShowUDF6EntityColumn); set => SetColumnValue(ProdSearchShowUDF6EntityColumn, value); }
        public virtual bool ProdSearchShowUDF7 { get => GetColumnValue<bool>(ProdSearchShowUDF7EntityColumn); set => SetColumnValue(ProdSearchShowUDF7EntityColumn, value); }
        public virtual bool ProdSearchShowUDF8 { get => GetColumnValue<bool>(ProdSearchShowUDF8EntityColumn); set => SetColumnValue(ProdSearchShowUDF8EntityColumn, value); }
        public virtual bool ProdSearchShowDesc2 { get => GetColumnValue<bool>(ProdSearchShowDesc2EntityColumn); set => SetColumnValue(ProdSearchShowDesc2EntityColumn, value); }
        public virtual bool ProdSearchShowDesc3 { get => GetColumnValue<bool>(ProdSearchShowDesc3EntityColumn); set => SetColumnValue(ProdSearchShowDesc3EntityColumn, value); }
        public virtual bool ProdSearchShowDesc4 { get => GetColumnValue<bool>(ProdSearchShowDesc4EntityColumn); set => SetColumnValue(ProdSearchShowDesc4EntityColumn, value); }
        public virtual string HeaderUdf1Label { get => GetColumnValue<string>(HeaderUdf1LabelEntityColumn); set => SetColumnValue(HeaderUdf1LabelEntityColumn, value); }
        public virtual string HeaderUdf2Label { get => GetColumnValue<string>(HeaderUdf2LabelEntityColumn); set => SetColumnValue(HeaderUdf2LabelEntityColumn, value); }
        public virtual bool HeaderUdf1Show { get => GetColumnValue<bool>(HeaderUdf1ShowEntityColumn); set => SetColumnValue(HeaderUdf1ShowEntityColumn, value); }
        public virtual bool HeaderUdf2Show { get => GetColumnValue<bool>(HeaderUdf2ShowEntityColumn); set => SetColumnValue(HeaderUdf2ShowEntityColumn, value); }
        public virtual bool CustSearchShowAddress { get => GetColumnValue<bool>(CustSearchShowAddressEntityColumn); set => SetColumnValue(CustSearchShowAddressEntityColumn, value); }
    }

    public partial class CompanyLabel : CompanyLabelDataRow
    {
        public CompanyLabel(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
