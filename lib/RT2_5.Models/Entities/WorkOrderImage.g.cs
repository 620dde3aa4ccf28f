// Generated entity columns of WorkOrderImage (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class WorkOrderImageDataRow : Entity
    {
        protected WorkOrderImageDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WorkOrderImage), "Id", typeof(long), true, true);
        public static readonly EntityColumn ImageUrlEntityColumn = new EntityColumn(typeof(WorkOrderImage), "ImageUrl", typeof(string));
        public static readonly EntityColumn S3KeyEntityColumn = new EntityColumn(typeof(WorkOrderImage), "S3Key", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string ImageUrl { get => GetColumnValue<string>(ImageUrlEntityColumn); set => SetColumnValue(ImageUrlEntityColumn, value); }
        public virtual string S3Key { get => GetColumnValue<string>(S3KeyEntityColumn); set => SetColumnValue(S3KeyEntityColumn, value); }
    }

    public partial class WorkOrderImage : WorkOrderImageDataRow
    {
        public WorkOrderImage(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
