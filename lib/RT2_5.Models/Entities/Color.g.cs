// Generated entity columns of Color (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ColorDataRow : Entity
    {
        protected ColorDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Color), "Id", typeof(long), true, true);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Color), "Inactive", typeof(bool));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(Color), "Name", typeof(string));
        public static readonly EntityColumn ShortNameEntityColumn = new EntityColumn(typeof(Color), "ShortName", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public virtual string ShortName { get => GetColumnValue<string>(ShortNameEntityColumn); set => SetColumnValue(ShortNameEntityColumn, value); }
    }

    public partial class Color : ColorDataRow
    {
        public Color(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static Color Create(PersistenceManager manager, string name, string shortName, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<Color>(manager, logger, logging, e => { e.Name = name; e.ShortName = shortName; });
        }
    }
}
