// Generated entity columns of viewBrandProductRefCount (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewBrandProductRefCountDataRow : Entity
    {
        protected viewBrandProductRefCountDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewBrandProductRefCount), "Id", typeof(long), true);
        public static readonly EntityColumn ProductCountEntityColumn = new EntityColumn(typeof(viewBrandProductRefCount), "ProductCount", typeof(int?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual int? ProductCount { get => GetColumnValue<int?>(ProductCountEntityColumn); set => SetColumnValue(ProductCountEntityColumn, value); }
    }

    public partial class viewBrandProductRefCount : viewBrandProductRefCountDataRow
    {
        public viewBrandProductRefCount(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
