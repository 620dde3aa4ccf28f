// Generated entity columns of RtImage (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class RtImageDataRow : Entity
    {
        protected RtImageDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RtImage), "Id", typeof(long), true);
        public static readonly EntityColumn ImageNameEntityColumn = new EntityColumn(typeof(RtImage), "ImageName", typeof(string));
        public static readonly EntityColumn ImageDataEntityColumn = new EntityColumn(typeof(RtImage), "ImageData", typeof(byte[]));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(RtImage), "Inactive", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string ImageName { get => GetColumnValue<string>(ImageNameEntityColumn); set => SetColumnValue(ImageNameEntityColumn, value); }
        public virtual byte[] ImageData { get => GetColumnValue<byte[]>(ImageDataEntityColumn); set => SetColumnValue(ImageDataEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
    }

    public partial class RtImage : RtImageDataRow
    {
        public RtImage(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static RtImage Create(PersistenceManager manager, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<RtImage>(manager, logger, logging, e => { });
        }
    }
}
