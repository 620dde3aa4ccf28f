// Generated entity columns of Category (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class CategoryDataRow : Entity
    {
        protected CategoryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Category), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Category), "CompanyCode", typeof(long));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Category), "Inactive", typeof(bool));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(Category), "Description", typeof(string));
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(Category), "CategoryCode", typeof(string));
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(Category), "DepartmentCode", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string CategoryCode { get => GetColumnValue<string>(CategoryCodeEntityColumn); set => SetColumnValue(CategoryCodeEntityColumn, value); }
        public virtual string DepartmentCode { get => GetColumnValue<string>(DepartmentCodeEntityColumn); set => SetColumnValue(DepartmentCodeEntityColumn, value); }
    }

    public partial class Category : CategoryDataRow
    {
        public Category(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static Category Create(PersistenceManager manager, long companyCode, string departmentCode, string categoryCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<Category>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.DepartmentCode = departmentCode; e.CategoryCode = categoryCode; });
        }
    }
}
