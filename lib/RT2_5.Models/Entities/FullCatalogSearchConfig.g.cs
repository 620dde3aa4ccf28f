// Generated entity columns of FullCatalogSearchConfig (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class FullCatalogSearchConfigDataRow : Entity
    {
        protected FullCatalogSearchConfigDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "CompanyCode", typeof(long));
        public static readonly EntityColumn ShowSkuEntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowSku", typeof(bool));
        public static readonly EntityColumn ShowSkuExtendedEntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowSkuExtended", typeof(bool));
        public static readonly EntityColumn ShowDescriptionEntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowDescription", typeof(bool));
        public static readonly EntityColumn ShowDescription2EntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowDescription2", typeof(bool));
        public static readonly EntityColumn ShowDescription3EntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowDescription3", typeof(bool));
        public static readonly EntityColumn ShowDescription4EntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowDescription4", typeof(bool));
        public static readonly EntityColumn ShowSize1EntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowSize1", typeof(bool));
        public static readonly EntityColumn ShowSize2EntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowSize2", typeof(bool));
        public static readonly EntityColumn ShowColorEntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowColor", typeof(bool));
        public static readonly EntityColumn ShowDepartmentEntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowDepartment", typeof(bool));
        public static readonly EntityColumn ShowCategoryEntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowCategory", typeof(bool));
        public static readonly EntityColumn ShowSubCategoryEntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowSubCategory", typeof(bool));
        public static readonly EntityColumn ShowPrimaryVendorEntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowPrimaryVendor", typeof(bool));
        public static readonly EntityColumn ShowBrandEntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowBrand", typeof(bool));
        public static readonly EntityColumn ShowUdf1EntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowUdf1", typeof(bool));
        public static readonly EntityColumn ShowUdf2EntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowUdf2", typeof(bool));
        public static readonly EntityColumn ShowUdf3EntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowUdf3", typeof(bool));
        public static readonly EntityColumn ShowUdf4EntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowUdf4", typeof(bool));
        public static readonly EntityColumn ShowUdf5EntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowUdf5", typeof(bool));
        public static readonly EntityColumn ShowUdf6EntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowUdf6", typeof(bool));
        public static readonly EntityColumn ShowUdf7EntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowUdf7", typeof(bool));
        public static readonly EntityColumn ShowUdf8EntityColumn = new EntityColumn(typeof(FullCatalogSearchConfig), "ShowUdf8", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool ShowSku { get => GetColumnValue<bool>(ShowSkuEntityColumn); set => SetColumnValue(ShowSkuEntityColumn, value); }
        public virtual bool ShowSkuExtended { get => GetColumnValue<bool>(ShowSkuExtendedEntityColumn); set => SetColumnValue(ShowSkuExtendedEntityColumn, value); }
        public virtual bool ShowDescription { get => GetColumnValue<bool>(ShowDescriptionEntityColumn); set => SetColumnValue(ShowDescriptionEntityColumn, value); }
        public virtual bool ShowDescription2 { get => GetColumnValue<bool>(ShowDescription2EntityColumn); set => SetColumnValue(ShowDescription2EntityColumn, value); }
        public virtual bool ShowDescription3 { get => GetColumnValue<bool>(ShowDescription3EntityColumn); set => SetColumnValue(ShowDescription3EntityColumn, value); }
        public virtual bool ShowDescription4 { get => GetColumnValue<bool>(ShowDescription4EntityColumn); set => SetColumnValue(ShowDescription4EntityColumn, value); }
        public virtual bool ShowSize1 { get => GetColumnValue<bool>(ShowSize1EntityColumn); set => SetColumnValue(ShowSize1EntityColumn, value); }
        public virtual bool ShowSize2 { get => GetColumnValue<bool>(ShowSize2EntityColumn); set => SetColumnValue(ShowSize2EntityColumn, value); }
        public virtual bool ShowColor { get => GetColumnValue<bool>(ShowColorEntityColumn); set => SetColumnValue(ShowColorEntityColumn, value); }
        public virtual bool ShowDepartment { get => GetColumnValue<bool>(ShowDepartmentEntityColumn); set => SetColumnValue(ShowDepartmentEntityColumn, value); }
        public virtual bool ShowCategory { get => GetColumnValue<bool>(ShowCategoryEntityColumn); set => SetColumnValue(ShowCategoryEntityColumn, value); }
        public virtual bool ShowSubCategory { get => GetColumnValue<bool>(ShowSubCategoryEntityColumn); set => SetColumnValue(ShowSubCategoryEntityColumn, value); }
        public virtual bool ShowPrimaryVendor { get => GetColumnValue<bool>(ShowPrimaryVendorEntityColumn); set => SetColumnValue(ShowPrimaryVendorEntityColumn, value); }
        public virtual bool ShowBrand { get => GetColumnValue<bool>(ShowBrandEntityColumn); set => SetColumnValue(ShowBrandEntityColumn, value); }
        public virtual bool ShowUdf1 { get => GetColumnValue<bool>(ShowUdf1EntityColumn); set => SetColumnValue(ShowUdf1EntityColumn, value); }
        public virtual bool ShowUdf2 { get => GetColumnValue<bool>(ShowUdf2EntityColumn); set => SetColumnValue(ShowUdf2EntityColumn, value); }
        public virtual bool ShowUdf3 { get => GetColumnValue<bool>(ShowUdf3EntityColumn); set => SetColumnValue(ShowUdf3EntityColumn, value); }
        public virtual bool ShowUdf4 { get => GetColumnValue<bool>(ShowUdf4EntityColumn); set => SetColumnValue(ShowUdf4EntityColumn, value); }
        public virtual bool ShowUdf5 { get => GetColumnValue<bool>(ShowUdf5EntityColumn); set => SetColumnValue(ShowUdf5EntityColumn, value); }
        public virtual bool ShowUdf6 { get => GetColumnValue<bool>(ShowUdf6EntityColumn); set => SetColumnValue(ShowUdf6EntityColumn, value); }
        public virtual bool ShowUdf7 { get => GetColumnValue<bool>(ShowUdf7EntityColumn); set => SetColumnValue(ShowUdf7EntityColumn, value); }
        public virtual bool ShowUdf8 { get => GetColumnValue<bool>(ShowUdf8EntityColumn); set => SetColumnValue(ShowUdf8EntityColumn, value); }
    }

    public partial class FullCatalogSearchConfig : FullCatalogSearchConfigDataRow
    {
        public FullCatalogSearchConfig(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static FullCatalogSearchConfig Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<FullCatalogSearchConfig>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
