// Generated entity columns of BOLHistory (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class BOLHistoryDataRow : Entity
    {
        protected BOLHistoryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(BOLHistory), "Id", typeof(long), true, true);
        public static readonly EntityColumn TypeEntityColumn = new EntityColumn(typeof(BOLHistory), "Type", typeof(int));
        public static readonly EntityColumn OperationEntityColumn = new EntityColumn(typeof(BOLHistory), "Operation", typeof(string));
        public static readonly EntityColumn SyncDateEntityColumn = new EntityColumn(typeof(BOLHistory), "SyncDate", typeof(DateTime));
        public static readonly EntityColumn IDEntityColumn = new EntityColumn(typeof(BOLHistory), "ID", typeof(int?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual int Type { get => GetColumnValue<int>(TypeEntityColumn); set => SetColumnValue(TypeEntityColumn, value); }
        public virtual string Operation { get => GetColumnValue<string>(OperationEntityColumn); set => SetColumnValue(OperationEntityColumn, value); }
        public virtual DateTime SyncDate { get => GetColumnValue<DateTime>(SyncDateEntityColumn); set => SetColumnValue(SyncDateEntityColumn, value); }
        public virtual int? ID { get => GetColumnValue<int?>(IDEntityColumn); set => SetColumnValue(IDEntityColumn, value); }
    }

    public partial class BOLHistory : BOLHistoryDataRow
    {
        public BOLHistory(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
