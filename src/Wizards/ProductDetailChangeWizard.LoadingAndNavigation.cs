/*
 * Applies company-specific grid captions, loads the product catalog and its lookup lists in the
 * background, and drives the wizard's tab pages from welcome to finish. The DoWork handler fills
 * the view model `_vm` and the `_tags` list off the UI thread. RunWorkerCompleted then hides the
 * progress panel and hands those collections to the binding sources, so the grids are bound only
 * after loading ends. btnNext_Click moves through filter or import, modifications, review and the
 * final update, and refuses to advance while loading is still visible or running. The review
 * grid's columns follow the Use flags of `_vm.ProductGroupEdit`.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using RT2_5.Models;
using DevExpress.XtraEditors.Controls;
using EntityServices.Services;
using HeadOffice2_5.ViewModels;
using EntityServices.ViewModels;
using RT2_5.Models.Unmapped;
using EntityServices.Utilities;
using RT2_5.Models.Extensions;
using HeadOffice2_5.Utilities;

namespace HeadOffice2_5.Wizards
{
    public partial class ProductDetailChangeWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Renames catalog grid columns from the global company label entity. Each caption changes
        /// only when its label is non-blank, so blank labels keep the designer's caption.
        /// </summary>
        private void SetCompanyLabels()
        {
            // Set Custom Labels

            GlobalPM gPM = GlobalPM.Instance;

            CompanyLabel cl = gPM.CompanyLabel;

            // Both the null check and IsNullEntity must pass; otherwise every caption is left
            // exactly as designed.
            if (cl != null && !cl.IsNullEntity)
            {
                if (!string.IsNullOrWhiteSpace(cl.Description1Label))
                {
                    colDescription.Caption = cl.Description1Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.Description2Label))
                {
                    colDescription2.Caption = cl.Description2Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.Description3Label))
                {
                    colDescription3.Caption = cl.Description3Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.Description4Label))
                {
                    colDescription4.Caption = cl.Description4Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.UDF1Label))
                {
                    colUDF1.Caption = cl.UDF1Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.UDF2Label))
                {
                    colUDF2.Caption = cl.UDF2Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.UDF3Label))
                {
                    colUDF3.Caption = cl.UDF3Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.UDF4Label))
                {
                    colUDF4.Caption = cl.UDF4Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.UDF5Label))
                {
                    colUDF5.Caption = cl.UDF5Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.UDF6Label))
                {
                    colUDF6.Caption = cl.UDF6Label;
                }
            }
        }

        /// <summary>
        /// Applies the same label-to-column mapping as SetCompanyLabels. Here null-conditional
        /// access makes each check fail on its own when the label is null, and any exception while
        /// reading the labels is logged instead of escaping.
        /// </summary>
        private void SetCustomLabels()
        {
            // Set Custom Labels
            GlobalPM gPM = GlobalPM.Instance;
            try
            {
                CompanyLabel compLabel = gPM.CompanyLabel;

                // With a null compLabel, compLabel?.Description1Label is null and
                // IsNullOrWhiteSpace returns true, so the caption is not touched.
                if (!string.IsNullOrWhiteSpace(compLabel?.Description1Label))
                {
                    colDescription.Caption = compLabel.Description1Label;
                }

                if (!string.IsNullOrWhiteSpace(compLabel?.Description2Label))
                {
                    colDescription2.Caption = compLabel.Description2Label;
                }
                if (!string.IsNullOrWhiteSpace(compLabel?.Description3Label))
                {
                    colDescription3.Caption = compLabel.Description3Label;
                }
                if (!string.IsNullOrWhiteSpace(compLabel?.Description4Label))
                {
                    colDescription4.Caption = compLabel.Description4Label;
                }
                if (!string.IsNullOrWhiteSpace(compLabel?.UDF1Label))
                {
                    colUDF1.Caption = compLabel.UDF1Label;
                }
                if (!string.IsNullOrWhiteSpace(compLabel?.UDF2Label))
                {
                    colUDF2.Caption = compLabel.UDF2Label;
                }
                if (!string.IsNullOrWhiteSpace(compLabel?.UDF2Label))
                {
                    colUDF2.Caption = compLabel.UDF2Label;
                }
                if (!string.IsNullOrWhiteSpace(compLabel?.UDF3Label))
                {
                    colUDF3.Caption = compLabel.UDF3Label;
                }
                if (!string.IsNullOrWhiteSpace(compLabel?.UDF4Label))
                {
                    colUDF4.Caption = compLabel.UDF4Label;
                }
                if (!string.IsNullOrWhiteSpace(compLabel?.UDF5Label))
                {
                    colUDF5.Caption = compLabel.UDF5Label;
                }
                if (!string.IsNullOrWhiteSpace(compLabel?.UDF6Label))
                {
                    colUDF6.Caption = compLabel.UDF6Label;
                }
            }
            catch (Exception ex)
            {
                // Logged without a stack trace; the columns already renamed before the failure
                // keep their new captions.
                LoggingService.Instance.LogException(ex, gPM.ExCoreInfo, showTrace: false);
            }
        }

        /// <summary>
        /// Runs on the BackgroundWorker's thread and only fills data holders (`_tags` and the `_vm`
        /// collections). Binding is left to RunWorkerCompleted. An exception stops the remaining
        /// loads at that point, is logged and swallowed, so the completed handler still runs and
        /// binds whatever was loaded.
        /// </summary>
        private void bgwLoadProductCatalog_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Promo tags load first. Failing here means no products or lookup lists are loaded
                // either.
                LoadPromoTags();
                _vm.LoadProducts();
                _vm.GetBrandViewModels();
                _vm.GetCategoryViewModels();
                _vm.GetDepartmentViewModels();
                _vm.GetSubCategoryViewModels();
                _vm.GetProductStatusViewModels();
                _vm.GetProductTypeViewModels();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Rebuilds `_tags` from the promotion-tag query, turning each tag into an Id/DisplayName
        /// lookup pair used by the promo-tag editor.
        /// </summary>
        private void LoadPromoTags()
        {
            // Load Promotion Tags.
            EntityList<PromoTags> el =
                EntityServices.Utilities.EntityTools.GetPromoTags(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);

            // Clearing first makes a repeated load replace the list instead of appending to it.
            _tags.Clear();

            foreach (PromoTags pt in el?.ToList())
            {
                _tags.Add(new GeneralLookupViewModel(pt.Id, pt.DisplayName));
            }
        }

        private void progressPanel1_Click(object sender, EventArgs e)
        {

        }

        private void lookupPromoTag_CloseUp(object sender, CloseUpEventArgs e)
        {

        }

        /// <summary>
        /// Handles the promo-tag editor's buttons. Plus opens the add dialog and selects the new
        /// tag when it is confirmed; Delete clears the tag both on the edited product group and in
        /// the editor. Other button kinds do nothing.
        /// </summary>
        private void lookupPromoTag_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ExCoreInfo exCoreInfo = GlobalPM.Instance.ExCoreInfo;
            try
            {
                if (e.Button.Kind == ButtonPredefines.Plus)
                {
                    using (Promotions.AddPromoTag frmAdd = new Promotions.AddPromoTag())
                    {
                        DialogResult dr = frmAdd.ShowDialog();

                        if (dr == DialogResult.OK)
                        {
                            PromoTags pt = frmAdd.ResultingPromoTag;
                            // The new tag is put into `_tags` before its Id becomes the EditValue,
                            // so the lookup's list holds a matching entry.
                            _tags.Add(new GeneralLookupViewModel(pt.Id, pt.DisplayName));

                            lookupPromoTag.EditValue = pt.Id;
                        }
                    }
                }
                else if (e.Button.Kind == ButtonPredefines.Delete)
                {
                    // The group's PromoTag becomes an empty string, not null, while the editor's
                    // value becomes null.
                    _vm.ProductGroupEdit.PromoTag = string.Empty;
                    lookupPromoTag.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, exCoreInfo, false);
            }
        }

        /// <summary>
        /// Runs after DoWork ends, including after a logged failure. Hiding progressPanel1 here is
        /// what lets btnNext_Click advance.
        /// </summary>
        private void bgwLoadProductCatalog_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Hide();
            bsTags.DataSource = _tags;
            bsProducts.DataSource = _vm.Products;
            bsBrands.DataSource = _vm.Brands;
            bsProductStatuses.DataSource = _vm.ProductStatuses;
            bsProductType.DataSource = _vm.ProductTypes;
            bsDepartments.DataSource = _vm.Departments;
            bsCategories.DataSource = _vm.Categories;
            bsSubCategories.DataSource = _vm.SubCategories;

            // Refreshes the catalog view so it shows the rows just bound.
            gvProductCatalog.RefreshData();
        }

        /// <summary>
        /// Advances the wizard one step based on the current tab's Name. Exceptions in any step are
        /// logged, and the wizard stays where it reached.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Two guards: the progress panel is visible until RunWorkerCompleted hides it, and
                // IsBusy covers the worker still running. A null worker counts as not busy.
                if (progressPanel1.Visible)
                {
                    XtraMessageBox.Show("Please wait until Products are fully loaded.");
                    return;
                }
                if (bgwLoadProductCatalog?.IsBusy ?? false)
                {
                    XtraMessageBox.Show("Please wait until Products are fully loaded.");
                    return;
                }
                // Matches designer page names as strings. A tab whose Name is not listed makes the
                // click do nothing.
                switch (tabControl.SelectedTabPage.Name)
                {
                    case "tabWelcome":
                        // Index 0 goes to manual filtering. Index 1 imports counts, collects the
                        // selection and jumps straight to modifications without the
                        // selection-count check used on the filter page. Any other index stays on
                        // the welcome page.
                        if (rgUpdateMethod.SelectedIndex == 0)
                        {
                            tabControl.SelectedTabPage = tabFilterCatalog;
                        }
                        else if (rgUpdateMethod.SelectedIndex == 1)
                        {
                            ImportCounts();

                            FindSelectedProducts();
                            tabControl.SelectedTabPage = tabModifications;
                            btnBack.Visible = true;
                            SetUI();
                        }
                        break;
                    case "tabFilterCatalog":
                        FindSelectedProducts();
                        // A null SelectedProducts counts as zero, so the user stays on the filter
                        // page with a prompt.
                        if ((_vm.SelectedProducts?.Count ?? 0) > 0)
                        {
                            tabControl.SelectedTabPage = tabModifications;
                            btnBack.Visible = true;
                            SetUI();
                        }
                        else 
                        {
                            XtraMessageBox.Show("Please mark the products you want to change as Selected to continue.");
                        }
                        break;
                    case "tabModifications":

                        // CreateReview must run before ReviewProducts is bound, since it builds
                        // the review rows from the chosen changes.
                        tabControl.SelectedTabPage = tabReview;
                        _vm.CreateReview();
                        SetUpGrid();
                        bsReviewProducts.DataSource = _vm.ReviewProducts;
                        gvReview.RefreshData();
                        break;
                    case "tabReview":
                        // Navigation buttons are swapped before the confirmation. Answering No
                        // leaves the user on the review page with only Finish visible.
                        btnBack.Visible = false;
                        btnNext.Visible = false;
                        btnFinish.Visible = true;

                        if (XtraMessageBox.Show("Clicking Yes will update the Product Catalog, this action cannot be undone. Continue?",
                            "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // UpdateProducts reports success as a bool. On false the wizard stays
                            // on review and warns that nothing was saved.
                            bool returnResult = _vm.UpdateProducts();

                            if (returnResult)
                            {
                                tabControl.SelectedTabPage = tabFinished;
                            }
                            else
                            {
                                XtraMessageBox.Show("There was an issue; Changes were not saved!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Shows in the review grid only the columns whose fields were chosen for change.
        /// Description is always shown so each row stays identifiable. Where a column is assigned
        /// more than once, the last assignment decides.
        /// </summary>
        private void SetUpGrid()
        {
            colApplyRestockingFee1.Visible = _vm.ProductGroupEdit.UseApplyRestockingFee;
            colBrand1.Visible = _vm.ProductGroupEdit.UseBrand;
            colCategory1.Visible = _vm.ProductGroupEdit.UseCategory;
            colColor1.Visible = _vm.ProductGroupEdit.UseColor;
            colDepartment1.Visible = _vm.ProductGroupEdit.UseDepartment;
            colDescription1.Visible = true;
            colDescription21.Visible = _vm.ProductGroupEdit.UseDescription2;
            colDescription31.Visible = _vm.ProductGroupEdit.UseDescription3;
            colDescription41.Visible = _vm.ProductGroupEdit.UseDescription4;
            colDimensions1.Visible = _vm.ProductGroupEdit.UseDimension;
            colEnforceSN1.Visible = _vm.ProductGroupEdit.UseEnforceSN;
            colInternalNotes1.Visible = _vm.ProductGroupEdit.UseInternalNotes;
            colNotes1.Visible = _vm.ProductGroupEdit.UseNotes;
            colProductStatusName1.Visible = _vm.ProductGroupEdit.UseProductStatus;
            colSize11.Visible = _vm.ProductGroupEdit.UseSize1;
            colSize21.Visible = _vm.ProductGroupEdit.UseSize2;
            colSubCategory1.Visible = _vm.ProductGroupEdit.UseSubCategory;
            colUDF11.Visible = _vm.ProductGroupEdit.UseUDF1;
            colUDF21.Visible = _vm.ProductGroupEdit.UseUDF2;
            colUDF31.Visible = _vm.ProductGroupEdit.UseUDF3;
            colUDF41.Visible = _vm.ProductGroupEdit.UseUDF4;
            colUDF51.Visible = _vm.ProductGroupEdit.UseUDF5;
            colUDF61.Visible = _vm.ProductGroupEdit.UseUDF6;
            colDepartment1.Visible = _vm.ProductGroupEdit.UseDepartment;
            colCategory1.Visible = _vm.ProductGroupEdit.UseCategory;
            colColor1.Visible = _vm.ProductGroupEdit.UseColor;
            colIsFood1.Visible = _vm.ProductGroupEdit.UseIsFood;
            colIsNonCommission1.Visible = _vm.ProductGroupEdit.UseIsNonCommission;
            colIsNonDiscount1.Visible = _vm.ProductGroupEdit.UseIsNonDiscount;
            colIsNonReturnable1.Visible = _vm.ProductGroupEdit.UseIsNonReturnable;
            colIsNonInventory1.Visible = _vm.ProductGroupEdit.UseNonInventory;
            colIsNonCommission1.Visible = _vm.ProductGroupEdit.NonCommission;

            colProductType.Visible = _vm.ProductGroupEdit.UseProductType;
            colIsWebItem.Visible = _vm.ProductGroupEdit.UseIsWebItem;
            colWeightUnit.Visible = _vm.ProductGroupEdit.UseWeightUnit;
            colInactive.Visible = _vm.ProductGroupEdit.UseInactive;
            colPromoTag.Visible = _vm.ProductGroupEdit.UsePromoTag;

            colIsAgeRestricted1.Visible = _vm.ProductGroupEdit.UseIsAgeRestricted;
            // The minimum age column shares the age-restricted flag, so the two always appear or
            // hide together.
            colMinAgeRestriction1.Visible = _vm.ProductGroupEdit.UseIsAgeRestricted;
        }

        /// <summary>
        /// Copies every catalog row marked Selected into `_vm.SelectedProducts`, which
        /// btnNext_Click then checks for a non-zero count. Failures are logged without a trace and
        /// leave whatever rows were already added.
        /// </summary>
        private void FindSelectedProducts()
        {
            try
            {
                // Taking a list snapshot of Products means the selection is read once, as it stood
                // when Next was clicked.
                List<ProductViewModel> listProducts = _vm.Products.ToList();
                List<ProductViewModel> listFilteredProducts = listProducts.Where(i => i.Selected).ToList();

                foreach (ProductViewModel pvm in listFilteredProducts?.ToList())
                {
                    _vm.SelectedProducts.Add(pvm);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, showTrace: false);
            }
        }
    }
}
