// Generated entity columns of ShippingMethod (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ShippingMethodDataRow : Entity
    {
        protected ShippingMethodDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn ShippingMethodIdEntityColumn = new EntityColumn(typeof(ShippingMethod), "ShippingMethodId", typeof(long), true, true);
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(ShippingMethod), "Name", typeof(string));
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ShippingMethod), "Id", typeof(long));
        public virtual long ShippingMethodId { get => GetColumnValue<long>(ShippingMethodIdEntityColumn); set => SetColumnValue(ShippingMethodIdEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class ShippingMethod : ShippingMethodDataRow
    {
        public ShippingMethod(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
