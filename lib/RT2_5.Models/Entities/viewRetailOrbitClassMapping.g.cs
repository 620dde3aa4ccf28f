// Generated entity columns of viewRetailOrbitClassMapping (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewRetailOrbitClassMappingDataRow : Entity
    {
        protected viewRetailOrbitClassMappingDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewRetailOrbitClassMapping), "Id", typeof(long), true);
        public static readonly EntityColumn MappingIdEntityColumn = new EntityColumn(typeof(viewRetailOrbitClassMapping), "MappingId", typeof(long));
        public static readonly EntityColumn ClassIdEntityColumn = new EntityColumn(typeof(viewRetailOrbitClassMapping), "ClassId", typeof(long));
        public static readonly EntityColumn ClassCodeEntityColumn = new EntityColumn(typeof(viewRetailOrbitClassMapping), "ClassCode", typeof(string));
        public static readonly EntityColumn ClassNameEntityColumn = new EntityColumn(typeof(viewRetailOrbitClassMapping), "ClassName", typeof(string));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(viewRetailOrbitClassMapping), "Department", typeof(string));
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(viewRetailOrbitClassMapping), "DepartmentCode", typeof(long));
        public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(viewRetailOrbitClassMapping), "Category", typeof(string));
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(viewRetailOrbitClassMapping), "CategoryCode", typeof(long?));
        public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(viewRetailOrbitClassMapping), "SubCategory", typeof(string));
        public static readonly EntityColumn SubCategoryCodeEntityColumn = new EntityColumn(typeof(viewRetailOrbitClassMapping), "SubCategoryCode", typeof(long?));
        public static readonly EntityColumn CombinedPathEntityColumn = new EntityColumn(typeof(viewRetailOrbitClassMapping), "CombinedPath", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long MappingId { get => GetColumnValue<long>(MappingIdEntityColumn); set => SetColumnValue(MappingIdEntityColumn, value); }
        public virtual long ClassId { get => GetColumnValue<long>(ClassIdEntityColumn); set => SetColumnValue(ClassIdEntityColumn, value); }
        public virtual string ClassCode { get => GetColumnValue<string>(ClassCodeEntityColumn); set => SetColumnValue(ClassCodeEntityColumn, value); }
        public virtual string ClassName { get => GetColumnValue<string>(ClassNameEntityColumn); set => SetColumnValue(ClassNameEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual long DepartmentCode { get => GetColumnValue<long>(DepartmentCodeEntityColumn); set => SetColumnValue(DepartmentCodeEntityColumn, value); }
        public virtual string Category { get => GetColumnValue<string>(CategoryEntityColumn); set => SetColumnValue(CategoryEntityColumn, value); }
        public virtual long? CategoryCode { get => GetColumnValue<long?>(CategoryCodeEntityColumn); set => SetColumnValue(CategoryCodeEntityColumn, value); }
        public virtual string SubCategory { get => GetColumnValue<string>(SubCategoryEntityColumn); set => SetColumnValue(SubCategoryEntityColumn, value); }
        public virtual long? SubCategoryCode { get => GetColumnValue<long?>(SubCategoryCodeEntityColumn); set => SetColumnValue(SubCategoryCodeEntityColumn, value); }
        public virtual string CombinedPath { get => GetColumnValue<string>(CombinedPathEntityColumn); set => SetColumnValue(CombinedPathEntityColumn, value); }
    }

    public partial class viewRetailOrbitClassMapping : viewRetailOrbitClassMappingDataRow
    {
        public viewRetailOrbitClassMapping(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
