// Generated entity columns of SerialNumber (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class SerialNumberDataRow : Entity
    {
        protected SerialNumberDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SerialNumber), "Id", typeof(long), true, true);
        public static readonly EntityColumn IsLostItemEntityColumn = new EntityColumn(typeof(SerialNumber), "IsLostItem", typeof(bool));
        public static readonly EntityColumn IsSoldEntityColumn = new EntityColumn(typeof(SerialNumber), "IsSold", typeof(bool));
        public static readonly EntityColumn IsDefectiveEntityColumn = new EntityColumn(typeof(SerialNumber), "IsDefective", typeof(bool));
        public static readonly EntityColumn SerialNumberEntityColumn = new EntityColumn(typeof(SerialNumber), "SerialNumber", typeof(string));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(SerialNumber), "InvGroupId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SerialNumber), "CompanyCode", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(SerialNumber), "ProductId", typeof(long));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(SerialNumber), "CreateDate", typeof(System.DateTime));
        public static readonly EntityColumn ReceivingDetailIdEntityColumn = new EntityColumn(typeof(SerialNumber), "ReceivingDetailId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool IsLostItem { get => GetColumnValue<bool>(IsLostItemEntityColumn); set => SetColumnValue(IsLostItemEntityColumn, value); }
        public virtual bool IsSold { get => GetColumnValue<bool>(IsSoldEntityColumn); set => SetColumnValue(IsSoldEntityColumn, value); }
        public virtual bool IsDefective { get => GetColumnValue<bool>(IsDefectiveEntityColumn); set => SetColumnValue(IsDefectiveEntityColumn, value); }
        public virtual string SerialNumber { get => GetColumnValue<string>(SerialNumberEntityColumn); set => SetColumnValue(SerialNumberEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual System.DateTime CreateDate { get => GetColumnValue<System.DateTime>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual long? ReceivingDetailId { get => GetColumnValue<long?>(ReceivingDetailIdEntityColumn); set => SetColumnValue(ReceivingDetailIdEntityColumn, value); }
    }

    public partial class SerialNumber : SerialNumberDataRow
    {
        public SerialNumber(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static SerialNumber Create(PersistenceManager manager, long companyCode, long productId, long invGroupId, string serialNumber, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<SerialNumber>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.ProductId = productId; e.InvGroupId = invGroupId; e.SerialNumber = serialNumber; e.CreateDate = System.DateTime.Now; });
        }
    }
}
