// Generated entity columns of RMA (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class RMADataRow : Entity
    {
        protected RMADataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RMA), "Id", typeof(long), true, true);
        public static readonly EntityColumn QtySourceEntityColumn = new EntityColumn(typeof(RMA), "QtySource", typeof(decimal));
        public static readonly EntityColumn CommentEntityColumn = new EntityColumn(typeof(RMA), "Comment", typeof(string));
        public static readonly EntityColumn NextIdEntityColumn = new EntityColumn(typeof(RMA), "NextId", typeof(long?));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(RMA), "VendorId", typeof(long?));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(RMA), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(RMA), "InvGroupId", typeof(long));
        public static readonly EntityColumn RMATypeEntityColumn = new EntityColumn(typeof(RMA), "RMAType", typeof(string));
        public static readonly EntityColumn RMASequenceNumberEntityColumn = new EntityColumn(typeof(RMA), "RMASequenceNumber", typeof(string));
        public static readonly EntityColumn RMARefNumEntityColumn = new EntityColumn(typeof(RMA), "RMARefNum", typeof(string));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(RMA), "CreatedBy", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual decimal QtySource { get => GetColumnValue<decimal>(QtySourceEntityColumn); set => SetColumnValue(QtySourceEntityColumn, value); }
        public virtual string Comment { get => GetColumnValue<string>(CommentEntityColumn); set => SetColumnValue(CommentEntityColumn, value); }
        public virtual long? NextId { get => GetColumnValue<long?>(NextIdEntityColumn); set => SetColumnValue(NextIdEntityColumn, value); }
        public virtual long? VendorId { get => GetColumnValue<long?>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string RMAType { get => GetColumnValue<string>(RMATypeEntityColumn); set => SetColumnValue(RMATypeEntityColumn, value); }
        public virtual string RMASequenceNumber { get => GetColumnValue<string>(RMASequenceNumberEntityColumn); set => SetColumnValue(RMASequenceNumberEntityColumn, value); }
        public virtual string RMARefNum { get => GetColumnValue<string>(RMARefNumEntityColumn); set => SetColumnValue(RMARefNumEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public Vendor Vendor { get => GetParent<Vendor>(EntityRelations.Vendor_RMA); set => SetColumnValue(VendorIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
    }

    public partial class RMA : RMADataRow
    {
        public RMA(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static RMA Create(PersistenceManager manager, long companyCode, long invGroupId, long? vendorId, string rmaType, string rmaSequenceNumber, string rmaRefNum, long employeeId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<RMA>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.InvGroupId = invGroupId; e.VendorId = vendorId; e.RMAType = rmaType; e.RMASequenceNumber = rmaSequenceNumber; e.RMARefNum = rmaRefNum; e.CreatedBy = employeeId; });
        }
    }
}
