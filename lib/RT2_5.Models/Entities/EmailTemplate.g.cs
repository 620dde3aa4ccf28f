// Generated entity columns of EmailTemplate (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class EmailTemplateDataRow : Entity
    {
        protected EmailTemplateDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn EmailTemplateIdEntityColumn = new EntityColumn(typeof(EmailTemplate), "EmailTemplateId", typeof(long), true, true);
        public static readonly EntityColumn TypeEnumEntityColumn = new EntityColumn(typeof(EmailTemplate), "TypeEnum", typeof(string));
        public static readonly EntityColumn SubjectEntityColumn = new EntityColumn(typeof(EmailTemplate), "Subject", typeof(string));
        public static readonly EntityColumn BodyEntityColumn = new EntityColumn(typeof(EmailTemplate), "Body", typeof(string));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(EmailTemplate), "Inactive", typeof(bool));
        public static readonly EntityColumn TemplateNameEntityColumn = new EntityColumn(typeof(EmailTemplate), "TemplateName", typeof(string));
        public virtual long EmailTemplateId { get => GetColumnValue<long>(EmailTemplateIdEntityColumn); set => SetColumnValue(EmailTemplateIdEntityColumn, value); }
        public virtual string TypeEnum { get => GetColumnValue<string>(TypeEnumEntityColumn); set => SetColumnValue(TypeEnumEntityColumn, value); }
        public virtual string Subject { get => GetColumnValue<string>(SubjectEntityColumn); set => SetColumnValue(SubjectEntityColumn, value); }
        public virtual string Body { get => GetColumnValue<string>(BodyEntityColumn); set => SetColumnValue(BodyEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string TemplateName { get => GetColumnValue<string>(TemplateNameEntityColumn); set => SetColumnValue(TemplateNameEntityColumn, value); }
    }

    public partial class EmailTemplate : EmailTemplateDataRow
    {
        public EmailTemplate(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
