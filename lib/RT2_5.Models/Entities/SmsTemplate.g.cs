// Generated entity columns of SmsTemplate (DevForce Classic shape): a company's named SMS text.
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class SmsTemplateDataRow : Entity
    {
        protected SmsTemplateDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SmsTemplate), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SmsTemplate), "CompanyCode", typeof(long));
        public static readonly EntityColumn TemplateNameEntityColumn = new EntityColumn(typeof(SmsTemplate), "TemplateName", typeof(string));
        public static readonly EntityColumn BodyEntityColumn = new EntityColumn(typeof(SmsTemplate), "Body", typeof(string));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(SmsTemplate), "Inactive", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string TemplateName { get => GetColumnValue<string>(TemplateNameEntityColumn); set => SetColumnValue(TemplateNameEntityColumn, value); }
        public virtual string Body { get => GetColumnValue<string>(BodyEntityColumn); set => SetColumnValue(BodyEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
    }

    public partial class SmsTemplate : SmsTemplateDataRow
    {
        public SmsTemplate(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
