// Generated entity columns of viewBrandProductRefCount (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewBrandProductRefCountDataRow : Entity
    {
        protected viewBrandProductRefCountDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewBrandProductRefCountIdEntityColumn = new EntityColumn(typeof(viewBrandProductRefCount), "viewBrandProductRefCountId", typeof(long), true);
        public static readonly EntityColumn ProductCountEntityColumn = new EntityColumn(typeof(viewBrandProductRefCount), "ProductCount", typeof(int?));
        public virtual long viewBrandProductRefCountId { get => GetColumnValue<long>(viewBrandProductRefCountIdEntityColumn); set => SetColumnValue(viewBrandProductRefCountIdEntityColumn, value); }
        public virtual int? ProductCount { get => GetColumnValue<int?>(ProductCountEntityColumn); set => SetColumnValue(ProductCountEntityColumn, value); }
    }

    public partial class viewBrandProductRefCount : viewBrandProductRefCountDataRow
    {
        public viewBrandProductRefCount(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
