// Generated entity columns of InvGroup (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class InvGroupDataRow : Entity
    {
        protected InvGroupDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvGroup), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvGroup), "CompanyCode", typeof(long));
        public static readonly EntityColumn LabelNameEntityColumn = new EntityColumn(typeof(InvGroup), "LabelName", typeof(string));
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(InvGroup), "DisplayName", typeof(string));
        public static readonly EntityColumn StoreAbvNameEntityColumn = new EntityColumn(typeof(InvGroup), "StoreAbvName", typeof(string));
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(InvGroup), "State", typeof(string));
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(InvGroup), "Zip", typeof(string));
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(InvGroup), "Address1", typeof(string));
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(InvGroup), "Address2", typeof(string));
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(InvGroup), "City", typeof(string));
        public static readonly EntityColumn DestinationInvGroupEntityColumn = new EntityColumn(typeof(InvGroup), "DestinationInvGroup", typeof(string));
        public static readonly EntityColumn TransferVerifyQtyEntityColumn = new EntityColumn(typeof(InvGroup), "TransferVerifyQty", typeof(bool));
        public static readonly EntityColumn RecDisplayNameEntityColumn = new EntityColumn(typeof(InvGroup), "RecDisplayName", typeof(string));
        public static readonly EntityColumn TaxAfterDiscountEntityColumn = new EntityColumn(typeof(InvGroup), "TaxAfterDiscount", typeof(bool));
        public static readonly EntityColumn HideLineDiscountEntityColumn = new EntityColumn(typeof(InvGroup), "HideLineDiscount", typeof(bool));
        public static readonly EntityColumn HideTotalDiscountEntityColumn = new EntityColumn(typeof(InvGroup), "HideTotalDiscount", typeof(bool));
        public static readonly EntityColumn ConsolidateReceiptItemsEntityColumn = new EntityColumn(typeof(InvGroup), "ConsolidateReceiptItems", typeof(bool));
        public static readonly EntityColumn IsWebInventoryEntityColumn = new EntityColumn(typeof(InvGroup), "IsWebInventory", typeof(bool));
        public static readonly EntityColumn IsWarehouseEntityColumn = new EntityColumn(typeof(InvGroup), "IsWarehouse", typeof(bool));
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(InvGroup), "Phone", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string LabelName { get => GetColumnValue<string>(LabelNameEntityColumn); set => SetColumnValue(LabelNameEntityColumn, value); }
        public virtual string DisplayName { get => GetColumnValue<string>(DisplayNameEntityColumn); set => SetColumnValue(DisplayNameEntityColumn, value); }
        public virtual string StoreAbvName { get => GetColumnValue<string>(StoreAbvNameEntityColumn); set => SetColumnValue(StoreAbvNameEntityColumn, value); }
        public virtual string State { get => GetColumnValue<string>(StateEntityColumn); set => SetColumnValue(StateEntityColumn, value); }
        public virtual string Zip { get => GetColumnValue<string>(ZipEntityColumn); set => SetColumnValue(ZipEntityColumn, value); }
        public virtual string Address1 { get => GetColumnValue<string>(Address1EntityColumn); set => SetColumnValue(Address1EntityColumn, value); }
        public virtual string Address2 { get => GetColumnValue<string>(Address2EntityColumn); set => SetColumnValue(Address2EntityColumn, value); }
        public virtual string City { get => GetColumnValue<string>(CityEntityColumn); set => SetColumnValue(CityEntityColumn, value); }
        public virtual string DestinationInvGroup { get => GetColumnValue<string>(DestinationInvGroupEntityColumn); set => SetColumnValue(DestinationInvGroupEntityColumn, value); }
        public virtual bool TransferVerifyQty { get => GetColumnValue<bool>(TransferVerifyQtyEntityColumn); set => SetColumnValue(TransferVerifyQtyEntityColumn, value); }
        public virtual string RecDisplayName { get => GetColumnValue<string>(RecDisplayNameEntityColumn); set => SetColumnValue(RecDisplayNameEntityColumn, value); }
        public virtual bool TaxAfterDiscount { get => GetColumnValue<bool>(TaxAfterDiscountEntityColumn); set => SetColumnValue(TaxAfterDiscountEntityColumn, value); }
        public virtual bool HideLineDiscount { get => GetColumnValue<bool>(HideLineDiscountEntityColumn); set => SetColumnValue(HideLineDiscountEntityColumn, value); }
        public virtual bool HideTotalDiscount { get => GetColumnValue<bool>(HideTotalDiscountEntityColumn); set => SetColumnValue(HideTotalDiscountEntityColumn, value); }
        public virtual bool ConsolidateReceiptItems { get => GetColumnValue<bool>(ConsolidateReceiptItemsEntityColumn); set => SetColumnValue(ConsolidateReceiptItemsEntityColumn, value); }
        public virtual bool IsWebInventory { get => GetColumnValue<bool>(IsWebInventoryEntityColumn); set => SetColumnValue(IsWebInventoryEntityColumn, value); }
        public virtual bool IsWarehouse { get => GetColumnValue<bool>(IsWarehouseEntityColumn); set => SetColumnValue(IsWarehouseEntityColumn, value); }
        public virtual string Phone { get => GetColumnValue<string>(PhoneEntityColumn); set => SetColumnValue(PhoneEntityColumn, value); }
        public long InvGroupId { get => Id; set => Id = value; }
    }

    public partial class InvGroup : InvGroupDataRow
    {
        public InvGroup(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
