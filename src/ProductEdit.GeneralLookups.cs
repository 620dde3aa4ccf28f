/*
 * Builds view-model collections for the lookup lists of a partial ProductEdit form: vendors,
 * categories, subcategories, departments, brands, colors, attributes, promo tags and label
 * layouts. GetVendorViewModels, GetSubCategoryViewModels and GetCategoryViewModels each run one
 * entity query limited to the current company code. Each returns a fresh collection, or null after
 * logging a failure. GetGeneralLookupViewModels instead makes a single SearchBy call, splits the
 * returned rows by TypeEnum and stores each group in a form field, appending a timing line per
 * group to _logStringLoadData. All of them read the company code, persistence manager and logging
 * settings from GlobalPM.Instance; the general-lookup load also reads _product, so the product
 * should be assigned first for its own inactive department to be kept.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Design;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using RT2_5.Models;
using IdeaBlade.Persistence.Rdb;

using Newtonsoft.Json;

using System.Security.AccessControl;
using System.Linq.Expressions;
using EntityServices.Services;
using RT_Shopify_Integration;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.ViewModels;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Layout;
using IdeaBlade.Persistence;
using HeadOffice2_5.ViewModels;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using static HeadOffice2_5.ProductEdit;

namespace HeadOffice2_5
{
    public partial class ProductEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns one VendorViewModel per Vendor entity whose company code matches
        /// GlobalPM.Instance.CompanyCode. An empty collection means the query found no vendors,
        /// while null means an exception was thrown and logged, so callers must tell the two apart.
        /// </summary>
        private ObservableCollection<VendorViewModel> GetVendorViewModels()
        {
            try
            {
                List<Vendor> vendors = new List<RT2_5.Models.Vendor>();
                ObservableCollection<VendorViewModel> vmVendors = null;

                // The service is disposed when this block ends, after the query results have been
                // added to the vendors list.
                using (var svc = new VendorService())
                {
                    var query = new RdbQuery(typeof(Vendor));
                    // Without this clause every company's vendors would be loaded; the EQ
                    // comparison keeps only rows of the active company.
                    query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    vendors.AddRange(svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance,
                        query, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel));
                }

                vmVendors = new ObservableCollection<VendorViewModel>();

                // Each entity is wrapped one to one in query order, so the collection has exactly
                // as many items as the query returned.
                foreach (var vendor in vendors)
                {
                    vmVendors.Add(new VendorViewModel(vendor));
                }

                return vmVendors;
            }
            catch (Exception ex)
            {
                // After logging, the method signals failure to its caller by returning null
                // instead of rethrowing.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                return null;
            }
        }
        /// <summary>
        /// Same steps as GetVendorViewModels but for SubCategory entities: query by company code,
        /// wrap each row in a SubCategoryViewModel, and return null after logging if anything
        /// throws.
        /// </summary>
        private ObservableCollection<SubCategoryViewModel> GetSubCategoryViewModels()
        {
            try
            {
                List<SubCategory> subCategories = new List<RT2_5.Models.SubCategory>();
                ObservableCollection<SubCategoryViewModel> vmSubCategories = null;

                using (var svc = new SubCategoryService())
                {
                    var query = new RdbQuery(typeof(SubCategory));
                    query.AddClause(SubCategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    subCategories.AddRange(svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance,
                        query, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel));
                }

                vmSubCategories = new ObservableCollection<SubCategoryViewModel>();

                foreach (var subCategory in subCategories)
                {
                    vmSubCategories.Add(new SubCategoryViewModel(subCategory));
                }

                return vmSubCategories;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                return null;
            }
        }
        /// <summary>
        /// Category counterpart of GetSubCategoryViewModels; here CategoryViewModel is built from
        /// Category entities, while GetGeneralLookupViewModels builds it from general-lookup rows
        /// instead.
        /// </summary>
        private ObservableCollection<CategoryViewModel> GetCategoryViewModels()
        {
            try
            {
                List<Category> categories = new List<RT2_5.Models.Category>();
                ObservableCollection<CategoryViewModel> vmCategories = null;

                using (var svc = new CategoryService())
                {
                    var query = new RdbQuery(typeof(Category));
                    query.AddClause(CategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    categories.AddRange(svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance,
                        query, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel));
                }

                vmCategories = new ObservableCollection<CategoryViewModel>();

                foreach (var category in categories)
                {
                    vmCategories.Add(new CategoryViewModel(category));
                }

                return vmCategories;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                return null;
            }
        }
        /// <summary>
        /// Fills _departments, _categories, _subCategories, _brands, _vendors, _colors,
        /// _attributes, _tags and _labelLayouts from one lookup search. It returns nothing: results
        /// go only into those fields, and failures are logged rather than thrown.
        /// </summary>
        private void GetGeneralLookupViewModels()
        {
            try
            {
                using (var procGetGeneralLookupService = new procGetGeneralLookupService())
                {
                    // Time lookup Base Services.
                    DateTime st = DateTime.Now;

                    // The Include flags pick which lookup kinds the search returns; afterwards the
                    // rows are told apart only by TypeEnum.
                    procGetGeneralLookupSearchDTO dto = new procGetGeneralLookupSearchDTO();
                    dto.CompanyCode = GlobalPM.Instance.CompanyCode;
                    // ExcludeInactive is off so that an inactive department the product uses is
                    // returned. Inactive rows of the other types are left out below, and the
                    // department check below tests Inactive for each row.
                    dto.ExcludeInactive = false;
                    dto.IncludeBrand = true;
                    dto.IncludeCatg = true;
                    dto.IncludeColor = true;
                    dto.IncludeDept = true;
                    // These three kinds are not requested, so no rows of them come back from the
                    // search.
                    dto.IncludeInvGroup = false;
                    dto.IncludeProductType = false;
                    dto.IncludeReturnReason = false;
                    dto.IncludeSubCatg = true;
                    dto.IncludeVend = true;
                    dto.IncludePromoTags = true;
                    dto.IncludeLabelLayouts = true;

                    // One call returns the rows for every requested kind together, which is why
                    // the code below filters the same list repeatedly rather than querying per
                    // kind.
                    var allGeneralLookups = procGetGeneralLookupService.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
                    // For example, an inactive brand row is removed here, while an inactive row
                    // with TypeEnum 0 passes and is judged later by the department check.
                    var generalLookups = allGeneralLookups.Where(w => w.Inactive == false || w.TypeEnum.Equals(0)).ToList();

                    // The first timing covers the search and this filter, because ToList forces
                    // the query to run before the log line is written. Resetting st after each
                    // entry makes every later line measure only its own section.
                    _logStringLoadData += String.Format("{0}Retrieve GeneralLookup Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(st).TotalMilliseconds);
                    st = System.DateTime.Now;

                    // Rows with TypeEnum 0 become DepartmentViewModel items.
                    var filtGeneralLookups = generalLookups.Where(w => w.TypeEnum.Equals(0)).ToList();

                    _departments = new ObservableCollection<DepartmentViewModel>();

                    foreach (var generalLookup in filtGeneralLookups)
                    {
                        // A department is kept if it is active or is the product's own department.
                        // Example: with _product.DepartmentCode 7, an inactive department with
                        // PkId 7 is added and an inactive one with PkId 8 is not. When _product is
                        // null the comparison value is 0.
                        if (generalLookup.Inactive == false || generalLookup.PkId.Equals(_product?.DepartmentCode ?? 0))
                        {
                            _departments.Add(new DepartmentViewModel(generalLookup));
                        }
                    }

                    _logStringLoadData += String.Format("{0}Retrieve Departments Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(st).TotalMilliseconds);
                    st = System.DateTime.Now;
                    // End Departments

                    // Category.
                    filtGeneralLookups = generalLookups.Where(w => w.TypeEnum.Equals(1)).ToList();

                    // Each group gets a new collection instance, so any code still holding the
                    // previous instance keeps the old items; only the field itself points at the
                    // new list.
                    _categories = new ObservableCollection<CategoryViewModel>();

                    foreach (var generalLookup in filtGeneralLookups)
                    {
                        // Every remaining row with TypeEnum 1 is added; unlike departments there
                        // is no per-row Inactive check, since inactive rows of this type were
                        // already removed by the filter above.
                        _categories.Add(new CategoryViewModel(generalLookup));
                    }

                    _logStringLoadData += String.Format("{0}Retrieve Categories Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(st).TotalMilliseconds);
                    st = System.DateTime.Now;
                    // End Category.

                    // Sub Category.
                    filtGeneralLookups = generalLookups.Where(w => w.TypeEnum.Equals(2)).ToList();

                    _subCategories = new ObservableCollection<SubCategoryViewModel>();

                    foreach (var generalLookup in filtGeneralLookups)
                    {
                        _subCategories.Add(new SubCategoryViewModel(generalLookup));
                    }

                    _logStringLoadData += String.Format("{0}Retrieve SubCategories Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(st).TotalMilliseconds);
                    st = System.DateTime.Now;
                    // End Sub Category.

                    // Brand.
                    filtGeneralLookups = generalLookups.Where(w => w.TypeEnum.Equals(3)).ToList();

                    _brands = new ObservableCollection<BrandViewModel>();

                    foreach (var generalLookup in filtGeneralLookups)
                    {
                        _brands.Add(new BrandViewModel(generalLookup));
                    }

                    _logStringLoadData += String.Format("{0}Retrieve Brands Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(st).TotalMilliseconds);
                    st = System.DateTime.Now;
                    // End Brand.

                    // Vendor.
                    filtGeneralLookups = generalLookups.Where(w => w.TypeEnum.Equals(4)).ToList();

                    _vendors = new ObservableCollection<VendorViewModel>();

                    foreach (var generalLookup in filtGeneralLookups)
                    {
                        _vendors.Add(new VendorViewModel(generalLookup));
                    }

                    _logStringLoadData += String.Format("{0}Retrieve Vendors Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(st).TotalMilliseconds);
                    st = System.DateTime.Now;
                    // End Vendor.

                    // Color.
                    filtGeneralLookups = generalLookups.Where(w => w.TypeEnum.Equals(5)).ToList();

                    _colors = new ObservableCollection<ColorViewModel>();

                    foreach (var generalLookup in filtGeneralLookups)
                    {
                        _colors.Add(new ColorViewModel(generalLookup));
                    }

                    _logStringLoadData += String.Format("{0}Retrieve Colors Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(st).TotalMilliseconds);
                    st = System.DateTime.Now;
                    // End Color.

                    // Attribute.
                    filtGeneralLookups = generalLookups.Where(w => w.TypeEnum.Equals(9)).ToList();

                    _attributes = new ObservableCollection<ProductAttributeViewModel>();

                    foreach (var generalLookup in filtGeneralLookups)
                    {
                        _attributes.Add(new ProductAttributeViewModel(generalLookup));
                    }

                    _logStringLoadData += String.Format("{0}Retrieve Attributes Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(st).TotalMilliseconds);
                    st = System.DateTime.Now;
                    // End Attribute.

                    // PromoTags
                    filtGeneralLookups = generalLookups.Where(w => w.TypeEnum.Equals(10)).ToList();

                    // Unlike the other fields, _tags is cleared and refilled in place, so it must
                    // already be assigned before this method runs, and holders of that same
                    // collection see the new tags.
                    _tags.Clear();

                    foreach (var generalLookup in filtGeneralLookups)
                    {
                        // Tags are built from PkId and Display only, each with the false flag,
                        // rather than by wrapping the whole lookup row.
                        _tags.Add(new GeneralLookupViewModel(generalLookup.PkId, generalLookup.Display, false));
                    }

                    _logStringLoadData += String.Format("{0}Retrieve PromoTags Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(st).TotalMilliseconds);
                    st = System.DateTime.Now;
                    // End PromoTags.

                    // Label Layout.
                    filtGeneralLookups = generalLookups.Where(w => w.TypeEnum.Equals(11)).ToList();

                    // Label layouts go into a plain List, so adding to it raises no
                    // collection-change notifications, unlike the ObservableCollection fields
                    // above.
                    _labelLayouts = new List<PrinterLayoutViewModel>();

                    foreach (var generalLookup in filtGeneralLookups)
                    {
                        var oLayout = new PrinterLayoutViewModel(generalLookup);

                        _labelLayouts.Add(oLayout);
                    }

                    // No st reset follows because this is the last timed section.
                    _logStringLoadData += String.Format("{0}Retrieve PrinterLayouts Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(st).TotalMilliseconds);

                    // End Label Layout.
                }
            }
            catch (Exception ex)
            {
                // If an exception occurs partway, fields assigned before that point hold the new
                // data and later ones keep whatever they held before the call; _tags may be left
                // partly filled.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                return;
            }
        }
    }
}
