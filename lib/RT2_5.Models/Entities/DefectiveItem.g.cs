// Generated entity columns of DefectiveItem (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class DefectiveItemDataRow : Entity
    {
        protected DefectiveItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DefectiveItem), "Id", typeof(long), true, true);
        public static readonly EntityColumn ProcessedEntityColumn = new EntityColumn(typeof(DefectiveItem), "Processed", typeof(bool));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(DefectiveItem), "InvGroupId", typeof(long));
        public static readonly EntityColumn UOMQtyEntityColumn = new EntityColumn(typeof(DefectiveItem), "UOMQty", typeof(decimal));
        public static readonly EntityColumn RMAItemsIdEntityColumn = new EntityColumn(typeof(DefectiveItem), "RMAItemsId", typeof(long));
        public static readonly EntityColumn SerialNumberIdEntityColumn = new EntityColumn(typeof(DefectiveItem), "SerialNumberId", typeof(long?));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(DefectiveItem), "ProductId", typeof(long));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(DefectiveItem), "CreatedBy", typeof(long));
        public static readonly EntityColumn CommentEntityColumn = new EntityColumn(typeof(DefectiveItem), "Comment", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool Processed { get => GetColumnValue<bool>(ProcessedEntityColumn); set => SetColumnValue(ProcessedEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual decimal UOMQty { get => GetColumnValue<decimal>(UOMQtyEntityColumn); set => SetColumnValue(UOMQtyEntityColumn, value); }
        public virtual long RMAItemsId { get => GetColumnValue<long>(RMAItemsIdEntityColumn); set => SetColumnValue(RMAItemsIdEntityColumn, value); }
        public virtual long? SerialNumberId { get => GetColumnValue<long?>(SerialNumberIdEntityColumn); set => SetColumnValue(SerialNumberIdEntityColumn, value); }
        public SerialNumber SerialNumber => GetParent<SerialNumber>(EntityRelations.SerialNumber_DefectiveItem);
        public Product Product => GetParent<Product>(EntityRelations.Product_DefectiveItem);
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual string Comment { get => GetColumnValue<string>(CommentEntityColumn); set => SetColumnValue(CommentEntityColumn, value); }
    }

    public partial class DefectiveItem : DefectiveItemDataRow
    {
        public DefectiveItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static DefectiveItem Create(PersistenceManager manager, long employeeId, long invGroupId, long productId, string comment, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<DefectiveItem>(manager, logger, logging, e => { e.CreatedBy = employeeId; e.InvGroupId = invGroupId; e.ProductId = productId; e.Comment = comment; });
        }
    }
}
