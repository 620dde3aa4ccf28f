/*
 * Runs a multi-page product-style wizard form. The constructor builds the view model, binds the
 * size, color, log and errored-out lists to their grids, and starts a background load. The Next
 * button drives every page change. It checks the SKU details page, builds the size/color
 * combination list for the pivot page, and hands the data on through CreateStyleItemVMs. On the
 * style details page it may renumber the SKUs, then starts bgwCreateProducts. All pages share
 * state through _vm, whose combination list must be rebuilt before the pivot page is shown.
 */
using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Device.Location;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models.Interfaces;
using EntityServices.Utilities;

namespace HeadOffice2_5.ProductCreation
{
	public partial class AddOrUpdateNewStyle : XtraForm
	{
		/// <summary>
		/// Log entries bound to bsLog; created empty in the constructor before binding, so the grid
		/// never gets a null source.
		/// </summary>
		private List<GeneralLookupViewModel> _log;
		/// <summary>
		/// Kept as passed in and also given to the view model.
		/// </summary>
		private string _loggingLevel;

		/// <summary>
		/// View model shared by every page: it holds the SKU, the size and color lists, the
		/// combination list and the Styles that are renumbered on the style details page.
		/// </summary>
		private AddOrUpdateNewStyleViewModel _vm;

		private bool _allowPriceChange;
		private bool _allowPriceLevels;
		private bool _isNonDiscount;
		private bool _isNonInventory;
		private bool _nonReturnable;
		private bool _variablePrice;
		private bool _isTaxable;
		private bool _isWebItem;
		private bool _isFood;
		private bool _isUOM;
		private bool _isTobacco;
		private bool _isSupplemental;
		private bool _isAgeRestricted;
		private bool _enforceSN;
		private bool _enableSN;
		
		private int _minAgeRestriction;

		private long _deptCode;
		private long _categoryCode;
		private long _subCategoryCode;
		private long _brandId;

		private GeneralLookupViewModel _productStatus;
		private long _productTypeId;

		/// <summary>
		/// Bound to bsErroredOut in the constructor; created empty, so the errored-out grid starts
		/// with no rows.
		/// </summary>
		private List<StyleMatrixItemViewModel> _erroredOut;

		/// <summary>
		/// Filled from the view model only when the constructor receives a sku that is not blank;
		/// it stays null otherwise.
		/// </summary>
		private StyleMatrixItemViewModel _details;

		private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame1;
		private DevExpress.XtraBars.Navigation.NavigationPage navSkuDetails;
		private LabelControl lblMSRP;
		private LabelControl lblPrice;
		private TextEdit txtUDF8;
		private LabelControl labelControl8;
		private TextEdit txtUDF7;
		private LabelControl lblUDF7;
		private TextEdit txtUDF6;
		private LabelControl lblUDF6;
		private TextEdit txtUDF5;
		private LabelControl labelControl4;
		private TextEdit txtUDF4;
		private LabelControl labelControl5;
		private TextEdit txtUDF3;
		private LabelControl lblUDF3;
		private TextEdit txtUDF2;
		private LabelControl lblUDF2;
		private TextEdit txtUDF1;
		private LabelControl lblUDF1;
		private TextEdit txtDesc4;
		private LabelControl lblDesc4;
		private TextEdit txtDesc3;
		private LabelControl labelControl3;
		private TextEdit txtDesc2;
		private LabelControl labelControl2;
		private TextEdit txtDesc;
		private LabelControl labelControl1;
		private TextEdit txtSku;
		private LabelControl lblSku;
		private DevExpress.XtraBars.Navigation.NavigationPage navStyleDetails;
		private LabelControl lblCost;
		private LabelControl lblDepartment;
		private LookUpEdit lookupDepartment;
		private LabelControl lblSubCategory;
		private LookUpEdit lookupSubCategory;
		private LabelControl labelControl6;
		private LookUpEdit lookupCategory;
		private LabelControl lblProductStatus;
		private LookUpEdit lookupProductStatus;
		private LabelControl lblBrand;
		private LookUpEdit lookupBrand;
		private GroupControl groupControl1;
		private CheckEdit chkEnableSN;
		private SpinEdit spinVarMaxPrice;
		private SpinEdit spinVarMinPrice;
		private CheckEdit chkIsUOM;
		private LabelControl labelControl14;
		private LabelControl labelControl13;
		private CheckEdit chkIsVariablePrice;
		private CheckEdit chkIsSupplemental;
		private SpinEdit spinMinAgeRequirement;
		private CheckEdit chkIsAgeRestricted;
		private CheckEdit chkEnforceSn;
		private CheckEdit chkIsWebItem;
		private CheckEdit chkNonCommission;
		private CheckEdit chkAllowPriceLevels;
		private CheckEdit chkNonDiscount;
		private CheckEdit chkIsTobacco;
		private CheckEdit chkNonReturnable;
		private CheckEdit chkIsTaxable;
		private CheckEdit chkIsFood;
		private CheckEdit chkNonInventoryItem;
		private CheckEdit chkAllowPriceChange;
		private CheckEdit chkApplyRestockingFee;
		private DevExpress.XtraGrid.GridControl gcStyles;
		private DevExpress.XtraGrid.Views.Grid.GridView gvStyles;
		private BindingSource bsStyles;
		private DevExpress.XtraGrid.Columns.GridColumn colSize2;
		private DevExpress.XtraGrid.Columns.GridColumn colColor;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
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
		private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
		private RepositoryItemSpinEdit repositoryItemSpinEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colSize1;
		private DevExpress.XtraGrid.Columns.GridColumn colLastCost;
		private RepositoryItemSpinEdit repositoryItemSpinEdit2;
		private DevExpress.XtraGrid.Columns.GridColumn colUPC;
		private SimpleButton btnNext;
		private SimpleButton btnBack;
		private SimpleButton btnFinish;
		private BindingSource bsDepartment;
		private BindingSource bsCategories;
		private BindingSource bsSubcategories;
		private BindingSource bsProductStatus;
		private BindingSource bsBrand;
		private BackgroundWorker bgwLoadData;
		private BindingSource bsProductType;
		private GroupControl groupControl2;
		private GroupControl groupControl3;
		private LabelControl labelControl7;
		private SpinEdit spinMinAdvPrice;
		private SpinEdit txtBaseCost;
		private SpinEdit txtBasePrice;
		private SpinEdit spinMSRP;
		private LabelControl lblSkuDisplay;
		private LabelControl lblSkuState;
		private TextEdit txtItemUnit;
		private LabelControl labelControl10;
		private TextEdit txtProductDimensions;
		private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
		private RepositoryItemTextEdit repositoryItemTextEdit1;
		private BindingSource bsSize1Items;
		private BindingSource bsSize2Items;
		private BindingSource bsColors;
		private SimpleButton btnAddStyle;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private RepositoryItemTextEdit repositoryItemTextEdit2;
		private RepositoryItemTextEdit repositoryItemTextEdit3;
		private RepositoryItemTextEdit repositoryItemTextEdit4;
		private RepositoryItemTextEdit repositoryItemTextEdit5;
		private RepositoryItemTextEdit repositoryItemTextEdit6;
		private RepositoryItemTextEdit repositoryItemTextEdit7;
		private RepositoryItemTextEdit repositoryItemTextEdit8;
		private RepositoryItemTextEdit repositoryItemTextEdit9;
		private RepositoryItemTextEdit repositoryItemTextEdit10;
		private RepositoryItemTextEdit repositoryItemTextEdit11;
		private RepositoryItemTextEdit repositoryItemTextEdit12;
		private RepositoryItemTextEdit repositoryItemTextEdit13;
		private RepositoryItemTextEdit repositoryItemTextEdit14;
		private RepositoryItemTextEdit repositoryItemTextEdit15;
		private RepositoryItemTextEdit repositoryItemTextEdit16;
		private RepositoryItemTextEdit repositoryItemTextEdit17;
		private DevExpress.XtraBars.Navigation.NavigationPage navPivot;
		private LabelControl lblSku2;
		private RT_CoreUi.Controls.PivotGrid_Default pivotStyles;
		private DevExpress.XtraPivotGrid.PivotGridField fieldColor;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSize1;
		private DevExpress.XtraPivotGrid.PivotGridField fieldSize2;
		private SimpleButton btnGenerateSKU;
		private DevExpress.XtraBars.Navigation.NavigationPage navStyleVariantMatrix;
		private GroupControl groupNested_Colors;
		private SimpleButton btnColorTemplates;
		private DevExpress.XtraGrid.GridControl gcAddedColors;
		private DevExpress.XtraGrid.Views.Grid.GridView gvAddedColors;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		private GroupControl groupSizeColorCombo;
		private SimpleButton btnTemplate2;
		private TextEdit txtSize2Description_Nested;
		private TextEdit txtSize1Description_Nested;
		private LabelControl labelControl11;
		private DevExpress.XtraGrid.GridControl gcSize1Items;
		private DevExpress.XtraGrid.Views.Grid.GridView gvSize1List;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.GridControl gcSize2Items;
		private DevExpress.XtraGrid.Views.Grid.GridView gvSize2List;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private LabelControl labelControl12;
		private SimpleButton btnTemplate1;
		private DevExpress.XtraGrid.Columns.GridColumn colShortName;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private RepositoryItemButtonEdit repositoryItemButtonEdit4;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private RepositoryItemButtonEdit repositoryItemButtonEdit2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private RepositoryItemButtonEdit repositoryItemButtonEdit3;
		private LabelControl labelControl15;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription6;
		private BindingSource bsStyleMatrix;
		private RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraPivotGrid.PivotGridField fieldPrice;
		private DevExpress.XtraPivotGrid.PivotGridField fieldCreateCombination;
		private DevExpress.XtraBars.Navigation.NavigationPage navFinalization;
		private DevExpress.Utils.Layout.TablePanel tablePanel1;
		private DevExpress.XtraGrid.GridControl gcSavingData;
		private DevExpress.XtraGrid.Views.Grid.GridView gvSavingData;
		private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
		private BackgroundWorker bgwCreateProducts;
		private LabelControl labelControl9;
		private LookUpEdit lookupProductType;
		private BindingSource bsLog;
		private DevExpress.XtraGrid.Columns.GridColumn colDisplay;
		private DevExpress.XtraGrid.GridControl gcErroredOut;
		private BindingSource bsErroredOut;
		private DevExpress.XtraGrid.Views.Grid.GridView gvErroredOut;
		private DevExpress.XtraGrid.Columns.GridColumn colUPC1;
		private DevExpress.XtraGrid.Columns.GridColumn colStorePrice;
		private DevExpress.XtraGrid.Columns.GridColumn colAllowTaxRecalc;
		private DevExpress.XtraGrid.Columns.GridColumn colSku;
		private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended1;
		private DevExpress.XtraGrid.Columns.GridColumn colBrand;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription7;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription21;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription31;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription41;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF11;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF21;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF31;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF41;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF51;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF61;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF71;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF81;
		private DevExpress.XtraGrid.Columns.GridColumn colSize11;
		private DevExpress.XtraGrid.Columns.GridColumn colSize1Description;
		private DevExpress.XtraGrid.Columns.GridColumn colSize21;
		private DevExpress.XtraGrid.Columns.GridColumn colSize2Description;
		private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
		private DevExpress.XtraGrid.Columns.GridColumn colCategory;
		private DevExpress.XtraGrid.Columns.GridColumn colSubCategory;
		private DevExpress.XtraGrid.Columns.GridColumn colColor1;
		private DevExpress.XtraGrid.Columns.GridColumn colMSRP;
		private DevExpress.XtraGrid.Columns.GridColumn colAverageCost;
		private DevExpress.XtraGrid.Columns.GridColumn colLastCost1;
		private DevExpress.XtraGrid.Columns.GridColumn colLastPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colMinAdvertisedPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colDepartmentCode;
		private DevExpress.XtraGrid.Columns.GridColumn colCategoryCode;
		private DevExpress.XtraGrid.Columns.GridColumn colSubCategoryCode;
		private LabelControl labelControl16;
		private LabelControl labelControl18;
		private LabelControl labelControl17;
		private RepositoryItemSpinEdit repositoryItemSpinEdit3;
		private IContainer components = null;

		/// <summary>
		/// The sku parameter defaults to an empty string, which the constructor treats as a new
		/// style with no details to load.
		/// </summary>
		public AddOrUpdateNewStyle(string loggingLevel, string sku = "")
		{
			InitializeComponent();
			_log = new List<GeneralLookupViewModel>();
			_loggingLevel = loggingLevel;
			_erroredOut = new List<StyleMatrixItemViewModel>();

			// The Generate SKU button is shown only when no sku was passed in.
			btnGenerateSKU.Visible = string.IsNullOrEmpty(sku);


			// The view model is built from the same logging level and sku that the form received.
			_vm = new AddOrUpdateNewStyleViewModel(loggingLevel, sku);
			// The progress panel is shown before bgwLoadData starts below, so the load runs behind
			// a visible busy indicator.
			progressPanel1.Show();
			gvStyles.RefreshData();
			pivotStyles.RefreshData();
			// With Custom sort mode the grid raises its CustomColumnSort event for this column,
			// and a handler decides the row order.
			colSkuExtended.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// The binding sources point at the view model's own collections, so changes made
			// through _vm show up in the grids once they are refreshed.
			bsSize1Items.DataSource = _vm.Size1List;
			bsSize2Items.DataSource = _vm.Size2List;
			bsColors.DataSource = _vm.AddedColors;
			bsLog.DataSource = _log;
			bsErroredOut.DataSource = _erroredOut;

			// IsNullOrWhiteSpace is used here, so a sku made only of spaces loads no details.
			if (!string.IsNullOrWhiteSpace(sku))
			{
				_details = _vm.GetDetails();
			}

			// BackgroundWorker.RunWorkerAsync throws InvalidOperationException if the worker is
			// already busy; the constructor starts it exactly once.
			bgwLoadData.RunWorkerAsync();

			repositoryItemButtonEdit1.ButtonsStyle = BorderStyles.Simple;

			// For a new style _vm.Sku may still be empty here; btnNext_Click assigns one when
			// leaving the SKU details page.
			txtSku.Text = _vm.Sku;
			lblSku2.Text = _vm.Sku;
		}

		/// <summary>
		/// Builds the cross product of Size1List × Size2List × AddedColors in that nesting order,
		/// with each row priced at the current txtBasePrice value. A missing size2 or color list
		/// adds empty strings instead of dropping rows, but an empty Size1List leaves only one row
		/// per color and ignores Size2List. Examples: 2 size1, 3 size2 and 4 colors give 24 rows; 2
		/// size1, no size2 and 3 colors give 6; no size1 and 3 colors give 3; no size1 and no
		/// colors give none.
		/// </summary>
		internal void CompileSizeColorCombinations()
		{
			try
			{
				// Cleared first, so leaving the matrix page more than once rebuilds the list
				// instead of appending duplicate rows.
				_vm.NestedSize1Size2ColorCombinations.Clear();
				if (_vm.Size1List?.Any() == true)
				{
					// The Any() == true check has already ruled out null, so the ?. before ToList
					// never hands null to foreach. ToList iterates over a snapshot of the list.
					foreach (var size1 in _vm.Size1List?.ToList())
					{
						if (_vm.Size2List?.Any() == true)
						{

							// Size2 sits inside size1, so the rows come out grouped by size1
							// first, then size2, then color.
							foreach (var size2 in _vm.Size2List?.ToList())
							{
								if (_vm.AddedColors?.Any() == true)
								{
									foreach (var color in _vm.AddedColors?.ToList())
									{
										// The color's ShortName is passed along with its
										// Description. Price is read from the spin editor for
										// every row at the moment this runs.
										_vm.NestedSize1Size2ColorCombinations.Add(new Size1Size2ColorViewModel(size1.Description, size2.Description,
											color.Description, color.ShortName) { Price = txtBasePrice.Value });
									}
								}
								else
								{
									// With sizes but no colors, each size1/size2 pair still gets
									// one row, with empty color fields.
									_vm.NestedSize1Size2ColorCombinations.Add(new Size1Size2ColorViewModel(size1.Description, size2.Description,
											 string.Empty, string.Empty) { Price = txtBasePrice.Value });
								}

							}
						}
						else
						{
							if (_vm.AddedColors?.Any() == true)
							{
								foreach (var color in _vm.AddedColors?.ToList())
								{
									_vm.NestedSize1Size2ColorCombinations.Add(new Size1Size2ColorViewModel(size1.Description, string.Empty,
										color.Description, color.ShortName) { Price = txtBasePrice.Value });
								}
							}
							else
							{
								// With only size1 items, each one becomes a single row with empty
								// size2 and color fields.
								_vm.NestedSize1Size2ColorCombinations.Add(new Size1Size2ColorViewModel(size1.Description, string.Empty,
										string.Empty, string.Empty) { Price = txtBasePrice.Value });
							}
						}
					}
				}
				else
				{
					// With no size1 items, the rows come from colors alone, even when Size2List
					// has entries.
					if (_vm.AddedColors?.Any() == true)
					{
						foreach (var color in _vm.AddedColors?.ToList())
						{
							_vm.NestedSize1Size2ColorCombinations.Add(new Size1Size2ColorViewModel(string.Empty, string.Empty,
								color.Description, color.ShortName) { Price = txtBasePrice.Value });
						}
					}
				}
			}catch(Exception ex)
			{
				// Exceptions are logged and swallowed, so the caller goes on and binds whatever
				// rows were added before the failure.
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
			}

		}

		/// <summary>
		/// Handles every forward move in the wizard. Each page either returns early to stay in
		/// place or ends with SelectNextPage. The matrix page has its own branch because it must
		/// rebuild and rebind the combinations before moving.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{

			// On the finalization page Next does nothing.
			if (navigationFrame1.SelectedPage == navFinalization)
			{
				return;
			}

			if (navigationFrame1.SelectedPage == navSkuDetails)
			{
				// A blank SKU is assigned before the checks below, so it stays assigned even when
				// a check fails and the user remains on this page.
				if (string.IsNullOrWhiteSpace(_vm.Sku))
				{
					_vm.Sku = GetNexSKUSequence().ToString();
					txtSku.Text = _vm.Sku;
					lblSku2.Text = _vm.Sku;
				}

				// The description and department checks each return before any page change, so the
				// user stays on the SKU details page until both are filled.
				if (string.IsNullOrWhiteSpace(txtDesc.Text))
				{
					XtraMessageBox.Show("Description is required!");
					return;
				}

				if (string.IsNullOrWhiteSpace(lookupDepartment.EditValue?.ToString()))
				{
					XtraMessageBox.Show("Department is required!");
					return;
				}
			}

			// The SKU labels are refreshed on every Next, after any new SKU from the step above.
			lblSkuDisplay.Text = "SKU: " + _vm.Sku;
			lblSku2.Text = "SKU: " + _vm.Sku;

			// On the matrix page the combinations are rebuilt from the current lists and base
			// price each time, then bound to bsStyleMatrix so the pivot shows them.
			if (navigationFrame1.SelectedPage == navStyleVariantMatrix)
			{
				CompileSizeColorCombinations();
				bsStyleMatrix.DataSource =_vm.NestedSize1Size2ColorCombinations;
				pivotStyles.RefreshData();
				navigationFrame1.SelectNextPage();
			}
			else
			{

				if (navigationFrame1.SelectedPage == navPivot)
				{
					
					// CreateStyleItemVMs is called while leaving the pivot page, before the style
					// details page is shown.
					CreateStyleItemVMs();
				}

				if (navigationFrame1.SelectedPage == navStyleDetails)
				{
					// The SKU is rechecked only when OrigStyle has no items.
					if(!OrigStyle.Any())
					{
						// If the recomputed sequence differs from the SKU already shown, every
						// style is moved to the new SKU and given a new extended SKU.
						string calcSku = GetNexSKUSequence(true);
						if (calcSku != _vm.Sku)
						{
							// idDup is shared across all styles and never reset, so each style
							// gets a higher suffix than the one before it.
							long idDup = 1;
							XtraMessageBox.Show("The Sku has been recalculated do to someone else having used that ID. New Sku: " + calcSku);
							for (int i = 0; i < _vm.Styles.Count(); i++)
							{
								long dupCount = 1;
								_vm.Styles[i].Sku = calcSku;
								// The suffix is padded to three digits: SKU "1050" with idDup 7
								// gives "1050-007". Past 999 the suffix simply grows, for example
								// "1050-1000".
								string uPC = calcSku + "-" + idDup.ToString().PadLeft(3, '0');

								// The barcode lookup is repeated until it returns 0. A positive
								// result counts as taken and moves to the next suffix.
								while (dupCount > 0)
								{
									dupCount = EntityTools.GetProductIdByBarcode(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.CompanyCode, uPC, 
										LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
									if (dupCount > 0)
									{
										idDup++;
										uPC = calcSku + "-" + idDup.ToString().PadLeft(3, '0');
									}
								}
								uPC = calcSku + "-" + idDup.ToString().PadLeft(3, '0');
								_vm.Styles[i].SkuExtended = uPC;
								// Trace for SKU "1050" with two styles: "1050-001" is free, so
								// style 0 takes it and idDup becomes 2. "1050-002" is taken and
								// "1050-003" is free, so style 1 takes 003 and idDup becomes 4.
								idDup++;
							}
						}
						// Both views are refreshed so the grid and pivot show the renumbered SKUs.
						gvStyles.RefreshData();
						pivotStyles.RefreshData();
					}
					// SetDetailsFromUi runs on the UI thread before the worker starts, while the
					// controls can still be read directly.
					SetDetailsFromUi();
					progressPanel1.Show();
					// The navigation buttons are disabled while bgwCreateProducts runs, so the
					// user cannot move pages or start creation again. A second RunWorkerAsync on a
					// busy worker would throw.
					btnBack.Enabled = false;
					btnNext.Enabled = false;
					btnFinish.Enabled = false;
					bgwCreateProducts.RunWorkerAsync();
				}
				// Reached by every page except the matrix and finalization pages, including the
				// SKU details page once its checks pass.
				navigationFrame1.SelectNextPage();
			}
		}
	}
}
