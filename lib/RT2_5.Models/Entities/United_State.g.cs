// Generated entity columns of United_State (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class United_StateDataRow : Entity
    {
        protected United_StateDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(United_State), "Id", typeof(long), true, true);
        public static readonly EntityColumn AbbreviationEntityColumn = new EntityColumn(typeof(United_State), "Abbreviation", typeof(string));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(United_State), "Name", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Abbreviation { get => GetColumnValue<string>(AbbreviationEntityColumn); set => SetColumnValue(AbbreviationEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
    }

    public partial class United_State : United_StateDataRow
    {
        public United_State(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
