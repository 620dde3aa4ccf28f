// Generated entity columns of viewInvStoreQtyAudits (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewInvStoreQtyAuditsDataRow : Entity
    {
        protected viewInvStoreQtyAuditsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAudits), "Id", typeof(long), true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAudits), "ProductId", typeof(long));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAudits), "TransactionId", typeof(long?));
        public static readonly EntityColumn QuantityChangedEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAudits), "QuantityChanged", typeof(int));
        public static readonly EntityColumn UOMQtyChangedEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAudits), "UOMQtyChanged", typeof(decimal));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAudits), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAudits), "InvGroupId", typeof(long));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAudits), "CreateDate", typeof(DateTime?));
        public static readonly EntityColumn QtyTypeIdEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAudits), "QtyTypeId", typeof(long));
        public static readonly EntityColumn IncrementEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAudits), "Increment", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual long? TransactionId { get => GetColumnValue<long?>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual int QuantityChanged { get => GetColumnValue<int>(QuantityChangedEntityColumn); set => SetColumnValue(QuantityChangedEntityColumn, value); }
        public virtual decimal UOMQtyChanged { get => GetColumnValue<decimal>(UOMQtyChangedEntityColumn); set => SetColumnValue(UOMQtyChangedEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual DateTime? CreateDate { get => GetColumnValue<DateTime?>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual long QtyTypeId { get => GetColumnValue<long>(QtyTypeIdEntityColumn); set => SetColumnValue(QtyTypeIdEntityColumn, value); }
        public virtual bool Increment { get => GetColumnValue<bool>(IncrementEntityColumn); set => SetColumnValue(IncrementEntityColumn, value); }
    }

    public partial class viewInvStoreQtyAudits : viewInvStoreQtyAuditsDataRow
    {
        public viewInvStoreQtyAudits(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
