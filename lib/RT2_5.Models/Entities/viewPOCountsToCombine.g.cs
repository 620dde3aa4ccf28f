// Generated entity columns of viewPOCountsToCombine (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewPOCountsToCombineDataRow : Entity
    {
        protected viewPOCountsToCombineDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewPOCountsToCombine), "Id", typeof(long), true);
        public static readonly EntityColumn DestinationInvGroupIdEntityColumn = new EntityColumn(typeof(viewPOCountsToCombine), "DestinationInvGroupId", typeof(long));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(viewPOCountsToCombine), "VendorId", typeof(long));
        public static readonly EntityColumn PONumberEntityColumn = new EntityColumn(typeof(viewPOCountsToCombine), "PONumber", typeof(string));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(viewPOCountsToCombine), "Quantity", typeof(int));
        public static readonly EntityColumn POIdEntityColumn = new EntityColumn(typeof(viewPOCountsToCombine), "POId", typeof(long?));
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(viewPOCountsToCombine), "VendorName", typeof(string));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewPOCountsToCombine), "StoreName", typeof(string));
        public static readonly EntityColumn VendorPOsEntityColumn = new EntityColumn(typeof(viewPOCountsToCombine), "VendorPOs", typeof(int));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long DestinationInvGroupId { get => GetColumnValue<long>(DestinationInvGroupIdEntityColumn); set => SetColumnValue(DestinationInvGroupIdEntityColumn, value); }
        public virtual long VendorId { get => GetColumnValue<long>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual string PONumber { get => GetColumnValue<string>(PONumberEntityColumn); set => SetColumnValue(PONumberEntityColumn, value); }
        public virtual int Quantity { get => GetColumnValue<int>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual long? POId { get => GetColumnValue<long?>(POIdEntityColumn); set => SetColumnValue(POIdEntityColumn, value); }
        public virtual string VendorName { get => GetColumnValue<string>(VendorNameEntityColumn); set => SetColumnValue(VendorNameEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual int VendorPOs { get => GetColumnValue<int>(VendorPOsEntityColumn); set => SetColumnValue(VendorPOsEntityColumn, value); }
    }

    public partial class viewPOCountsToCombine : viewPOCountsToCombineDataRow
    {
        public viewPOCountsToCombine(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
