// Generated entity columns of procGetGeneralLookup (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procGetGeneralLookupDataRow : Entity
    {
        protected procGetGeneralLookupDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procGetGeneralLookup), "Id", typeof(long), true);
        public static readonly EntityColumn PkIdEntityColumn = new EntityColumn(typeof(procGetGeneralLookup), "PkId", typeof(long));
        public static readonly EntityColumn TypeEnumEntityColumn = new EntityColumn(typeof(procGetGeneralLookup), "TypeEnum", typeof(short));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(procGetGeneralLookup), "Inactive", typeof(bool));
        public static readonly EntityColumn DisplayEntityColumn = new EntityColumn(typeof(procGetGeneralLookup), "Display", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long PkId { get => GetColumnValue<long>(PkIdEntityColumn); set => SetColumnValue(PkIdEntityColumn, value); }
        public virtual short TypeEnum { get => GetColumnValue<short>(TypeEnumEntityColumn); set => SetColumnValue(TypeEnumEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string Display { get => GetColumnValue<string>(DisplayEntityColumn); set => SetColumnValue(DisplayEntityColumn, value); }
    }

    public partial class procGetGeneralLookup : procGetGeneralLookupDataRow
    {
        public procGetGeneralLookup(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public enum TypeEnumEnum : short { InvGroup = 1, Department, Category, SubCategory, Vendor, Brand, Color, ProductType, Attributes, ProductStatus }
    }

    public enum CoreLookupEnum : short { InvGroup = 1, Department, Catg, SubCatg, Vendor, Brand, Color, ProductType, Attributes, ProductStatus }
}
