// Generated entity columns of procProductSearchResult (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procProductSearchResultDataRow : Entity
    {
        protected procProductSearchResultDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procProductSearchResult), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procProductSearchResult : procProductSearchResultDataRow
    {
        public procProductSearchResult(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
