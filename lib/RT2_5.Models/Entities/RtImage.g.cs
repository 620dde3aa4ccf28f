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
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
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
