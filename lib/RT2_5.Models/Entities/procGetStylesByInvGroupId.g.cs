// Generated entity columns of procGetStylesByInvGroupId (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procGetStylesByInvGroupIdDataRow : Entity
    {
        protected procGetStylesByInvGroupIdDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procGetStylesByInvGroupId), "Id", typeof(long), true);
        public static readonly EntityColumn StyleItemsEntityColumn = new EntityColumn(typeof(procGetStylesByInvGroupId), "StyleItems", typeof(int?));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(procGetStylesByInvGroupId), "Sku", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(procGetStylesByInvGroupId), "Description", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual int? StyleItems { get => GetColumnValue<int?>(StyleItemsEntityColumn); set => SetColumnValue(StyleItemsEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
    }

    public partial class procGetStylesByInvGroupId : procGetStylesByInvGroupIdDataRow
    {
        public procGetStylesByInvGroupId(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
