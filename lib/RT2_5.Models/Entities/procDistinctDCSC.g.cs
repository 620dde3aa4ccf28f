// Generated entity columns of procDistinctDCSC (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procDistinctDCSCDataRow : Entity
    {
        protected procDistinctDCSCDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procDistinctDCSC), "Id", typeof(long), true);
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(procDistinctDCSC), "Department", typeof(string));
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(procDistinctDCSC), "DepartmentCode", typeof(long?));
        public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(procDistinctDCSC), "Category", typeof(string));
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(procDistinctDCSC), "CategoryCode", typeof(long?));
        public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(procDistinctDCSC), "SubCategory", typeof(string));
        public static readonly EntityColumn SubCategoryCodeEntityColumn = new EntityColumn(typeof(procDistinctDCSC), "SubCategoryCode", typeof(long?));
        public static readonly EntityColumn CombinationCodeEntityColumn = new EntityColumn(typeof(procDistinctDCSC), "CombinationCode", typeof(string));
        public static readonly EntityColumn CombinationPathEntityColumn = new EntityColumn(typeof(procDistinctDCSC), "CombinationPath", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual long? DepartmentCode { get => GetColumnValue<long?>(DepartmentCodeEntityColumn); set => SetColumnValue(DepartmentCodeEntityColumn, value); }
        public virtual string Category { get => GetColumnValue<string>(CategoryEntityColumn); set => SetColumnValue(CategoryEntityColumn, value); }
        public virtual long? CategoryCode { get => GetColumnValue<long?>(CategoryCodeEntityColumn); set => SetColumnValue(CategoryCodeEntityColumn, value); }
        public virtual string SubCategory { get => GetColumnValue<string>(SubCategoryEntityColumn); set => SetColumnValue(SubCategoryEntityColumn, value); }
        public virtual long? SubCategoryCode { get => GetColumnValue<long?>(SubCategoryCodeEntityColumn); set => SetColumnValue(SubCategoryCodeEntityColumn, value); }
        public virtual string CombinationCode { get => GetColumnValue<string>(CombinationCodeEntityColumn); set => SetColumnValue(CombinationCodeEntityColumn, value); }
        public virtual string CombinationPath { get => GetColumnValue<string>(CombinationPathEntityColumn); set => SetColumnValue(CombinationPathEntityColumn, value); }
    }

    public partial class procDistinctDCSC : procDistinctDCSCDataRow
    {
        public procDistinctDCSC(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
