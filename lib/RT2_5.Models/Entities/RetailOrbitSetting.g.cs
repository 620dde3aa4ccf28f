// Generated entity columns of RetailOrbitSetting (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class RetailOrbitSettingDataRow : Entity
    {
        protected RetailOrbitSettingDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RetailOrbitSetting), "Id", typeof(long), true, true);
        public static readonly EntityColumn ClientCodeEntityColumn = new EntityColumn(typeof(RetailOrbitSetting), "ClientCode", typeof(string));
        public static readonly EntityColumn ClientGuidEntityColumn = new EntityColumn(typeof(RetailOrbitSetting), "ClientGuid", typeof(Guid));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string ClientCode { get => GetColumnValue<string>(ClientCodeEntityColumn); set => SetColumnValue(ClientCodeEntityColumn, value); }
        public virtual Guid ClientGuid { get => GetColumnValue<Guid>(ClientGuidEntityColumn); set => SetColumnValue(ClientGuidEntityColumn, value); }
    }

    public partial class RetailOrbitSetting : RetailOrbitSettingDataRow
    {
        public RetailOrbitSetting(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
