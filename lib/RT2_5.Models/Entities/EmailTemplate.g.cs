// Generated entity columns of EmailTemplate (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class EmailTemplateDataRow : Entity
    {
        protected EmailTemplateDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EmailTemplate), "Id", typeof(long), true, true);
        public static readonly EntityColumn TypeEnumEntityColumn = new EntityColumn(typeof(EmailTemplate), "TypeEnum", typeof(int));
        public static readonly EntityColumn SubjectEntityColumn = new EntityColumn(typeof(EmailTemplate), "Subject", typeof(string));
        public static readonly EntityColumn BodyEntityColumn = new EntityColumn(typeof(EmailTemplate), "Body", typeof(string));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(EmailTemplate), "Inactive", typeof(bool));
        public static readonly EntityColumn TemplateNameEntityColumn = new EntityColumn(typeof(EmailTemplate), "TemplateName", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EmailTemplate), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual int TypeEnum { get => GetColumnValue<int>(TypeEnumEntityColumn); set => SetColumnValue(TypeEnumEntityColumn, value); }
        public virtual string Subject { get => GetColumnValue<string>(SubjectEntityColumn); set => SetColumnValue(SubjectEntityColumn, value); }
        public virtual string Body { get => GetColumnValue<string>(BodyEntityColumn); set => SetColumnValue(BodyEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string TemplateName { get => GetColumnValue<string>(TemplateNameEntityColumn); set => SetColumnValue(TemplateNameEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class EmailTemplate : EmailTemplateDataRow
    {
        public EmailTemplate(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static EmailTemplate Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<EmailTemplate>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
