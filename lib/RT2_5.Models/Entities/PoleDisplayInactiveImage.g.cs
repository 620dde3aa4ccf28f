// Generated entity columns of PoleDisplayInactiveImage (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class PoleDisplayInactiveImageDataRow : Entity
    {
        protected PoleDisplayInactiveImageDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn PoleDisplayInactiveImageIdEntityColumn = new EntityColumn(typeof(PoleDisplayInactiveImage), "PoleDisplayInactiveImageId", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(PoleDisplayInactiveImage), "CompanyCode", typeof(string));
        public virtual long PoleDisplayInactiveImageId { get => GetColumnValue<long>(PoleDisplayInactiveImageIdEntityColumn); set => SetColumnValue(PoleDisplayInactiveImageIdEntityColumn, value); }
        public virtual string CompanyCode { get => GetColumnValue<string>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class PoleDisplayInactiveImage : PoleDisplayInactiveImageDataRow
    {
        public PoleDisplayInactiveImage(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
