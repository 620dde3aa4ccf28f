// Generated entity columns of viewTransactionFullDetail (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewTransactionFullDetailDataRow : Entity
    {
        protected viewTransactionFullDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewTransactionFullDetailIdEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "viewTransactionFullDetailId", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "CompanyCode", typeof(string));
        public static readonly EntityColumn TransactionTypeIdEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "TransactionTypeId", typeof(long));
        public static readonly EntityColumn UOMUsedEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "UOMUsed", typeof(string));
        public virtual long viewTransactionFullDetailId { get => GetColumnValue<long>(viewTransactionFullDetailIdEntityColumn); set => SetColumnValue(viewTransactionFullDetailIdEntityColumn, value); }
        public virtual string CompanyCode { get => GetColumnValue<string>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long TransactionTypeId { get => GetColumnValue<long>(TransactionTypeIdEntityColumn); set => SetColumnValue(TransactionTypeIdEntityColumn, value); }
        public virtual string UOMUsed { get => GetColumnValue<string>(UOMUsedEntityColumn); set => SetColumnValue(UOMUsedEntityColumn, value); }
    }

    public partial class viewTransactionFullDetail : viewTransactionFullDetailDataRow
    {
        public viewTransactionFullDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
