// Generated entity columns of RetailOrbitClass (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class RetailOrbitClassDataRow : Entity
    {
        protected RetailOrbitClassDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RetailOrbitClass), "Id", typeof(long), true, true);
        public static readonly EntityColumn ClassCodeEntityColumn = new EntityColumn(typeof(RetailOrbitClass), "ClassCode", typeof(string));
        public static readonly EntityColumn ClassNameEntityColumn = new EntityColumn(typeof(RetailOrbitClass), "ClassName", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string ClassCode { get => GetColumnValue<string>(ClassCodeEntityColumn); set => SetColumnValue(ClassCodeEntityColumn, value); }
        public virtual string ClassName { get => GetColumnValue<string>(ClassNameEntityColumn); set => SetColumnValue(ClassNameEntityColumn, value); }
    }

    public partial class RetailOrbitClass : RetailOrbitClassDataRow
    {
        public RetailOrbitClass(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
