// Generated entity columns of WebStoreProvider (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class WebStoreProviderDataRow : Entity
    {
        protected WebStoreProviderDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WebStoreProvider), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WebStoreProvider), "CompanyCode", typeof(long));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(WebStoreProvider), "Name", typeof(string));
        public static readonly EntityColumn NotifyInvGroupIdEntityColumn = new EntityColumn(typeof(WebStoreProvider), "NotifyInvGroupId", typeof(long?));
        public static readonly EntityColumn NotifyWorkstationIdEntityColumn = new EntityColumn(typeof(WebStoreProvider), "NotifyWorkstationId", typeof(long?));
        public static readonly EntityColumn NotifyEmployeeIdEntityColumn = new EntityColumn(typeof(WebStoreProvider), "NotifyEmployeeId", typeof(long?));
        public static readonly EntityColumn AccessIdEntityColumn = new EntityColumn(typeof(WebStoreProvider), "AccessId", typeof(long));
        public static readonly EntityColumn MerchantIdEntityColumn = new EntityColumn(typeof(WebStoreProvider), "MerchantId", typeof(long));
        public static readonly EntityColumn MinDateToSyncOrdersEntityColumn = new EntityColumn(typeof(WebStoreProvider), "MinDateToSyncOrders", typeof(DateTime?));
        public static readonly EntityColumn SelectedEntityColumn = new EntityColumn(typeof(WebStoreProvider), "Selected", typeof(bool));
        public static readonly EntityColumn AutoProcessInvGroupIdEntityColumn = new EntityColumn(typeof(WebStoreProvider), "AutoProcessInvGroupId", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public virtual long? NotifyInvGroupId { get => GetColumnValue<long?>(NotifyInvGroupIdEntityColumn); set => SetColumnValue(NotifyInvGroupIdEntityColumn, value); }
        public virtual long? NotifyWorkstationId { get => GetColumnValue<long?>(NotifyWorkstationIdEntityColumn); set => SetColumnValue(NotifyWorkstationIdEntityColumn, value); }
        public virtual long? NotifyEmployeeId { get => GetColumnValue<long?>(NotifyEmployeeIdEntityColumn); set => SetColumnValue(NotifyEmployeeIdEntityColumn, value); }
        public virtual long AccessId { get => GetColumnValue<long>(AccessIdEntityColumn); set => SetColumnValue(AccessIdEntityColumn, value); }
        public virtual long MerchantId { get => GetColumnValue<long>(MerchantIdEntityColumn); set => SetColumnValue(MerchantIdEntityColumn, value); }
        public virtual DateTime? MinDateToSyncOrders { get => GetColumnValue<DateTime?>(MinDateToSyncOrdersEntityColumn); set => SetColumnValue(MinDateToSyncOrdersEntityColumn, value); }
        public virtual bool Selected { get => GetColumnValue<bool>(SelectedEntityColumn); set => SetColumnValue(SelectedEntityColumn, value); }
        public virtual long? AutoProcessInvGroupId { get => GetColumnValue<long?>(AutoProcessInvGroupIdEntityColumn); set => SetColumnValue(AutoProcessInvGroupIdEntityColumn, value); }
    }

    public partial class WebStoreProvider : WebStoreProviderDataRow
    {
        public WebStoreProvider(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
