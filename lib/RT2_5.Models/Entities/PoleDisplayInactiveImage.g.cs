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
        public static readonly EntityColumn ImageUrlEntityColumn = new EntityColumn(typeof(PoleDisplayInactiveImage), "ImageUrl", typeof(string));
        public static readonly EntityColumn AWSS3KeyEntityColumn = new EntityColumn(typeof(PoleDisplayInactiveImage), "AWSS3Key", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string ImageUrl { get => GetColumnValue<string>(ImageUrlEntityColumn); set => SetColumnValue(ImageUrlEntityColumn, value); }
        public virtual string AWSS3Key { get => GetColumnValue<string>(AWSS3KeyEntityColumn); set => SetColumnValue(AWSS3KeyEntityColumn, value); }
    }

    public partial class PoleDisplayInactiveImage : PoleDisplayInactiveImageDataRow
    {
        public PoleDisplayInactiveImage(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
