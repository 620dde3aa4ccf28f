// Generated entity columns of QB_ItemMaster (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class QB_ItemMasterDataRow : Entity
    {
        protected QB_ItemMasterDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QB_ItemMaster), "Id", typeof(long), true, true);
        public static readonly EntityColumn QuickBookIdEntityColumn = new EntityColumn(typeof(QB_ItemMaster), "QuickBookId", typeof(int));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(QB_ItemMaster), "CompanyCode", typeof(long));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(QB_ItemMaster), "Name", typeof(string));
        public static readonly EntityColumn ItemTypeEntityColumn = new EntityColumn(typeof(QB_ItemMaster), "ItemType", typeof(string));
        public static readonly EntityColumn ActiveEntityColumn = new EntityColumn(typeof(QB_ItemMaster), "Active", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual int QuickBookId { get => GetColumnValue<int>(QuickBookIdEntityColumn); set => SetColumnValue(QuickBookIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public virtual string ItemType { get => GetColumnValue<string>(ItemTypeEntityColumn); set => SetColumnValue(ItemTypeEntityColumn, value); }
        public virtual bool Active { get => GetColumnValue<bool>(ActiveEntityColumn); set => SetColumnValue(ActiveEntityColumn, value); }
    }

    public partial class QB_ItemMaster : QB_ItemMasterDataRow
    {
        public QB_ItemMaster(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static QB_ItemMaster Create(PersistenceManager manager, long companyCode, int quickBookId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<QB_ItemMaster>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.QuickBookId = quickBookId; });
        }
    }
}
