// Generated entity columns of EmailTemplateImage (DevForce Classic shape): an image uploaded for an e-mail template.
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class EmailTemplateImageDataRow : Entity
    {
        protected EmailTemplateImageDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EmailTemplateImage), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EmailTemplateImage), "CompanyCode", typeof(long));
        public static readonly EntityColumn EmailTemplateIdEntityColumn = new EntityColumn(typeof(EmailTemplateImage), "EmailTemplateId", typeof(long));
        public static readonly EntityColumn ImageUrlEntityColumn = new EntityColumn(typeof(EmailTemplateImage), "ImageUrl", typeof(string));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(EmailTemplateImage), "Name", typeof(string));
        public static readonly EntityColumn CaptionEntityColumn = new EntityColumn(typeof(EmailTemplateImage), "Caption", typeof(string));
        public static readonly EntityColumn S3KeyEntityColumn = new EntityColumn(typeof(EmailTemplateImage), "S3Key", typeof(string));
        public static readonly EntityColumn TagEntityColumn = new EntityColumn(typeof(EmailTemplateImage), "Tag", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long EmailTemplateId { get => GetColumnValue<long>(EmailTemplateIdEntityColumn); set => SetColumnValue(EmailTemplateIdEntityColumn, value); }
        public virtual string ImageUrl { get => GetColumnValue<string>(ImageUrlEntityColumn); set => SetColumnValue(ImageUrlEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public virtual string Caption { get => GetColumnValue<string>(CaptionEntityColumn); set => SetColumnValue(CaptionEntityColumn, value); }
        public virtual string S3Key { get => GetColumnValue<string>(S3KeyEntityColumn); set => SetColumnValue(S3KeyEntityColumn, value); }
        public virtual string Tag { get => GetColumnValue<string>(TagEntityColumn); set => SetColumnValue(TagEntityColumn, value); }
    }

    public partial class EmailTemplateImage : EmailTemplateImageDataRow
    {
        public EmailTemplateImage(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static EmailTemplateImage Create(PersistenceManager manager, long companyCode, long emailTemplateId, string imageUrl, string name, string caption, string s3Key, string tag)
        {
            return EntityFactory.Add<EmailTemplateImage>(manager, null, null, e =>
            {
                e.CompanyCode = companyCode;
                e.EmailTemplateId = emailTemplateId;
                e.ImageUrl = imageUrl;
                e.Name = name;
                e.Caption = caption;
                e.S3Key = s3Key;
                e.Tag = tag;
            });
        }
    }
}
