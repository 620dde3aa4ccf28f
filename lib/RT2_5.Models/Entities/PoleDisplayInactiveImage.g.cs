// Generated entity columns of PoleDisplayInactiveImage (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class PoleDisplayInactiveImageDataRow : Entity
    {
        protected PoleDisplayInactiveImageDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PoleDisplayInactiveImage), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(PoleDisplayInactiveImage), "CompanyCode", typeof(long));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(PoleDisplayInactiveImage), "Inactive", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
    }

    public partial class PoleDisplayInactiveImage : PoleDisplayInactiveImageDataRow
    {
        public PoleDisplayInactiveImage(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
