// Generated entity columns of viewRMADocsLite (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewRMADocsLiteDataRow : Entity
    {
        protected viewRMADocsLiteDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewRMADocsLite), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewRMADocsLite), "CompanyCode", typeof(long));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(viewRMADocsLite), "VendorId", typeof(long));
        public static readonly EntityColumn RMASequenceNumberEntityColumn = new EntityColumn(typeof(viewRMADocsLite), "RMASequenceNumber", typeof(string));
        public static readonly EntityColumn RMATypeEntityColumn = new EntityColumn(typeof(viewRMADocsLite), "RMAType", typeof(string));
        public static readonly EntityColumn RMARefNumEntityColumn = new EntityColumn(typeof(viewRMADocsLite), "RMARefNum", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long VendorId { get => GetColumnValue<long>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual string RMASequenceNumber { get => GetColumnValue<string>(RMASequenceNumberEntityColumn); set => SetColumnValue(RMASequenceNumberEntityColumn, value); }
        public virtual string RMAType { get => GetColumnValue<string>(RMATypeEntityColumn); set => SetColumnValue(RMATypeEntityColumn, value); }
        public virtual string RMARefNum { get => GetColumnValue<string>(RMARefNumEntityColumn); set => SetColumnValue(RMARefNumEntityColumn, value); }
    }

    public partial class viewRMADocsLite : viewRMADocsLiteDataRow
    {
        public viewRMADocsLite(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
