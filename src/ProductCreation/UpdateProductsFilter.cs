/*
 * Shows a dialog that gathers product search criteria into the public SearchCriteria object. The
 * constructor binds nine text editors straight to that object's string properties, fills a fixed
 * AND/OR/NOT operator list, and starts a background worker. The worker queries departments,
 * categories, subcategories and vendors into four collections off the UI thread, and its
 * completion handler hands those collections to the list-select widgets. Operator changes are
 * written to SearchCriteria as they happen, while the Search click copies the ticked list entries
 * into it and closes the dialog with OK.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using DepartmentService = EntityServices.Services.DepartmentService;

namespace HeadOffice2_5.ProductCreation
{
    public partial class UpdateProductsFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These lookup collections are created empty in the constructor, filled only by
        /// bgwLoadLookups_DoWork on the worker thread, and given to the widgets only in
        /// bgwLoadLookups_RunWorkerCompleted, so no widget shows a collection while it is still
        /// being filled.
        /// </summary>
        private ObservableCollection<GeneralLookupViewModel> _departments;
        private ObservableCollection<GeneralLookupViewModel> _categories;
        private ObservableCollection<GeneralLookupViewModel> _subcategories;
        private ObservableCollection<GeneralLookupViewModel> _vendors;
        /// <summary>
        /// Holds three fixed entries whose ids 1, 2 and 3 must stay in step with the switch in
        /// ReturnOperatorFromId.
        /// </summary>
        private ObservableCollection<GeneralLookupViewModel> _operators;

        /// <summary>
        /// The text editors are bound to the instance held here when the constructor runs, so
        /// assigning a new object later would leave those bindings writing into the old one.
        /// </summary>
        public ProductSearchCriteria SearchCriteria { get; set; }
        public UpdateProductsFilter()
        {
            InitializeComponent();
            // This must come before the DataBindings calls below, because each binding captures
            // this instance.
            SearchCriteria = new ProductSearchCriteria();
            _departments = new ObservableCollection<GeneralLookupViewModel>();
            _categories = new ObservableCollection<GeneralLookupViewModel>();
            _subcategories = new ObservableCollection<GeneralLookupViewModel>();
            _operators = new ObservableCollection<GeneralLookupViewModel>();
            _vendors = new ObservableCollection<GeneralLookupViewModel>();

            _operators.Add(new GeneralLookupViewModel(1, "AND", false));
            _operators.Add(new GeneralLookupViewModel(2, "OR", false));
            _operators.Add(new GeneralLookupViewModel(3, "NOT", false));
            // This replaces the designer's bsOperators source. Because ValueMember is "Id", the
            // editor's EditValue is the numeric id and not the display text.
            lookUpOperator.Properties.DataSource = _operators;
            // Preselects id 1, which is "AND", the same value that ReturnOperatorFromId falls back
            // to.
            lookUpOperator.EditValue = 1;

            generalListSelectDepartments.SetGroupHeader("Select Departments");

            generalListSelectCategories.SetGroupHeader("Select Categories");

            generalListSelectSubCategories.SetGroupHeader("Select SubCategories");

            generalListVendors.SetGroupHeader("Select Primary Vendors");

            // Each binding links the editor's EditValue to the SearchCriteria property picked by
            // the lambda, so typed text reaches the criteria without any copy step in
            // btnSearch_Click.
            txtSku.DataBindings.Add(EntityTools.NewDataBinding<ProductSearchCriteria, string>("EditValue",
                this.SearchCriteria, c => c.Sku));

            txtSkuExtended.DataBindings.Add(EntityTools.NewDataBinding<ProductSearchCriteria, string>("EditValue",
                this.SearchCriteria, c => c.SkuExtended));

            txtDescription.DataBindings.Add(EntityTools.NewDataBinding<ProductSearchCriteria, string>("EditValue",
                this.SearchCriteria, c => c.Description));

            txtDescription2.DataBindings.Add(EntityTools.NewDataBinding<ProductSearchCriteria, string>("EditValue",
                this.SearchCriteria, c => c.Description2));

            txtDescription3.DataBindings.Add(EntityTools.NewDataBinding<ProductSearchCriteria, string>("EditValue",
                this.SearchCriteria, c => c.Description3));

            txtDescription4.DataBindings.Add(EntityTools.NewDataBinding<ProductSearchCriteria, string>("EditValue",
                this.SearchCriteria, c => c.Description4));

            txtSize1.DataBindings.Add(EntityTools.NewDataBinding<ProductSearchCriteria, string>("EditValue",
                this.SearchCriteria, c => c.Size1));

            txtSize2.DataBindings.Add(EntityTools.NewDataBinding<ProductSearchCriteria, string>("EditValue",
                this.SearchCriteria, c => c.Size2));

            txtColor.DataBindings.Add(EntityTools.NewDataBinding<ProductSearchCriteria, string>("EditValue",
                this.SearchCriteria, c => c.Color));

            

            // The lists stay empty until the worker finishes. If Search is pressed before that,
            // the null-conditional reads in btnSearch_Click give null code lists when a widget has
            // no list yet.
            bgwLoadLookups.RunWorkerAsync();

            SetCustomLabels();
        }


        /// <summary>
        /// Swaps the default Description captions for the company's own labels, one label at a
        /// time. A label is changed only when its custom text is non-blank, and a null CompanyLabel
        /// leaves all four labels at their designer text.
        /// </summary>
        private void SetCustomLabels()
        {
            GlobalPM pm = GlobalPM.Instance;
            try
            {
                CompanyLabel customLabel = pm.CompanyLabel;
                if (!string.IsNullOrWhiteSpace(customLabel?.Description1Label))
                {
                    labelDesc.Text = customLabel.Description1Label;
                }
                if (!string.IsNullOrWhiteSpace(customLabel?.Description2Label))
                {
                    labelDesc2.Text = customLabel.Description2Label;
                }
                if (!string.IsNullOrWhiteSpace(customLabel?.Description3Label))
                {
                    labelDesc3.Text = customLabel.Description3Label;
                }
                if (!string.IsNullOrWhiteSpace(customLabel?.Description4Label))
                {
                    labelDesc4.Text = customLabel.Description4Label;
                }
            }
            catch (Exception ex)
            {
                // Any labels already set before the exception keep their custom text, and the rest
                // keep their defaults.
                LoggingService.Instance.LogException(ex, pm.ExCoreInfo, false);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it, so no explicit Close call is
            // needed.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs on the worker thread and touches only the four collections, never a control. Each
        /// lookup sits in its own try block, so a failing query is logged and leaves just that
        /// collection empty while the other loads still run.
        /// </summary>
        private void bgwLoadLookups_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //let's load departments first
                
                using (DepartmentService svc = new DepartmentService())
                {
                    RdbQuery query = new RdbQuery(typeof(Department));
                    // Departments are limited to the current company and to rows not marked
                    // inactive.
                    query.AddClause(DepartmentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    query.AddClause(DepartmentDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);

                    var data = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    for (int i = 0; i < data.Count; i++)
                    {

                        // The department code becomes the lookup Id, which is what btnSearch_Click
                        // later copies into DepartmentCodes.
                        _departments.Add(new GeneralLookupViewModel(data[i].DepartmentCode, data[i].Description, false));
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);

            }

            try
            {
                using (CategoryService svc = new CategoryService())
                {
                    RdbQuery query = new RdbQuery(typeof(Category));
                    query.AddClause(CategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    query.AddClause(CategoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);

                    var data = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    for (int i = 0; i < data.Count; i++)
                    {

                        _categories.Add(new GeneralLookupViewModel(data[i].CategoryCode, data[i].Description, false));
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }

            try
            {
                using (SubCategoryService svc = new SubCategoryService())
                {
                    RdbQuery query = new RdbQuery(typeof(SubCategory));
                    // Subcategories are filtered by company only, with no inactive clause, so
                    // inactive rows appear too.
                    query.AddClause(SubCategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    var data = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    for (int i = 0; i < data.Count; i++)
                    {

                        // Subcategories use their Id column as the lookup Id, where departments
                        // and categories use their code columns.
                        _subcategories.Add(new GeneralLookupViewModel(data[i].Id, data[i].Description, false));
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);

            }

            try
            {
                using (viewVendorLookupService svc = new viewVendorLookupService())
                {
                    RdbQuery query = new RdbQuery(typeof(viewVendorLookup));
                    // Vendors are filtered only on the inactive flag, with no company clause.
                    query.AddClause(viewVendorLookupDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);

                    var data = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    for (int i = 0; i < data.Count; i++)
                    {

                        // The vendor Name becomes Display, and that text, not VendorId, is what
                        // btnSearch_Click copies into SearchCriteria.Vendors.
                        _vendors.Add(new GeneralLookupViewModel(data[i].VendorId, data[i].Name, false));
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);

            }
        }

        /// <summary>
        /// Runs back on the UI thread once DoWork returns, so it is the point where the collections
        /// can be given to the widgets. RefreshData follows each assignment so that every widget
        /// redraws with its new list.
        /// </summary>
        private void bgwLoadLookups_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                generalListSelectDepartments.SelectDataList = _departments;
                generalListSelectDepartments.RefreshData();

                generalListSelectCategories.SelectDataList = _categories;
                generalListSelectCategories.RefreshData();

                generalListSelectSubCategories.SelectDataList = _subcategories;
                generalListSelectSubCategories.RefreshData();

                generalListVendors.SelectDataList = _vendors;
                generalListVendors.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);

            }
        }

        /// <summary>
        /// Builds each code list from the entries ticked in its widget. For example, ticking
        /// departments with ids 10 and 20 gives DepartmentCodes of [10, 20], and ticking nothing
        /// gives an empty list.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)

        {
           
            try
            {
                SearchCriteria.DepartmentCodes = generalListSelectDepartments.SelectDataList?
                    .Where(i => i.Selected).Select(i => i.Id).ToList();
                SearchCriteria.CategoryCodes = generalListSelectCategories.SelectDataList?
                    .Where(i => i.Selected).Select(i => i.Id).ToList();
                SearchCriteria.SubCategoryCodes = generalListSelectSubCategories.SelectDataList?
                    .Where(i => i.Selected).Select(i => i.Id).ToList();

                // Vendors are collected by display name rather than by id.
                SearchCriteria.Vendors = generalListVendors.SelectDataList?
                    .Where(i => i.Selected).Select(i => i.Display).ToList();
                // OK is set only when all four lists were built without an exception. Otherwise
                // the error is logged and the dialog stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Maps an operator id to its keyword. Ids 1, 2 and 3 give AND, OR and NOT, and any other
        /// id, such as 7, keeps the initial "AND".
        /// </summary>
        private string ReturnOperatorFromId(long id)
        {
            string ret = "AND";
            try
            {
                switch (id)
                {
                    case 1:
                        ret = "AND";
                        break;
                    case 2:
                        ret = "OR";
                        break;
                    case 3:
                        ret = "NOT";
                        break;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }

            return ret;
        }

        private void lookUpOperator_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs before the new value is committed and converts it through its string form. Choosing
        /// "OR" gives NewValue 2, so SearchOperator becomes "OR". A null or non-numeric value fails
        /// TryParse and leaves SearchOperator as it was.
        /// </summary>
        private void lookUpOperator_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                if (long.TryParse(e.NewValue?.ToString(), out long newid))
                {
                    SearchCriteria.SearchOperator = ReturnOperatorFromId(newid);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
    }
}
