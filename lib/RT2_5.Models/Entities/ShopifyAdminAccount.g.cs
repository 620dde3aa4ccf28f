// Generated entity columns of ShopifyAdminAccount (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ShopifyAdminAccountDataRow : Entity
    {
        protected ShopifyAdminAccountDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ShopifyAdminAccount), "Id", typeof(long), true, true);
        public static readonly EntityColumn AdminApiAccessTokenEntityColumn = new EntityColumn(typeof(ShopifyAdminAccount), "AdminApiAccessToken", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string AdminApiAccessToken { get => GetColumnValue<string>(AdminApiAccessTokenEntityColumn); set => SetColumnValue(AdminApiAccessTokenEntityColumn, value); }
    }

    public partial class ShopifyAdminAccount : ShopifyAdminAccountDataRow
    {
        public ShopifyAdminAccount(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
