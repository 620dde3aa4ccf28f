// Generated entity columns of viewSerialNumbersLite (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewSerialNumbersLiteDataRow : Entity
    {
        protected viewSerialNumbersLiteDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewSerialNumbersLite), "Id", typeof(long), true);
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewSerialNumbersLite), "SkuExtended", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
    }

    public partial class viewSerialNumbersLite : viewSerialNumbersLiteDataRow
    {
        public viewSerialNumbersLite(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
