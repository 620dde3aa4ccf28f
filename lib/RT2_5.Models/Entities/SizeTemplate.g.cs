// Generated entity columns of SizeTemplate (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class SizeTemplateDataRow : Entity
    {
        protected SizeTemplateDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn SizeTemplateIdEntityColumn = new EntityColumn(typeof(SizeTemplate), "SizeTemplateId", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SizeTemplate), "CompanyCode", typeof(string));
        public virtual long SizeTemplateId { get => GetColumnValue<long>(SizeTemplateIdEntityColumn); set => SetColumnValue(SizeTemplateIdEntityColumn, value); }
        public virtual string CompanyCode { get => GetColumnValue<string>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class SizeTemplate : SizeTemplateDataRow
    {
        public SizeTemplate(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
