// Generated entity columns of Bundle (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class BundleDataRow : Entity
    {
        protected BundleDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Bundle), "Id", typeof(long), true, true);
        public static readonly EntityColumn BundleNameEntityColumn = new EntityColumn(typeof(Bundle), "BundleName", typeof(string));
        public static readonly EntityColumn BundlePriceEntityColumn = new EntityColumn(typeof(Bundle), "BundlePrice", typeof(decimal));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(Bundle), "CreatedBy", typeof(long));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Bundle), "Inactive", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string BundleName { get => GetColumnValue<string>(BundleNameEntityColumn); set => SetColumnValue(BundleNameEntityColumn, value); }
        public virtual decimal BundlePrice { get => GetColumnValue<decimal>(BundlePriceEntityColumn); set => SetColumnValue(BundlePriceEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public EntityList<BundleItem> BundleItems => GetChildren<BundleItem>(EntityRelations.Bundle_BundleItem);
    }

    public partial class Bundle : BundleDataRow
    {
        public Bundle(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static Bundle Create(PersistenceManager manager, string bundleName, decimal bundlePrice, long employeeId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<Bundle>(manager, logger, logging, e => { e.BundleName = bundleName; e.BundlePrice = bundlePrice; e.CreatedBy = employeeId; });
        }
    }
}
