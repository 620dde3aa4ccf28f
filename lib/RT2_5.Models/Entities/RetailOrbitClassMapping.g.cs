// Generated entity columns of RetailOrbitClassMapping (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class RetailOrbitClassMappingDataRow : Entity
    {
        protected RetailOrbitClassMappingDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RetailOrbitClassMapping), "Id", typeof(long), true, true);
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(RetailOrbitClassMapping), "DepartmentCode", typeof(long));
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(RetailOrbitClassMapping), "CategoryCode", typeof(long?));
        public static readonly EntityColumn SubCatetgoryCodeEntityColumn = new EntityColumn(typeof(RetailOrbitClassMapping), "SubCatetgoryCode", typeof(long?));
        public static readonly EntityColumn CombinedPathEntityColumn = new EntityColumn(typeof(RetailOrbitClassMapping), "CombinedPath", typeof(string));
        public static readonly EntityColumn SubCategoryCodeEntityColumn = new EntityColumn(typeof(RetailOrbitClassMapping), "SubCategoryCode", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long DepartmentCode { get => GetColumnValue<long>(DepartmentCodeEntityColumn); set => SetColumnValue(DepartmentCodeEntityColumn, value); }
        public virtual long? CategoryCode { get => GetColumnValue<long?>(CategoryCodeEntityColumn); set => SetColumnValue(CategoryCodeEntityColumn, value); }
        public virtual long? SubCatetgoryCode { get => GetColumnValue<long?>(SubCatetgoryCodeEntityColumn); set => SetColumnValue(SubCatetgoryCodeEntityColumn, value); }
        public virtual string CombinedPath { get => GetColumnValue<string>(CombinedPathEntityColumn); set => SetColumnValue(CombinedPathEntityColumn, value); }
        public virtual long? SubCategoryCode { get => GetColumnValue<long?>(SubCategoryCodeEntityColumn); set => SetColumnValue(SubCategoryCodeEntityColumn, value); }
    }

    public partial class RetailOrbitClassMapping : RetailOrbitClassMappingDataRow
    {
        public RetailOrbitClassMapping(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
