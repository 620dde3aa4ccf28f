// Generated entity columns of Material (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class MaterialDataRow : Entity
    {
        protected MaterialDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Material), "Id", typeof(long), true, true);
        public static readonly EntityColumn MaterialEntityColumn = new EntityColumn(typeof(Material), "Material", typeof(string));
        public static readonly EntityColumn ShortNameEntityColumn = new EntityColumn(typeof(Material), "ShortName", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Material { get => GetColumnValue<string>(MaterialEntityColumn); set => SetColumnValue(MaterialEntityColumn, value); }
        public virtual string ShortName { get => GetColumnValue<string>(ShortNameEntityColumn); set => SetColumnValue(ShortNameEntityColumn, value); }
    }

    public partial class Material : MaterialDataRow
    {
        public Material(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
