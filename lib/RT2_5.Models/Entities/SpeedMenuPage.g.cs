// Generated entity columns of SpeedMenuPage (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class SpeedMenuPageDataRow : Entity
    {
        protected SpeedMenuPageDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SpeedMenuPage), "Id", typeof(long), true, true);
        public static readonly EntityColumn SpeedMenuIdEntityColumn = new EntityColumn(typeof(SpeedMenuPage), "SpeedMenuId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long SpeedMenuId { get => GetColumnValue<long>(SpeedMenuIdEntityColumn); set => SetColumnValue(SpeedMenuIdEntityColumn, value); }
    }

    public partial class SpeedMenuPage : SpeedMenuPageDataRow
    {
        public SpeedMenuPage(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
