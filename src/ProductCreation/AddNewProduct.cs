/*
 * Collects the details of new products through a DevExpress wizard form, whose fields hold the
 * pages, editors, grids, a pivot grid and binding sources. The constructor creates the view model
 * that the form's handlers share, marks its SKU as generated and copies that SKU into a display
 * label. It then attaches change and button handlers to the lookups. The vendor lookup's plus
 * button opens a modal vendor dialog; on OK the new vendor is wrapped in a view model, appended to
 * the shared vendor list and then selected by its Id. _vm is assigned before any handler is
 * attached, so no handler can ever read it as null.
 */
using CsvHelper;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraWizard;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ProductCreation;
using HeadOffice2_5.Utilities;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Newtonsoft.Json;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;

namespace HeadOffice2_5.ProductCreation
{
    public partial class AddNewProduct : XtraForm
    {
        /// <summary>
        /// Shared state for the whole form: the constructor creates it before wiring any handler,
        /// and the vendor path appends to its Vendors list. Neither the constructor nor the vendor
        /// handlers reassign it.
        /// </summary>
        private HeadOffice2_5.ViewModels.AddNewProductViewModel _vm;
        
        /// <summary>
        /// Has no initializer, so it stays null until some code assigns a list; check for null
        /// before using it.
        /// </summary>
        private EntityList<ProductImage> _s3Images;
        private bool _loading = false;
        /// <summary>
        /// Callers of the form can read this but only the form can assign it. It has no
        /// initializer, so callers must allow for null if the form never set it.
        /// </summary>
        public List<Product> ResultingProducts { get; private set; }
        /// <summary>
        /// Same access pattern as ResultingProducts; it holds false until the form sets it.
        /// </summary>
        public bool CantGoBack { get; private set; }

        /// <summary>
        /// Created empty in the constructor rather than at its declaration. Because its element
        /// type is the Entity base class, it can hold entities of any kind.
        /// </summary>
        private EntityList<Entity> _cachedBeforeSave;

        /// <summary>
        /// These three flags start false on every new form, and neither the constructor nor the
        /// vendor handlers change them.
        /// </summary>
        private bool _quantitesCreated;
        private bool _receivingCreated;
        private bool _productsCreated;

        /// <summary>
        /// Initialized at its declaration, so it is already a non-null empty list when the
        /// constructor body starts.
        /// </summary>
        private List<RT_CoreUi.Screen.Formless> _formlessList = new List<RT_CoreUi.Screen.Formless>();
        private const string RECEIVING = "Receiving";
        /// <summary>
        /// Order matters here: the lines after InitializeComponent dereference lblSkuDisplay and
        /// seven lookups, so those controls must exist once it returns. _vm is created before
        /// SetUpLabels and before any event is wired.
        /// </summary>
        public AddNewProduct()
        {
            InitializeComponent();
            _vm = new ViewModels.AddNewProductViewModel();
            SetUpLabels();

            // Set before Sku is read below, so whatever the view model does when this flag changes
            // has already happened by the time the label copies the value.
            _vm.SkuGenerated = true;


            // A one-time copy of a string: the label is not bound to _vm, so if Sku changes later
            // the label keeps this value unless other code updates it.
            lblSkuDisplay.Text = _vm.Sku;
            
            

            

            

            // EditValueChanging fires before a new value is committed, so its handler can inspect
            // or cancel the change through the event args. Only the department and category
            // lookups get this event; subcategory, brand, vendor, status and type do not.
            this.lookupDepartments.EditValueChanging += LookupDepartments_EditValueChanging;
            this.lookupCategory.EditValueChanging += LookupCategory_EditValueChanging;

            // Each of the seven lookups gets its own ButtonClick handler, so editor buttons are
            // handled per lookup. The vendor handler below shows how the button kind picks the
            // action.
            this.lookupDepartments.ButtonClick += lookupDepartments_Properties_ButtonClick;
            this.lookupCategory.ButtonClick += lookupCategory_Properties_ButtonClick;
            this.lookupSubCategory.ButtonClick += lookupSubCategory_Properties_ButtonClick;
            this.lookupBrand.ButtonClick += lookupBrand_Properties_ButtonClick;
            this.lookupVendor.ButtonClick += lookupVendor_Properties_ButtonClick;
            this.lookupProductStatus.ButtonClick += lookupProductStatus_Properties_ButtonClick;
            this.lookupProductType.ButtonClick += lookupProductType_Properties_ButtonClick;
            
            // Each form instance gets its own empty list here.
            _cachedBeforeSave = new EntityList<Entity>();
        }

        /// <summary>
        /// Branches on the button's Kind, not on its caption or index, so adding or reordering
        /// buttons keeps working as long as their kinds stay distinct.
        /// </summary>
        private void lookupVendor_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Delete sets EditValue to null, which leaves no vendor selected; the vendor list
            // itself is not touched.
            if(e.Button.Kind == ButtonPredefines.Delete)
            {
                lookupVendor.EditValue = null;
            }
            else if(e.Button.Kind == ButtonPredefines.Plus)
            {
                // Plus opens the vendor dialog. Any other kind, such as the dropdown button, falls
                // through with no action.
                LaunchAddOrUpdateVendor();
            }
        }

        /// <summary>
        /// Creates a vendor through a modal dialog and makes it the current choice in the vendor
        /// lookup. Nothing is returned: success shows up as a newly selected vendor, and failure as
        /// a message box.
        /// </summary>
        private void LaunchAddOrUpdateVendor()
        {
            try
            {
                // The using block disposes the dialog when this method leaves it; a form shown
                // with ShowDialog is not disposed when it closes. ResultingVendor is read inside
                // the block, before disposal.
                using (VendorManagement.AddOrUpdateVendor addOrUpdate = new HeadOffice2_5.VendorManagement.AddOrUpdateVendor())
                {
                    // Only OK continues. Cancel, or closing the window, leaves both the vendor
                    // list and the lookup's value as they were.
                    if (addOrUpdate.ShowDialog() == DialogResult.OK)
                    {
                        Vendor result = addOrUpdate.ResultingVendor;

                        // Wraps the returned Vendor in the type that is added to _vm.Vendors and
                        // whose Id the lookup is set to.
                        VendorViewModel vm = new VendorViewModel(result);

                        // Appended first so that, when the lookup's items come from this
                        // collection, the Id set below already has a matching row to display.
                        _vm.Vendors.Add(vm);
                        // Selection is by Id, so the lookup's value member must be the Id field
                        // for the new vendor to show as selected. With any other value member the
                        // lookup holds a value that has no display text.
                        lookupVendor.EditValue = vm.Id;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from showing the dialog, reading the result or updating the list
                // is logged and then swallowed, so the button click returns normally. If the
                // failure comes after the Add, the vendor stays in the list without being
                // selected.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // The user sees only the message text; the full exception goes to the log call
                // above.
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The wizard control and its page fields make up the step layout: one welcome page, one
        /// completion page and plain WizardPage controls for the content steps.
        /// </summary>
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage pageProductSettings;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblSKUStatus;
        private DevExpress.XtraEditors.LabelControl lblStyleTitle;
        private DevExpress.XtraEditors.TextEdit txtSku;
        private DevExpress.XtraEditors.CheckEdit chkStyleItem;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// A RadioGroup reports its chosen item's value through EditValue rather than through text.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgSkuExt;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.PanelControl pnlSKU;
        private DevExpress.XtraWizard.WizardPage pageProperties;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription4;
        private DevExpress.XtraEditors.LabelControl lblDescription2;
        private DevExpress.XtraEditors.LabelControl lblDescription4;
        private DevExpress.XtraEditors.TextEdit txtDescription3;
        private DevExpress.XtraEditors.TextEdit txtDescription2;
        private DevExpress.XtraEditors.LabelControl lblDescription3;
        /// <summary>
        /// Apart from user picks, the vendor button handler changes this lookup: Delete clears it
        /// and Plus points it at a new vendor's Id.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookupVendor;
        private DevExpress.XtraEditors.LabelControl lblVendorName;
        private DevExpress.XtraEditors.LookUpEdit lookupDepartments;
        private DevExpress.XtraEditors.LabelControl lblDepartment;
        private DevExpress.XtraEditors.LabelControl lblProductType;
        private DevExpress.XtraEditors.LookUpEdit lookupProductType;
        private DevExpress.XtraEditors.LookUpEdit lookupProductStatus;
        private DevExpress.XtraEditors.LabelControl lblProductStatus;
        private DevExpress.XtraEditors.LookUpEdit lookupBrand;
        private DevExpress.XtraEditors.LabelControl lblBrand;
        private DevExpress.XtraEditors.LookUpEdit lookupSubCategory;
        private DevExpress.XtraEditors.LabelControl lblSubCategory;
        private DevExpress.XtraEditors.LabelControl lblCategory;
        private DevExpress.XtraEditors.LookUpEdit lookupCategory;
        /// <summary>
        /// Each BindingSource sits between a list and its editors. A bound control sees list
        /// changes only when the list or the source signals them, so a list without change
        /// notification may need ResetBindings after edits.
        /// </summary>
        private System.Windows.Forms.BindingSource bsSubcategories;
        private System.Windows.Forms.BindingSource bsCategories;
        private System.Windows.Forms.BindingSource bsDepartments;
        private System.Windows.Forms.BindingSource bsBrands;
        private System.Windows.Forms.BindingSource bsVendors;
        private System.Windows.Forms.BindingSource bsProductStatuses;
        private System.Windows.Forms.BindingSource bsProductTypes;
        /// <summary>
        /// Eight user-defined memo fields, txtUDF1 through txtUDF8 (7 and 8 are declared further
        /// down), each with a matching lblUDF label. MemoEdit is a multi-line text editor.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtUDF1;
        private DevExpress.XtraEditors.MemoEdit txtUDF2;
        private DevExpress.XtraEditors.MemoEdit txtUDF3;
        private DevExpress.XtraEditors.MemoEdit txtUDF4;
        private DevExpress.XtraEditors.MemoEdit txtUDF5;
        private DevExpress.XtraEditors.MemoEdit txtUDF6;
        private DevExpress.XtraWizard.WizardPage pageSizeAndColor;
        private DevExpress.XtraEditors.GroupControl groupNested_Colors;
        private DevExpress.XtraEditors.TextEdit txtColor;
        private DevExpress.XtraEditors.SimpleButton btnColorTemplates;
        /// <summary>
        /// gcAddedColors, gcSize1Items and gcSize2Items each pair a GridControl with a GridView.
        /// Focused-row and selection calls live on the view, not on the control.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcAddedColors;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAddedColors;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.SimpleButton btnAddColor;
        private DevExpress.XtraEditors.GroupControl groupSizeColorCombo;
        private DevExpress.XtraEditors.LabelControl lblNestedS1Desc;
        private DevExpress.XtraEditors.SimpleButton btnAddToSize1;
        private DevExpress.XtraEditors.TextEdit txtSize1Description_Nested;
        private DevExpress.XtraEditors.TextEdit txtNested_Size1;
        private DevExpress.XtraGrid.GridControl gcSize1Items;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSize1List;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl lblSize1;
        private DevExpress.XtraEditors.SimpleButton btnRemoveSize1;
        private DevExpress.XtraEditors.SimpleButton btnTemplate1;
        /// <summary>
        /// bsNewProducts, bsSize1Items, bsColors and bsSize2Items are separate sources, so each
        /// grid bound to one keeps its own current position.
        /// </summary>
        private System.Windows.Forms.BindingSource bsNewProducts;
        private System.Windows.Forms.BindingSource bsSize1Items;
        private System.Windows.Forms.BindingSource bsColors;
        private System.Windows.Forms.BindingSource bsSize2Items;
        /// <summary>
        /// A BackgroundWorker runs DoWork on a pool thread, where controls must not be touched.
        /// When started from the UI thread, ProgressChanged and RunWorkerCompleted run back on that
        /// thread. An exception thrown in DoWork arrives in RunWorkerCompleted as e.Error instead
        /// of being thrown.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwGetData;
        /// <summary>
        /// The review grid's columns find their values through each GridColumn's FieldName. A
        /// FieldName that no longer matches a property leaves that column empty, so renaming a
        /// property means updating the column too.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage pageReviewProducts;
        private DevExpress.XtraGrid.GridControl gcReviewProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReviewProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription21;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF6;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF7;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF8;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colMSRP;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCost;
        private DevExpress.XtraGrid.Columns.GridColumn colWholesalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMinAdvertisedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colInternalNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colMfgPartNum;
        private DevExpress.XtraGrid.Columns.GridColumn colSpiffAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colSoldAs;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultMin;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultMax;
        private DevExpress.XtraGrid.Columns.GridColumn colItemDimensions;
        private DevExpress.XtraGrid.Columns.GridColumn colPromoTag;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colUomBaseQtyMultiplier;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraWizard.WizardPage pageProductImages;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.Utils.Layout.TablePanel tablePanel12;
        private DevExpress.Utils.Layout.StackPanel stackPanel3;
        private DevExpress.XtraEditors.SimpleButton btnAddImage;
        private DevExpress.XtraEditors.SimpleButton btnRemoveImage;
        private DevExpress.XtraGrid.GridControl gcProductImages;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductImages;
        private System.Windows.Forms.BindingSource bsImages;
        /// <summary>
        /// An in-place editor: grid cells that use this repository item show their value as a
        /// picture instead of text.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductImage;
        private DevExpress.XtraGrid.Columns.GridColumn colFilePath;
        /// <summary>
        /// In these product flag check boxes Checked is a bool, while EditValue can also hold an
        /// indeterminate state when grayed values are allowed.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkIsWebItem;
        private DevExpress.XtraEditors.CheckEdit chkTaxable;
        private DevExpress.XtraEditors.CheckEdit chkFood;
        private DevExpress.XtraEditors.CheckEdit chkTobacco;
        private DevExpress.XtraEditors.CheckEdit chkUseSupplementalTax;
        private DevExpress.XtraEditors.CheckEdit chkAlternateTaxRate;
        private DevExpress.XtraEditors.CheckEdit chkCommission;
        private DevExpress.XtraEditors.CheckEdit chkReturnable;
        private DevExpress.XtraEditors.CheckEdit chkDiscountable;
        private DevExpress.XtraEditors.CheckEdit chkPriceLevels;
        private DevExpress.XtraEditors.CheckEdit chkTrackInventory;
        private DevExpress.XtraEditors.CheckEdit chkEnableSN;
        private DevExpress.XtraEditors.CheckEdit chkEnforceSn;
        private DevExpress.XtraEditors.TextEdit txtDimesions;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSoldAs;
        private DevExpress.XtraEditors.CheckEdit chkIsUOM;
        private DevExpress.XtraEditors.LabelControl lblMinAge;
        private DevExpress.XtraEditors.CheckEdit chkIsAgeRestricted;
        /// <summary>
        /// The SpinEdit values here, such as minimum age and the variable price bounds, come back
        /// through Value as a decimal, so any use as an int needs an explicit conversion.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinMinAgeRequirement;
        private DevExpress.XtraEditors.CheckEdit chkIsVariablePrice;
        private DevExpress.XtraEditors.LabelControl lblVarPriceMax;
        private DevExpress.XtraEditors.SpinEdit spinVarMinPrice;
        private DevExpress.XtraEditors.SpinEdit spinVarMaxPrice;
        private DevExpress.XtraEditors.LabelControl lblVarPriceMin;
        private DevExpress.XtraWizard.WizardPage pagePriceLevels;
        private DevExpress.XtraEditors.SpinEdit spinMax;
        private DevExpress.XtraEditors.LabelControl lblMaxQty;
        private DevExpress.XtraEditors.LabelControl lblMinQty;
        private DevExpress.XtraEditors.SpinEdit spinMin;
        private DevExpress.XtraEditors.SimpleButton btnAddFormula;
        private DevExpress.XtraEditors.SimpleButton btnRemoveFormula;
        /// <summary>
        /// Price level formulas appear in a grid whose columns (label, percent, round, round-to,
        /// base field, result) each carry their own caption, width and editor.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcPriceLevelFormulas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPriceLevelFormulas;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevelLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colRound;
        private DevExpress.XtraGrid.Columns.GridColumn colRoundTo;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseField;
        private DevExpress.XtraGrid.Columns.GridColumn colResult;
        private DevExpress.XtraEditors.TextEdit txtSimpleColor;
        private DevExpress.XtraEditors.TextEdit txtSize2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtSize2Description;
        private DevExpress.XtraEditors.LabelControl lblSize2Desc;
        private DevExpress.XtraEditors.LabelControl lblSimpleSize2;
        private DevExpress.XtraEditors.LabelControl lblSize1Desc;
        private DevExpress.XtraEditors.TextEdit txtSize1Description;
        private DevExpress.XtraEditors.TextEdit txtSize1;
        private DevExpress.XtraEditors.LabelControl lblSimpleSize1;
        /// <summary>
        /// Base cost, price, MSRP, wholesale and minimum advertised price are separate SpinEdit
        /// controls, each with its own label.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblBaseCost;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit spinMinAdvertisedPrice;
        private DevExpress.XtraEditors.SpinEdit spinWholeSalePrice;
        private DevExpress.XtraEditors.SpinEdit spinMSRP;
        private DevExpress.XtraEditors.LabelControl lblMSRP;
        private DevExpress.XtraEditors.SpinEdit spinPrice;
        private DevExpress.XtraEditors.SpinEdit spinBaseCost;
        private DevExpress.XtraEditors.LabelControl lblInitialPrice;
        private DevExpress.XtraEditors.LabelControl lblMinAdvertisedPrice;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        /// <summary>
        /// A PivotGridControl groups its rows by the fields placed in its row, column and data
        /// areas. fieldSize1, fieldSize2, fieldColor and the other field members declared below are
        /// its PivotGridField objects.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridControl pivotBuildStyles;
        private DevExpress.XtraEditors.SimpleButton btnBuildStyle;
        private System.Windows.Forms.BindingSource bsStyles;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldColor;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.Utils.Layout.TablePanel tablePanel4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.Utils.Layout.TablePanel tablePanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private DevExpress.XtraEditors.SimpleButton btnTemplate2;
        private DevExpress.XtraEditors.SimpleButton btnAddToSize2;
        private DevExpress.XtraEditors.TextEdit txtNested_Size2;
        private DevExpress.XtraEditors.LabelControl lblNestedS2Desc;
        private DevExpress.XtraEditors.LabelControl lblSize2;
        private DevExpress.XtraEditors.TextEdit txtSize2Description_Nested;
        private DevExpress.XtraGrid.GridControl gcSize2Items;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSize2List;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton btnRemoveSize2;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.Utils.Layout.TablePanel tablePanel6;
        private DevExpress.XtraEditors.SimpleButton btnRemoveColor;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.Utils.Layout.TablePanel tablePanel7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorStyleGroup;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCreateCombination;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMAP;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMSRP;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinSpiff;
        /// <summary>
        /// A repository item holds editor settings shared by in-place cells. One
        /// RepositoryItemSpinEdit can serve many cells, so changing its properties changes every
        /// cell that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemCost;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemVendorItemNum;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCreateCombo;
        /// <summary>
        /// Case product controls: a check box, a quantity, a by-case-only option, a price and a
        /// label text, all grouped on one panel.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlControlCaseProduct;
        private DevExpress.XtraEditors.CheckEdit chkIsCaseProduct;
        private DevExpress.XtraEditors.LabelControl lblCaseQty;
        private DevExpress.XtraEditors.SpinEdit spinCaseQuantity;
        private DevExpress.XtraEditors.CheckEdit chkByCaseOnly;
        private DevExpress.XtraEditors.LabelControl lblCasePrice;
        private DevExpress.XtraEditors.SpinEdit spinCasePrice;
        private DevExpress.XtraEditors.TextEdit txtCaseLabel;
        private DevExpress.XtraEditors.LabelControl lblCaseLabel;
        private DevExpress.XtraEditors.TextEdit txtMfgPartNum;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtVendorItemNum;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// A FlowLayoutPanel places its children in order and wraps them, and a child with Visible
        /// set to false takes no space. The TablePanel fields that follow use fixed rows and
        /// columns instead.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutProperties;
        private DevExpress.Utils.Layout.TablePanel tblDescription;
        private DevExpress.Utils.Layout.TablePanel tblSize1Desc;
        private DevExpress.Utils.Layout.TablePanel tblSize2;
        private DevExpress.Utils.Layout.TablePanel tblColor;
        private DevExpress.Utils.Layout.TablePanel tblDepartment;
        private DevExpress.Utils.Layout.TablePanel tblSubCategory;
        private DevExpress.Utils.Layout.TablePanel tblCategory;
        private DevExpress.Utils.Layout.TablePanel tblProductTypeStatus;
        private DevExpress.Utils.Layout.TablePanel tablePanel13;
        private DevExpress.Utils.Layout.TablePanel tablePanel14;
        private DevExpress.Utils.Layout.TablePanel tablePanel15;
        private DevExpress.Utils.Layout.TablePanel tablePanel16;
        private DevExpress.XtraEditors.LabelControl lblUDF1;
        private DevExpress.Utils.Layout.TablePanel tablePanel17;
        private DevExpress.XtraEditors.LabelControl lblUDF2;
        private DevExpress.Utils.Layout.TablePanel tablePanel18;
        private DevExpress.XtraEditors.LabelControl lblUDF3;
        private DevExpress.Utils.Layout.TablePanel tablePanel19;
        private DevExpress.XtraEditors.LabelControl lblUDF4;
        private DevExpress.Utils.Layout.TablePanel tablePanel20;
        private DevExpress.XtraEditors.LabelControl lblUDF5;
        private DevExpress.Utils.Layout.TablePanel tablePanel21;
        private DevExpress.XtraEditors.LabelControl lblUDF6;
        private DevExpress.Utils.Layout.TablePanel tablePanel22;
        private DevExpress.Utils.Layout.TablePanel tablePanel23;
        private DevExpress.Utils.Layout.TablePanel tblPrice;
        private DevExpress.Utils.Layout.TablePanel tablePanel25;
        private DevExpress.Utils.Layout.TablePanel tablePanel26;
        private DevExpress.Utils.Layout.TablePanel tablePanel27;
        private DevExpress.Utils.Layout.TablePanel tablePanel30;
        private DevExpress.Utils.Layout.TablePanel tablePanel28;
        private DevExpress.XtraEditors.MemoEdit txtUDF7;
        private DevExpress.XtraEditors.LabelControl lblUDF7;
        private DevExpress.Utils.Layout.TablePanel tablePanel29;
        private DevExpress.XtraEditors.MemoEdit txtUDF8;
        private DevExpress.XtraEditors.LabelControl lblUDF8;
        private DevExpress.Utils.Layout.TablePanel tblDescription2;
        private DevExpress.Utils.Layout.TablePanel tblDescription3;
        private DevExpress.Utils.Layout.TablePanel tblDescription4;
        private DevExpress.Utils.Layout.TablePanel tablePanel34;
        private DevExpress.Utils.Layout.TablePanel tblSize1;
        private DevExpress.Utils.Layout.TablePanel tblSize2Desc;
        private DevExpress.Utils.Layout.TablePanel tblMinPrice;
        private DevExpress.Utils.Layout.TablePanel tblMaxPrice;
        private DevExpress.Utils.Layout.TablePanel tblMinAge;
        private DevExpress.Utils.Layout.TablePanel tblMaxQty;
        private DevExpress.Utils.Layout.TablePanel tblMinQty;
        private DevExpress.Utils.Layout.TablePanel tablePanel10;
        private DevExpress.Utils.Layout.TablePanel tablePanel11;
        private DevExpress.Utils.Layout.TablePanel tblUOM;
        private DevExpress.XtraEditors.LabelControl lblBaseUnit;
        private DevExpress.XtraEditors.TextEdit txtWeightUnit;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuExt;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSkuExt;
        /// <summary>
        /// CompletionWizardPage is the DevExpress page type for the last step of a wizard.
        /// </summary>
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraWizard.WizardPage pageStores;
        private System.Windows.Forms.BindingSource bsOutputLog;
        /// <summary>
        /// A second worker, separate from bgwGetData, so each keeps its own DoWork and completion
        /// handlers. Calling RunWorkerAsync while IsBusy is true throws, so check IsBusy before
        /// starting either one again.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwSaveProducts;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemMAP;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemMSRP;
        private DevExpress.Utils.Layout.StackPanel stackPanel2;
        private DevExpress.XtraEditors.SimpleButton btnBuildStoreQuantities;
        /// <summary>
        /// The store quantity grid pairs gcInvStoreQty with gvInvStoreQty. The columns declared
        /// below show inventory group, SKU, sizes, color, prices, min, max and quantities.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcInvStoreQty;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInvStoreQty;
        /// <summary>
        /// A user control of this application, declared here like the DevExpress controls.
        /// </summary>
        private HeadOffice2_5.UserControls.Widgets.MultiSelectInvGroups multiSelectInvGroups1;
        private System.Windows.Forms.BindingSource bsStoreQuantities;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize11;
        private DevExpress.XtraGrid.Columns.GridColumn colSize21;
        private DevExpress.XtraGrid.Columns.GridColumn colColor1;
        private DevExpress.XtraGrid.Columns.GridColumn colUseStorePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMin;
        private DevExpress.XtraGrid.Columns.GridColumn colMax;
        private DevExpress.XtraGrid.Columns.GridColumn colStorePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice1;
        /// <summary>
        /// Button field; what it does depends on its Click handler.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCreateReceiving;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.Utils.Layout.TablePanel tablePanel8;
        private DevExpress.Utils.Layout.StackPanel stackPanel4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.Utils.Layout.StackPanel stackPanel5;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.Utils.Layout.TablePanel tablePanel9;
        /// <summary>
        /// ProgressPanel is a DevExpress wait indicator. Showing or hiding it from a worker's
        /// DoWork would touch a control off the UI thread, so do that from the UI-thread events
        /// instead.
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        /// <summary>
        /// Three separate CheckEdit controls rather than a RadioGroup, so each keeps its own
        /// Checked state.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkAdvanced;
        private DevExpress.XtraEditors.CheckEdit chkBasic;
        private DevExpress.XtraEditors.CheckEdit chkStreamlined;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton btnScreenCapture;
        /// <summary>
        /// The constructor sets this once from _vm.Sku.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblSkuDisplay;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuExtIsAvailable;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUOMStoreQty;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Numeric in-place editors for the store price, store quantity and UOM store quantity
        /// cells. Like the other repository items, their settings apply to every cell that uses
        /// them.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemStorePrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemStoreQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemUOMStoreQty;
    }
}
