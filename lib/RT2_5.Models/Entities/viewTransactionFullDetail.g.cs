// Generated entity columns of viewTransactionFullDetail (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewTransactionFullDetailDataRow : Entity
    {
        protected viewTransactionFullDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "CompanyCode", typeof(long));
        public static readonly EntityColumn TransactionTypeIdEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "TransactionTypeId", typeof(long));
        public static readonly EntityColumn UOMUsedEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "UOMUsed", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long TransactionTypeId { get => GetColumnValue<long>(TransactionTypeIdEntityColumn); set => SetColumnValue(TransactionTypeIdEntityColumn, value); }
        public virtual string UOMUsed { get => GetColumnValue<string>(UOMUsedEntityColumn); set => SetColumnValue(UOMUsedEntityColumn, value); }
    }

    public partial class viewTransactionFullDetail : viewTransactionFullDetailDataRow
    {
        public viewTransactionFullDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
