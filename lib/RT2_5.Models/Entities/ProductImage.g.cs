// Generated entity columns of ProductImage (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ProductImageDataRow : Entity
    {
        protected ProductImageDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ProductImage), "Id", typeof(long), true, true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(ProductImage), "ProductId", typeof(long));
        public static readonly EntityColumn ImageUrlEntityColumn = new EntityColumn(typeof(ProductImage), "ImageUrl", typeof(string));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(ProductImage), "Inactive", typeof(bool));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(ProductImage), "Name", typeof(string));
        public static readonly EntityColumn S3KeyEntityColumn = new EntityColumn(typeof(ProductImage), "S3Key", typeof(string));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(ProductImage), "CreatedBy", typeof(long));
        public static readonly EntityColumn CaptionEntityColumn = new EntityColumn(typeof(ProductImage), "Caption", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string ImageUrl { get => GetColumnValue<string>(ImageUrlEntityColumn); set => SetColumnValue(ImageUrlEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public virtual string S3Key { get => GetColumnValue<string>(S3KeyEntityColumn); set => SetColumnValue(S3KeyEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual string Caption { get => GetColumnValue<string>(CaptionEntityColumn); set => SetColumnValue(CaptionEntityColumn, value); }
    }

    public partial class ProductImage : ProductImageDataRow
    {
        public ProductImage(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ProductImage Create(PersistenceManager manager, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ProductImage>(manager, logger, logging, e => {  });
        }
    }
}
