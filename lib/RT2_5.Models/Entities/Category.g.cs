// Generated entity columns of Category (DevForce Classic shape).
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class CategoryDataRow : Entity
    {
        protected CategoryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Category), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Category), "CompanyCode", typeof(long));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Category), "Inactive", typeof(bool));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(Category), "Description", typeof(string));
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(Category), "CategoryCode", typeof(long));
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(Category), "DepartmentCode", typeof(long?));
        public static readonly EntityColumn BrandCodeEntityColumn = new EntityColumn(typeof(Category), "BrandCode", typeof(string));
        public static readonly EntityColumn SelectedEntityColumn = new EntityColumn(typeof(Category), "Selected", typeof(bool));
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(Category), "Description2", typeof(string));
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(Category), "Description3", typeof(string));
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(Category), "Description4", typeof(string));
        public static readonly EntityColumn UDF1EntityColumn = new EntityColumn(typeof(Category), "UDF1", typeof(string));
        public static readonly EntityColumn UDF2EntityColumn = new EntityColumn(typeof(Category), "UDF2", typeof(string));
        public static readonly EntityColumn UDF3EntityColumn = new EntityColumn(typeof(Category), "UDF3", typeof(string));
        public static readonly EntityColumn UDF4EntityColumn = new EntityColumn(typeof(Category), "UDF4", typeof(string));
        public static readonly EntityColumn UDF5EntityColumn = new EntityColumn(typeof(Category), "UDF5", typeof(string));
        public static readonly EntityColumn UDF6EntityColumn = new EntityColumn(typeof(Category), "UDF6", typeof(string));
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(Category), "Notes", typeof(string));
        public static readonly EntityColumn InternalNotesEntityColumn = new EntityColumn(typeof(Category), "InternalNotes", typeof(string));
        public static readonly EntityColumn SubCategoryCodeEntityColumn = new EntityColumn(typeof(Category), "SubCategoryCode", typeof(string));
        public static readonly EntityColumn BrandIdEntityColumn = new EntityColumn(typeof(Category), "BrandId", typeof(long));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(Category), "Color", typeof(string));
        public static readonly EntityColumn ProductStatusIdEntityColumn = new EntityColumn(typeof(Category), "ProductStatusId", typeof(long));
        public static readonly EntityColumn Size1DescriptionEntityColumn = new EntityColumn(typeof(Category), "Size1Description", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(Category), "Size1", typeof(string));
        public static readonly EntityColumn Size2DescriptionEntityColumn = new EntityColumn(typeof(Category), "Size2Description", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(Category), "Size2", typeof(string));
        public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(Category), "IsTaxable", typeof(bool));
        public static readonly EntityColumn IsFoodEntityColumn = new EntityColumn(typeof(Category), "IsFood", typeof(bool));
        public static readonly EntityColumn IsTobaccoEntityColumn = new EntityColumn(typeof(Category), "IsTobacco", typeof(bool));
        public static readonly EntityColumn IsNonReturnableEntityColumn = new EntityColumn(typeof(Category), "IsNonReturnable", typeof(bool));
        public static readonly EntityColumn NonCommissionEntityColumn = new EntityColumn(typeof(Category), "NonCommission", typeof(bool));
        public static readonly EntityColumn IsNonDiscountEntityColumn = new EntityColumn(typeof(Category), "IsNonDiscount", typeof(bool));
        public static readonly EntityColumn IsNonInventoryEntityColumn = new EntityColumn(typeof(Category), "IsNonInventory", typeof(bool));
        public static readonly EntityColumn ApplyRestockingFeeEntityColumn = new EntityColumn(typeof(Category), "ApplyRestockingFee", typeof(bool));
        public static readonly EntityColumn EnforceSNEntityColumn = new EntityColumn(typeof(Category), "EnforceSN", typeof(bool));
        public static readonly EntityColumn DimensionsEntityColumn = new EntityColumn(typeof(Category), "Dimensions", typeof(string));
        public static readonly EntityColumn IsWebItemEntityColumn = new EntityColumn(typeof(Category), "IsWebItem", typeof(bool));
        public static readonly EntityColumn IsAgeRestrictedEntityColumn = new EntityColumn(typeof(Category), "IsAgeRestricted", typeof(bool));
        public static readonly EntityColumn DepartmentIdEntityColumn = new EntityColumn(typeof(Category), "DepartmentId", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual long CategoryCode { get => GetColumnValue<long>(CategoryCodeEntityColumn); set => SetColumnValue(CategoryCodeEntityColumn, value); }
        public virtual long? DepartmentCode { get => GetColumnValue<long?>(DepartmentCodeEntityColumn); set => SetColumnValue(DepartmentCodeEntityColumn, value); }
        public virtual string BrandCode { get => GetColumnValue<string>(BrandCodeEntityColumn); set => SetColumnValue(BrandCodeEntityColumn, value); }
        public virtual bool Selected { get => GetColumnValue<bool>(SelectedEntityColumn); set => SetColumnValue(SelectedEntityColumn, value); }
        public virtual string Description2 { get => GetColumnValue<string>(Description2EntityColumn); set => SetColumnValue(Description2EntityColumn, value); }
        public virtual string Description3 { get => GetColumnValue<string>(Description3EntityColumn); set => SetColumnValue(Description3EntityColumn, value); }
        public virtual string Description4 { get => GetColumnValue<string>(Description4EntityColumn); set => SetColumnValue(Description4EntityColumn, value); }
        public virtual string UDF1 { get => GetColumnValue<string>(UDF1EntityColumn); set => SetColumnValue(UDF1EntityColumn, value); }
        public virtual string UDF2 { get => GetColumnValue<string>(UDF2EntityColumn); set => SetColumnValue(UDF2EntityColumn, value); }
        public virtual string UDF3 { get => GetColumnValue<string>(UDF3EntityColumn); set => SetColumnValue(UDF3EntityColumn, value); }
        public virtual string UDF4 { get => GetColumnValue<string>(UDF4EntityColumn); set => SetColumnValue(UDF4EntityColumn, value); }
        public virtual string UDF5 { get => GetColumnValue<string>(UDF5EntityColumn); set => SetColumnValue(UDF5EntityColumn, value); }
        public virtual string UDF6 { get => GetColumnValue<string>(UDF6EntityColumn); set => SetColumnValue(UDF6EntityColumn, value); }
        public virtual string Notes { get => GetColumnValue<string>(NotesEntityColumn); set => SetColumnValue(NotesEntityColumn, value); }
        public virtual string InternalNotes { get => GetColumnValue<string>(InternalNotesEntityColumn); set => SetColumnValue(InternalNotesEntityColumn, value); }
        public virtual string SubCategoryCode { get => GetColumnValue<string>(SubCategoryCodeEntityColumn); set => SetColumnValue(SubCategoryCodeEntityColumn, value); }
        public virtual long BrandId { get => GetColumnValue<long>(BrandIdEntityColumn); set => SetColumnValue(BrandIdEntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual long ProductStatusId { get => GetColumnValue<long>(ProductStatusIdEntityColumn); set => SetColumnValue(ProductStatusIdEntityColumn, value); }
        public virtual string Size1Description { get => GetColumnValue<string>(Size1DescriptionEntityColumn); set => SetColumnValue(Size1DescriptionEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2Description { get => GetColumnValue<string>(Size2DescriptionEntityColumn); set => SetColumnValue(Size2DescriptionEntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual bool IsTaxable { get => GetColumnValue<bool>(IsTaxableEntityColumn); set => SetColumnValue(IsTaxableEntityColumn, value); }
        public virtual bool IsFood { get => GetColumnValue<bool>(IsFoodEntityColumn); set => SetColumnValue(IsFoodEntityColumn, value); }
        public virtual bool IsTobacco { get => GetColumnValue<bool>(IsTobaccoEntityColumn); set => SetColumnValue(IsTobaccoEntityColumn, value); }
        public virtual bool IsNonReturnable { get => GetColumnValue<bool>(IsNonReturnableEntityColumn); set => SetColumnValue(IsNonReturnableEntityColumn, value); }
        public virtual bool NonCommission { get => GetColumnValue<bool>(NonCommissionEntityColumn); set => SetColumnValue(NonCommissionEntityColumn, value); }
        public virtual bool IsNonDiscount { get => GetColumnValue<bool>(IsNonDiscountEntityColumn); set => SetColumnValue(IsNonDiscountEntityColumn, value); }
        public virtual bool IsNonInventory { get => GetColumnValue<bool>(IsNonInventoryEntityColumn); set => SetColumnValue(IsNonInventoryEntityColumn, value); }
        public virtual bool ApplyRestockingFee { get => GetColumnValue<bool>(ApplyRestockingFeeEntityColumn); set => SetColumnValue(ApplyRestockingFeeEntityColumn, value); }
        public virtual bool EnforceSN { get => GetColumnValue<bool>(EnforceSNEntityColumn); set => SetColumnValue(EnforceSNEntityColumn, value); }
        public virtual string Dimensions { get => GetColumnValue<string>(DimensionsEntityColumn); set => SetColumnValue(DimensionsEntityColumn, value); }
        public virtual bool IsWebItem { get => GetColumnValue<bool>(IsWebItemEntityColumn); set => SetColumnValue(IsWebItemEntityColumn, value); }
        public virtual bool IsAgeRestricted { get => GetColumnValue<bool>(IsAgeRestrictedEntityColumn); set => SetColumnValue(IsAgeRestrictedEntityColumn, value); }
        public virtual long? DepartmentId { get => GetColumnValue<long?>(DepartmentIdEntityColumn); set => SetColumnValue(DepartmentIdEntityColumn, value); }
        public Department Department { get => GetParent<Department>(EntityRelations.Department_Category); set => SetColumnValue(DepartmentIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
    }

    public partial class Category : CategoryDataRow
    {
        public Category(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        // A new category takes the company's next category code and the id of the department of that code.
        public static Category Create(PersistenceManager manager, long companyCode, long departmentCode, string description, ILoggingService logger = null, object logging = null)
        {
            var categories = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Category));
            categories.AddClause(CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            var code = manager.GetEntities<Category>(categories).Select(c => c.CategoryCode).DefaultIfEmpty().Max() + 1;
            var departments = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Department));
            departments.AddClause(DepartmentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            departments.AddClause(DepartmentDataRow.DepartmentCodeEntityColumn, EntityQueryOp.EQ, departmentCode);
            var department = manager.GetEntity<Department>(departments);
            return EntityFactory.Add<Category>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.DepartmentCode = departmentCode; e.Description = description; e.CategoryCode = code; e.DepartmentId = department.IsNullEntity ? (long?)null : department.Id; });
        }
    }
}
