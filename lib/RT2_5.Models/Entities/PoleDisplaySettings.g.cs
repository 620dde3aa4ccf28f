// Generated entity columns of PoleDisplaySettings (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class PoleDisplaySettingsDataRow : Entity
    {
        protected PoleDisplaySettingsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PoleDisplaySettings), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(PoleDisplaySettings), "CompanyCode", typeof(long));
        public static readonly EntityColumn ShowActivityEntityColumn = new EntityColumn(typeof(PoleDisplaySettings), "ShowActivity", typeof(bool));
        public static readonly EntityColumn ShowProductImageEntityColumn = new EntityColumn(typeof(PoleDisplaySettings), "ShowProductImage", typeof(bool));
        public static readonly EntityColumn ShowStoreInfoEntityColumn = new EntityColumn(typeof(PoleDisplaySettings), "ShowStoreInfo", typeof(bool));
        public static readonly EntityColumn ShowTerminalInfoEntityColumn = new EntityColumn(typeof(PoleDisplaySettings), "ShowTerminalInfo", typeof(bool));
        public static readonly EntityColumn ShowTotalsEntityColumn = new EntityColumn(typeof(PoleDisplaySettings), "ShowTotals", typeof(bool));
        public static readonly EntityColumn ShowCustomerNameEntityColumn = new EntityColumn(typeof(PoleDisplaySettings), "ShowCustomerName", typeof(bool));
        public static readonly EntityColumn ShowCustomerSavingsEntityColumn = new EntityColumn(typeof(PoleDisplaySettings), "ShowCustomerSavings", typeof(bool));
        public static readonly EntityColumn ShowCustomerStatusEntityColumn = new EntityColumn(typeof(PoleDisplaySettings), "ShowCustomerStatus", typeof(bool));
        public static readonly EntityColumn ShowCustomerYearEntityColumn = new EntityColumn(typeof(PoleDisplaySettings), "ShowCustomerYear", typeof(bool));
        public static readonly EntityColumn ShowEmployeeFirstNameEntityColumn = new EntityColumn(typeof(PoleDisplaySettings), "ShowEmployeeFirstName", typeof(bool));
        public static readonly EntityColumn ShowEmployeeIdEntityColumn = new EntityColumn(typeof(PoleDisplaySettings), "ShowEmployeeId", typeof(bool));
        public static readonly EntityColumn ShowImageDisplayEntityColumn = new EntityColumn(typeof(PoleDisplaySettings), "ShowImageDisplay", typeof(bool));
        public static readonly EntityColumn ConsolidateCartEntityColumn = new EntityColumn(typeof(PoleDisplaySettings), "ConsolidateCart", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool ShowActivity { get => GetColumnValue<bool>(ShowActivityEntityColumn); set => SetColumnValue(ShowActivityEntityColumn, value); }
        public virtual bool ShowProductImage { get => GetColumnValue<bool>(ShowProductImageEntityColumn); set => SetColumnValue(ShowProductImageEntityColumn, value); }
        public virtual bool ShowStoreInfo { get => GetColumnValue<bool>(ShowStoreInfoEntityColumn); set => SetColumnValue(ShowStoreInfoEntityColumn, value); }
        public virtual bool ShowTerminalInfo { get => GetColumnValue<bool>(ShowTerminalInfoEntityColumn); set => SetColumnValue(ShowTerminalInfoEntityColumn, value); }
        public virtual bool ShowTotals { get => GetColumnValue<bool>(ShowTotalsEntityColumn); set => SetColumnValue(ShowTotalsEntityColumn, value); }
        public virtual bool ShowCustomerName { get => GetColumnValue<bool>(ShowCustomerNameEntityColumn); set => SetColumnValue(ShowCustomerNameEntityColumn, value); }
        public virtual bool ShowCustomerSavings { get => GetColumnValue<bool>(ShowCustomerSavingsEntityColumn); set => SetColumnValue(ShowCustomerSavingsEntityColumn, value); }
        public virtual bool ShowCustomerStatus { get => GetColumnValue<bool>(ShowCustomerStatusEntityColumn); set => SetColumnValue(ShowCustomerStatusEntityColumn, value); }
        public virtual bool ShowCustomerYear { get => GetColumnValue<bool>(ShowCustomerYearEntityColumn); set => SetColumnValue(ShowCustomerYearEntityColumn, value); }
        public virtual bool ShowEmployeeFirstName { get => GetColumnValue<bool>(ShowEmployeeFirstNameEntityColumn); set => SetColumnValue(ShowEmployeeFirstNameEntityColumn, value); }
        public virtual bool ShowEmployeeId { get => GetColumnValue<bool>(ShowEmployeeIdEntityColumn); set => SetColumnValue(ShowEmployeeIdEntityColumn, value); }
        public virtual bool ShowImageDisplay { get => GetColumnValue<bool>(ShowImageDisplayEntityColumn); set => SetColumnValue(ShowImageDisplayEntityColumn, value); }
        public virtual bool ConsolidateCart { get => GetColumnValue<bool>(ConsolidateCartEntityColumn); set => SetColumnValue(ConsolidateCartEntityColumn, value); }
    }

    public partial class PoleDisplaySettings : PoleDisplaySettingsDataRow
    {
        public PoleDisplaySettings(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
