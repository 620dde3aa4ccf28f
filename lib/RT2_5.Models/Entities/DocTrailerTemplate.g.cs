// Generated entity columns of DocTrailerTemplate (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class DocTrailerTemplateDataRow : Entity
    {
        protected DocTrailerTemplateDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DocTrailerTemplate), "Id", typeof(long), true, true);
        public static readonly EntityColumn DocTrailerEntityColumn = new EntityColumn(typeof(DocTrailerTemplate), "DocTrailer", typeof(string));
        public static readonly EntityColumn DocTypeIdEntityColumn = new EntityColumn(typeof(DocTrailerTemplate), "DocTypeId", typeof(long));
        public static readonly EntityColumn TransactionTypeIdEntityColumn = new EntityColumn(typeof(DocTrailerTemplate), "TransactionTypeId", typeof(long));
        public static readonly EntityColumn DocTitleEntityColumn = new EntityColumn(typeof(DocTrailerTemplate), "DocTitle", typeof(string));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(DocTrailerTemplate), "ProductId", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(DocTrailerTemplate), "InvGroupId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(DocTrailerTemplate), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string DocTrailer { get => GetColumnValue<string>(DocTrailerEntityColumn); set => SetColumnValue(DocTrailerEntityColumn, value); }
        public virtual long DocTypeId { get => GetColumnValue<long>(DocTypeIdEntityColumn); set => SetColumnValue(DocTypeIdEntityColumn, value); }
        public virtual long TransactionTypeId { get => GetColumnValue<long>(TransactionTypeIdEntityColumn); set => SetColumnValue(TransactionTypeIdEntityColumn, value); }
        public virtual string DocTitle { get => GetColumnValue<string>(DocTitleEntityColumn); set => SetColumnValue(DocTitleEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class DocTrailerTemplate : DocTrailerTemplateDataRow
    {
        public DocTrailerTemplate(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
