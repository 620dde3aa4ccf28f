// Generated entity columns of PrinterLayout (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class PrinterLayoutDataRow : Entity
    {
        protected PrinterLayoutDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PrinterLayout), "Id", typeof(long), true, true);
        public static readonly EntityColumn ReportDefinitionIdEntityColumn = new EntityColumn(typeof(PrinterLayout), "ReportDefinitionId", typeof(long));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(PrinterLayout), "Name", typeof(string));
        public static readonly EntityColumn PrinterTypeIdEntityColumn = new EntityColumn(typeof(PrinterLayout), "PrinterTypeId", typeof(long));
        public static readonly EntityColumn IsEnabledEntityColumn = new EntityColumn(typeof(PrinterLayout), "IsEnabled", typeof(bool));
        public static readonly EntityColumn ShowSkuExtEntityColumn = new EntityColumn(typeof(PrinterLayout), "ShowSkuExt", typeof(bool));
        public static readonly EntityColumn ShowDescEntityColumn = new EntityColumn(typeof(PrinterLayout), "ShowDesc", typeof(bool));
        public static readonly EntityColumn ShowDesc2EntityColumn = new EntityColumn(typeof(PrinterLayout), "ShowDesc2", typeof(bool));
        public static readonly EntityColumn ShowDesc3EntityColumn = new EntityColumn(typeof(PrinterLayout), "ShowDesc3", typeof(bool));
        public static readonly EntityColumn ShowDesc4EntityColumn = new EntityColumn(typeof(PrinterLayout), "ShowDesc4", typeof(bool));
        public static readonly EntityColumn ShowSize1EntityColumn = new EntityColumn(typeof(PrinterLayout), "ShowSize1", typeof(bool));
        public static readonly EntityColumn ShowSize2EntityColumn = new EntityColumn(typeof(PrinterLayout), "ShowSize2", typeof(bool));
        public static readonly EntityColumn ShowColorEntityColumn = new EntityColumn(typeof(PrinterLayout), "ShowColor", typeof(bool));
        public static readonly EntityColumn ShowPoNotes1EntityColumn = new EntityColumn(typeof(PrinterLayout), "ShowPoNotes1", typeof(bool));
        public static readonly EntityColumn ShowPoNotes2EntityColumn = new EntityColumn(typeof(PrinterLayout), "ShowPoNotes2", typeof(bool));
        public static readonly EntityColumn IsUserLayoutEntityColumn = new EntityColumn(typeof(PrinterLayout), "IsUserLayout", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ReportDefinitionId { get => GetColumnValue<long>(ReportDefinitionIdEntityColumn); set => SetColumnValue(ReportDefinitionIdEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public virtual long PrinterTypeId { get => GetColumnValue<long>(PrinterTypeIdEntityColumn); set => SetColumnValue(PrinterTypeIdEntityColumn, value); }
        public virtual bool IsEnabled { get => GetColumnValue<bool>(IsEnabledEntityColumn); set => SetColumnValue(IsEnabledEntityColumn, value); }
        public virtual bool ShowSkuExt { get => GetColumnValue<bool>(ShowSkuExtEntityColumn); set => SetColumnValue(ShowSkuExtEntityColumn, value); }
        public virtual bool ShowDesc { get => GetColumnValue<bool>(ShowDescEntityColumn); set => SetColumnValue(ShowDescEntityColumn, value); }
        public virtual bool ShowDesc2 { get => GetColumnValue<bool>(ShowDesc2EntityColumn); set => SetColumnValue(ShowDesc2EntityColumn, value); }
        public virtual bool ShowDesc3 { get => GetColumnValue<bool>(ShowDesc3EntityColumn); set => SetColumnValue(ShowDesc3EntityColumn, value); }
        public virtual bool ShowDesc4 { get => GetColumnValue<bool>(ShowDesc4EntityColumn); set => SetColumnValue(ShowDesc4EntityColumn, value); }
        public virtual bool ShowSize1 { get => GetColumnValue<bool>(ShowSize1EntityColumn); set => SetColumnValue(ShowSize1EntityColumn, value); }
        public virtual bool ShowSize2 { get => GetColumnValue<bool>(ShowSize2EntityColumn); set => SetColumnValue(ShowSize2EntityColumn, value); }
        public virtual bool ShowColor { get => GetColumnValue<bool>(ShowColorEntityColumn); set => SetColumnValue(ShowColorEntityColumn, value); }
        public virtual bool ShowPoNotes1 { get => GetColumnValue<bool>(ShowPoNotes1EntityColumn); set => SetColumnValue(ShowPoNotes1EntityColumn, value); }
        public virtual bool ShowPoNotes2 { get => GetColumnValue<bool>(ShowPoNotes2EntityColumn); set => SetColumnValue(ShowPoNotes2EntityColumn, value); }
        public virtual bool IsUserLayout { get => GetColumnValue<bool>(IsUserLayoutEntityColumn); set => SetColumnValue(IsUserLayoutEntityColumn, value); }
    }

    public partial class PrinterLayout : PrinterLayoutDataRow
    {
        public PrinterLayout(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static PrinterLayout Create(PersistenceManager manager, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<PrinterLayout>(manager, logger, logging, e => {  });
        }
    }
}
