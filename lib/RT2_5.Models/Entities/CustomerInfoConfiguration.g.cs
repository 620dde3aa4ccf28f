// Generated entity columns of CustomerInfoConfiguration (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class CustomerInfoConfigurationDataRow : Entity
    {
        protected CustomerInfoConfigurationDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CustomerInfoConfiguration), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CustomerInfoConfiguration), "CompanyCode", typeof(long));
        public static readonly EntityColumn Line1LabelEntityColumn = new EntityColumn(typeof(CustomerInfoConfiguration), "Line1Label", typeof(string));
        public static readonly EntityColumn Line2LabelEntityColumn = new EntityColumn(typeof(CustomerInfoConfiguration), "Line2Label", typeof(string));
        public static readonly EntityColumn Line3LabelEntityColumn = new EntityColumn(typeof(CustomerInfoConfiguration), "Line3Label", typeof(string));
        public static readonly EntityColumn Line4LabelEntityColumn = new EntityColumn(typeof(CustomerInfoConfiguration), "Line4Label", typeof(string));
        public static readonly EntityColumn Line5LabelEntityColumn = new EntityColumn(typeof(CustomerInfoConfiguration), "Line5Label", typeof(string));
        public static readonly EntityColumn Line1BindingEntityColumn = new EntityColumn(typeof(CustomerInfoConfiguration), "Line1Binding", typeof(string));
        public static readonly EntityColumn Line2BindingEntityColumn = new EntityColumn(typeof(CustomerInfoConfiguration), "Line2Binding", typeof(string));
        public static readonly EntityColumn Line3BindingEntityColumn = new EntityColumn(typeof(CustomerInfoConfiguration), "Line3Binding", typeof(string));
        public static readonly EntityColumn Line4BindingEntityColumn = new EntityColumn(typeof(CustomerInfoConfiguration), "Line4Binding", typeof(string));
        public static readonly EntityColumn Line5BindingEntityColumn = new EntityColumn(typeof(CustomerInfoConfiguration), "Line5Binding", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string Line1Label { get => GetColumnValue<string>(Line1LabelEntityColumn); set => SetColumnValue(Line1LabelEntityColumn, value); }
        public virtual string Line2Label { get => GetColumnValue<string>(Line2LabelEntityColumn); set => SetColumnValue(Line2LabelEntityColumn, value); }
        public virtual string Line3Label { get => GetColumnValue<string>(Line3LabelEntityColumn); set => SetColumnValue(Line3LabelEntityColumn, value); }
        public virtual string Line4Label { get => GetColumnValue<string>(Line4LabelEntityColumn); set => SetColumnValue(Line4LabelEntityColumn, value); }
        public virtual string Line5Label { get => GetColumnValue<string>(Line5LabelEntityColumn); set => SetColumnValue(Line5LabelEntityColumn, value); }
        public virtual string Line1Binding { get => GetColumnValue<string>(Line1BindingEntityColumn); set => SetColumnValue(Line1BindingEntityColumn, value); }
        public virtual string Line2Binding { get => GetColumnValue<string>(Line2BindingEntityColumn); set => SetColumnValue(Line2BindingEntityColumn, value); }
        public virtual string Line3Binding { get => GetColumnValue<string>(Line3BindingEntityColumn); set => SetColumnValue(Line3BindingEntityColumn, value); }
        public virtual string Line4Binding { get => GetColumnValue<string>(Line4BindingEntityColumn); set => SetColumnValue(Line4BindingEntityColumn, value); }
        public virtual string Line5Binding { get => GetColumnValue<string>(Line5BindingEntityColumn); set => SetColumnValue(Line5BindingEntityColumn, value); }
    }

    public partial class CustomerInfoConfiguration : CustomerInfoConfigurationDataRow
    {
        public CustomerInfoConfiguration(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
