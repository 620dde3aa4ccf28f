// Generated entity columns of SpeedMenu (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class SpeedMenuDataRow : Entity
    {
        protected SpeedMenuDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SpeedMenu), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SpeedMenu), "CompanyCode", typeof(long));
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(SpeedMenu), "DisplayName", typeof(string));
        public static readonly EntityColumn PageNameEntityColumn = new EntityColumn(typeof(SpeedMenu), "PageName", typeof(string));
        public static readonly EntityColumn ColsEntityColumn = new EntityColumn(typeof(SpeedMenu), "Cols", typeof(string));
        public static readonly EntityColumn RowsEntityColumn = new EntityColumn(typeof(SpeedMenu), "Rows", typeof(string));
        public static readonly EntityColumn PageItemsEntityColumn = new EntityColumn(typeof(SpeedMenu), "PageItems", typeof(string));
        public static readonly EntityColumn MarkedForDeletionEntityColumn = new EntityColumn(typeof(SpeedMenu), "MarkedForDeletion", typeof(bool));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(SpeedMenu), "Inactive", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string DisplayName { get => GetColumnValue<string>(DisplayNameEntityColumn); set => SetColumnValue(DisplayNameEntityColumn, value); }
        public virtual string PageName { get => GetColumnValue<string>(PageNameEntityColumn); set => SetColumnValue(PageNameEntityColumn, value); }
        public virtual string Cols { get => GetColumnValue<string>(ColsEntityColumn); set => SetColumnValue(ColsEntityColumn, value); }
        public virtual string Rows { get => GetColumnValue<string>(RowsEntityColumn); set => SetColumnValue(RowsEntityColumn, value); }
        public virtual string PageItems { get => GetColumnValue<string>(PageItemsEntityColumn); set => SetColumnValue(PageItemsEntityColumn, value); }
        public virtual bool MarkedForDeletion { get => GetColumnValue<bool>(MarkedForDeletionEntityColumn); set => SetColumnValue(MarkedForDeletionEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public EntityList<SpeedMenuPage> SpeedMenuPages => GetChildren<SpeedMenuPage>(EntityRelations.SpeedMenu_SpeedMenuPage);
    }

    public partial class SpeedMenu : SpeedMenuDataRow
    {
        public SpeedMenu(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static SpeedMenu Create(PersistenceManager manager, long companyCode, string displayName, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<SpeedMenu>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.DisplayName = displayName; });
        }
    }
}
