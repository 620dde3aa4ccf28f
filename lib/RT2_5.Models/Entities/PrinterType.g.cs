// Generated entity columns of PrinterType (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class PrinterTypeDataRow : Entity
    {
        protected PrinterTypeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PrinterType), "Id", typeof(long), true, true);
        public static readonly EntityColumn TypeNameEntityColumn = new EntityColumn(typeof(PrinterType), "TypeName", typeof(string));
        public static readonly EntityColumn IsEnabledEntityColumn = new EntityColumn(typeof(PrinterType), "IsEnabled", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string TypeName { get => GetColumnValue<string>(TypeNameEntityColumn); set => SetColumnValue(TypeNameEntityColumn, value); }
        public virtual bool IsEnabled { get => GetColumnValue<bool>(IsEnabledEntityColumn); set => SetColumnValue(IsEnabledEntityColumn, value); }
    }

    public partial class PrinterType : PrinterTypeDataRow
    {
        public PrinterType(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static PrinterType Create(PersistenceManager manager, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<PrinterType>(manager, logger, logging, e => {  });
        }
    }
}
