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
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string PONumber { get => GetColumnValue<string>(PONumberEntityColumn); set => SetColumnValue(PONumberEntityColumn, value); }
    }

    public partial class viewCombinePOData : viewCombinePODataDataRow
    {
        public viewCombinePOData(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
