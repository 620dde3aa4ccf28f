// Generated entity columns of SpeedMenuPage (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class SpeedMenuPageDataRow : Entity
    {
        protected SpeedMenuPageDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SpeedMenuPage), "Id", typeof(long), true, true);
        public static readonly EntityColumn SpeedMenuIdEntityColumn = new EntityColumn(typeof(SpeedMenuPage), "SpeedMenuId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SpeedMenuPage), "CompanyCode", typeof(long));
        public static readonly EntityColumn PageNameEntityColumn = new EntityColumn(typeof(SpeedMenuPage), "PageName", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long SpeedMenuId { get => GetColumnValue<long>(SpeedMenuIdEntityColumn); set => SetColumnValue(SpeedMenuIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string PageName { get => GetColumnValue<string>(PageNameEntityColumn); set => SetColumnValue(PageNameEntityColumn, value); }
        public EntityList<SpeedMenuPageItem> SpeedMenuPageItems => GetChildren<SpeedMenuPageItem>(EntityRelations.SpeedMenuPage_SpeedMenuPageItem);
    }

    public partial class SpeedMenuPage : SpeedMenuPageDataRow
    {
        public SpeedMenuPage(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static SpeedMenuPage Create(PersistenceManager manager, long companyCode, long speedMenuId, string pageName, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<SpeedMenuPage>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.SpeedMenuId = speedMenuId; e.PageName = pageName; });
        }
    }
}
