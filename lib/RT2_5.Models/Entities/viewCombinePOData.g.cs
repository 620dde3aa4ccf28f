// Generated entity columns of viewCombinePOData (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCombinePODataDataRow : Entity
    {
        protected viewCombinePODataDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCombinePOData), "Id", typeof(long), true);
        public static readonly EntityColumn PONumberEntityColumn = new EntityColumn(typeof(viewCombinePOData), "PONumber", typeof(string));
        public static readonly EntityColumn POIdEntityColumn = new EntityColumn(typeof(viewCombinePOData), "POId", typeof(long));
        public static readonly EntityColumn POCommentEntityColumn = new EntityColumn(typeof(viewCombinePOData), "POComment", typeof(string));
        public static readonly EntityColumn POInternalNotesEntityColumn = new EntityColumn(typeof(viewCombinePOData), "POInternalNotes", typeof(string));
        public static readonly EntityColumn DestinationInvGroupIdEntityColumn = new EntityColumn(typeof(viewCombinePOData), "DestinationInvGroupId", typeof(long));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(viewCombinePOData), "VendorId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewCombinePOData), "ProductId", typeof(long));
        public static readonly EntityColumn Notes1EntityColumn = new EntityColumn(typeof(viewCombinePOData), "Notes1", typeof(string));
        public static readonly EntityColumn Notes2EntityColumn = new EntityColumn(typeof(viewCombinePOData), "Notes2", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewCombinePOData), "Description", typeof(string));
        public static readonly EntityColumn IsUOMEntityColumn = new EntityColumn(typeof(viewCombinePOData), "IsUOM", typeof(bool));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewCombinePOData), "SkuExtended", typeof(string));
        public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn(typeof(viewCombinePOData), "VendorItemNum", typeof(string));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(viewCombinePOData), "Quantity", typeof(decimal));
        public static readonly EntityColumn IsAutoPOEntityColumn = new EntityColumn(typeof(viewCombinePOData), "IsAutoPO", typeof(bool));
        public static readonly EntityColumn IsFromSOEntityColumn = new EntityColumn(typeof(viewCombinePOData), "IsFromSO", typeof(bool));
        public static readonly EntityColumn IsManualCreationEntityColumn = new EntityColumn(typeof(viewCombinePOData), "IsManualCreation", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string PONumber { get => GetColumnValue<string>(PONumberEntityColumn); set => SetColumnValue(PONumberEntityColumn, value); }
        public virtual long POId { get => GetColumnValue<long>(POIdEntityColumn); set => SetColumnValue(POIdEntityColumn, value); }
        public virtual string POComment { get => GetColumnValue<string>(POCommentEntityColumn); set => SetColumnValue(POCommentEntityColumn, value); }
        public virtual string POInternalNotes { get => GetColumnValue<string>(POInternalNotesEntityColumn); set => SetColumnValue(POInternalNotesEntityColumn, value); }
        public virtual long DestinationInvGroupId { get => GetColumnValue<long>(DestinationInvGroupIdEntityColumn); set => SetColumnValue(DestinationInvGroupIdEntityColumn, value); }
        public virtual long VendorId { get => GetColumnValue<long>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string Notes1 { get => GetColumnValue<string>(Notes1EntityColumn); set => SetColumnValue(Notes1EntityColumn, value); }
        public virtual string Notes2 { get => GetColumnValue<string>(Notes2EntityColumn); set => SetColumnValue(Notes2EntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual bool IsUOM { get => GetColumnValue<bool>(IsUOMEntityColumn); set => SetColumnValue(IsUOMEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string VendorItemNum { get => GetColumnValue<string>(VendorItemNumEntityColumn); set => SetColumnValue(VendorItemNumEntityColumn, value); }
        public virtual decimal Quantity { get => GetColumnValue<decimal>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual bool IsAutoPO { get => GetColumnValue<bool>(IsAutoPOEntityColumn); set => SetColumnValue(IsAutoPOEntityColumn, value); }
        public virtual bool IsFromSO { get => GetColumnValue<bool>(IsFromSOEntityColumn); set => SetColumnValue(IsFromSOEntityColumn, value); }
        public virtual bool IsManualCreation { get => GetColumnValue<bool>(IsManualCreationEntityColumn); set => SetColumnValue(IsManualCreationEntityColumn, value); }
    }

    public partial class viewCombinePOData : viewCombinePODataDataRow
    {
        public viewCombinePOData(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
