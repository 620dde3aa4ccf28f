/*
 * Holds the fields of a DevExpress XtraForm for a product-detail change wizard. A single tab
 * control carries five tab pages, with back, next and finish buttons beside it. Two grid control
 * and grid view pairs each have their own set of columns, and lookup editors sit next to several
 * binding sources. A background worker and a progress panel round it out. None of the fields has
 * an initializer, so each one is null until it is assigned.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraWaitForm;
using EntityServices.ViewModels;
using HeadOffice2_5.Imports.Models;
using HeadOffice2_5.ViewModels;

namespace HeadOffice2_5.Wizards {
   public partial class ProductDetailChangeWizard : XtraForm {
      /// <summary>
      /// Null until assigned, because it has no initializer.
      /// </summary>
      private ProductDetailChangeWizardViewModel _vm;
      /// <summary>
      /// Null until assigned. Code that reads it must allow for null as well as for an empty list.
      /// </summary>
      private List<PriceImportRecord> _importItems;
      /// <summary>
      /// ObservableCollection raises CollectionChanged on each add and remove, so a control bound
      /// to it can follow changes made after binding without being rebound.
      /// </summary>
      private ObservableCollection<GeneralLookupViewModel> _tags;

      /// <summary>
      /// Layout container from DevExpress.Utils.Layout.
      /// </summary>
      private StackPanel stackPanel1;
      private SimpleButton btnFinish;
      private SimpleButton btnNext;
      private SimpleButton btnBack;
      /// <summary>
      /// The five XtraTabPage fields are tabWelcome, tabFilterCatalog, tabModifications, tabReview
      /// and tabFinished. Their declaration order here says nothing about their page order in this
      /// control.
      /// </summary>
      private XtraTabControl tabControl;
      private XtraTabPage tabFilterCatalog;
      /// <summary>
      /// First grid pair. The columns declared after it, from colSku to colSelected, have plain
      /// names. The review grid further down repeats most of those names with a "1" appended,
      /// because field names must be unique within the class.
      /// </summary>
      private GridControl gcProductCatalog;
      private GridView gvProductCatalog;
      private XtraTabPage tabReview;
      private XtraTabPage tabFinished;
      private BindingSource bsProducts;
      /// <summary>
      /// The suffix can collide with digits already in a name. colDescription1 is the review copy
      /// of colDescription, not a column for a first description. colDescription21 is the copy of
      /// colDescription2, and colSize11 is the copy of colSize1.
      /// </summary>
      private GridColumn colSku;
      private GridColumn colSkuExtended;
      private GridColumn colBrand;
      private GridColumn colDescription;
      private GridColumn colDescription2;
      private GridColumn colDescription3;
      private GridColumn colDescription4;
      private GridColumn colUDF1;
      private GridColumn colUDF2;
      private GridColumn colUDF3;
      private GridColumn colUDF4;
      private GridColumn colUDF5;
      private GridColumn colUDF6;
      private GridColumn colSize1;
      private GridColumn colSize2;
      private GridColumn colDepartment;
      private GridColumn colCategory;
      private GridColumn colSubCategory;
      private GridColumn colColor;
      private GridColumn colNotes;
      private GridColumn colInternalNotes;
      private GridColumn colDimensions;
      private GridColumn colNonCommission;
      private GridColumn colVendorItemNum;
      private GridColumn colProductStatusName;
      private GridColumn colAllowOnSalesOrder;
      private GridColumn colAllowOnNormPo;
      private GridColumn colAllowOnSales;
      private GridColumn colAllowOnSalesPo;
      private GridColumn colAllowOnServiceOrder;
      private GridColumn colAllowOnTransfer;
      private GridColumn colAllowPriceChange;
      private GridColumn colApplyRestockingFee;
      private GridColumn colIsFood;
      private GridColumn colIsTobacco;
      private GridColumn colIsNonReturnable;
      private GridColumn colIsTaxable;
      private GridColumn colIsNonDiscount;
      private GridColumn colIsNonCommission;
      private GridColumn colIsNonInventory;
      private GridColumn colEnforceSN;
      private GridColumn colSoldAs;
      /// <summary>
      /// Named like a selection flag column. The matching review column is colSelected1.
      /// </summary>
      private GridColumn colSelected;
      /// <summary>
      /// DoWork runs on a thread-pool thread, so controls such as the grids or progressPanel1 may
      /// only be touched in ProgressChanged or RunWorkerCompleted. Those run on the UI thread when
      /// the worker is started from it.
      /// </summary>
      private BackgroundWorker bgwLoadProductCatalog;
      private ProgressPanel progressPanel1;
      /// <summary>
      /// The three ToolStripMenuItem fields, for select visible, deselect visible and deselect all,
      /// are declared further down.
      /// </summary>
      private ContextMenuStrip contextMenu;
      private XtraTabPage tabModifications;
      /// <summary>
      /// Layout container holding the modification editors that follow.
      /// </summary>
      private TablePanel tablePanel1;
      /// <summary>
      /// Most text-type attributes come as a CheckEdit with a chk prefix next to an editor. For
      /// example, chkNotes sits next to memoNotes and chkBrand next to lookupBrand.
      /// </summary>
      private CheckEdit chkInternalNotes;
      private MemoEdit memoInternalNotes;
      private MemoEdit memoNotes;
      private CheckEdit chkNotes;
      private CheckEdit chkSize2Description;
      private CheckEdit chkSize1Description;
      private CheckEdit chkSize2;
      private CheckEdit chkSize1;
      private LookUpEdit lookupBrand;
      private LookUpEdit lookupSubCategory;
      private LookUpEdit lookupCategory;
      private LookUpEdit lookupDepartment;
      private LookUpEdit lookupProductStatus;
      private CheckEdit chkColor;
      private CheckEdit chkSubCategory;
      private CheckEdit chkCategory;
      private CheckEdit chkDepartment;
      private CheckEdit chkUdf5;
      private CheckEdit chkUdf4;
      private CheckEdit chkUdf3;
      private CheckEdit chkUdf2;
      private CheckEdit chkUdf1;
      private CheckEdit chkProductStatus;
      private CheckEdit chkBrand;
      private CheckEdit chkDescription4;
      private CheckEdit chkDescription3;
      private CheckEdit chkDescription2;
      private CheckEdit chkDescription;
      private CheckEdit chkUDF6;
      /// <summary>
      /// Second grid pair. Its columns are the "1"-suffixed set below, plus a few with no plain
      /// counterpart, such as colSize1Description, colSize2Description, colWeight1 and
      /// colProductType.
      /// </summary>
      private GridControl gcReview;
      private GridView gvReview;
      private TextEdit txtSize2;
      private TextEdit txtSize2Description;
      private TextEdit txtSize1;
      private TextEdit txtSize1Description;
      private TextEdit txtColor;
      private TextEdit txtUDF6;
      private TextEdit txtUDF5;
      private TextEdit txtUDF4;
      private TextEdit txtUDF3;
      private TextEdit txtUDF2;
      private TextEdit txtUDF1;
      private TextEdit txtDescription4;
      private TextEdit txtDescription3;
      private TextEdit txtDescription2;
      private TextEdit txtDescription;
      /// <summary>
      /// Nine BindingSource fields exist in total: these seven plus bsProducts and bsTags. There
      /// are six LookUpEdit fields, so the lookups and binding sources do not pair one to one.
      /// </summary>
      private BindingSource bsSubCategories;
      private BindingSource bsCategories;
      private BindingSource bsDepartments;
      private BindingSource bsProductStatuses;
      private BindingSource bsProductType;
      private BindingSource bsBrands;
      private BindingSource bsReviewProducts;
      private GridColumn colSku1;
      private GridColumn colSkuExtended1;
      private GridColumn colBrand1;
      private GridColumn colDescription1;
      private GridColumn colDescription21;
      private GridColumn colDescription31;
      private GridColumn colDescription41;
      private GridColumn colUDF11;
      private GridColumn colUDF21;
      private GridColumn colUDF31;
      private GridColumn colUDF41;
      private GridColumn colUDF51;
      private GridColumn colUDF61;
      private GridColumn colSize11;
      private GridColumn colSize1Description;
      private GridColumn colSize21;
      private GridColumn colSize2Description;
      private GridColumn colDepartment1;
      private GridColumn colCategory1;
      private GridColumn colSubCategory1;
      private GridColumn colColor1;
      private GridColumn colNotes1;
      private GridColumn colInternalNotes1;
      private GridColumn colDimensions1;
      private GridColumn colWeight1;
      private GridColumn colNonCommission1;
      private GridColumn colVendorItemNum1;
      private GridColumn colProductStatusName1;
      private GridColumn colAllowOnSalesOrder1;
      private GridColumn colAllowOnNormPo1;
      private GridColumn colAllowOnSales1;
      private GridColumn colAllowOnSalesPo1;
      private GridColumn colAllowOnServiceOrder1;
      private GridColumn colAllowOnTransfer1;
      private GridColumn colApplyRestockingFee1;
      private GridColumn colIsFood1;
      private GridColumn colIsTobacco1;
      private GridColumn colIsNonReturnable1;
      private GridColumn colIsTaxable1;
      private GridColumn colIsNonDiscount1;
      private GridColumn colIsNonCommission1;
      private GridColumn colIsNonInventory1;
      private GridColumn colEnforceSN1;
      private GridColumn colSoldAs1;
      private GridColumn colProductType;
      private GridColumn colSelected1;
      /// <summary>
      /// Boolean attributes come as two CheckEdits. One is prefixed chkUse and the other, declared
      /// after it, is not. For example, chkUseIsFood pairs with chkIsFood.
      /// </summary>
      private CheckEdit chkUseIsFood;
      private CheckEdit chkUseIsTobacco;
      private CheckEdit chkUseIsNonDiscount;
      private CheckEdit chkUseIsNonCommission;
      private CheckEdit chkUseIsNonReturnable;
      private CheckEdit chkUseIsTaxable;
      private CheckEdit chkIsFood;
      private CheckEdit chkIsTobacco;
      private CheckEdit chkIsNonDiscount;
      private CheckEdit chkIsNonCommission;
      private CheckEdit chkIsNonReturnable;
      private CheckEdit chkIsTaxable;
      private CheckEdit chkApplyRestockingFee;
      private CheckEdit chkUseApplyRestockingFee;
      private LabelControl lblFinalStatus;
      private CheckEdit chkIsNonInventory;
      private CheckEdit chkUseIsNonInventory;
      /// <summary>
      /// Its partner, txtWeight, is declared further down as a SpinEdit.
      /// </summary>
      private CheckEdit chkUseWeight;
      /// <summary>
      /// Singular name, while the catalog column is colDimensions.
      /// </summary>
      private TextEdit txtDimension;
      private CheckEdit chkUseDimension;
      private CheckEdit chkEnforceSN;
      private CheckEdit chkUseEnforceSN;
      private ToolStripMenuItem selectVisibleToolStripMenuItem;
      private ToolStripMenuItem deselectVisibleToolStripMenuItem;
      private ToolStripMenuItem deselectAllToolStripMenuItem;
      private CheckEdit chkIsWebItem;
      private CheckEdit chkUseIsWebItem;
      private GridColumn colIsWebItem;
      private XtraTabPage tabWelcome;
      private LabelControl labelControl1;
      /// <summary>
      /// RadioGroup, so exactly one item can be selected at a time.
      /// </summary>
      private RadioGroup rgUpdateMethod;
      private GridColumn colIsWebItem1;
      /// <summary>
      /// chkWeightUnit comes after its editor here, unlike most other pairs, where the check box is
      /// declared first.
      /// </summary>
      private TextEdit txtWeightUnit;
      private CheckEdit chkWeightUnit;
      private GridColumn colWeightUnit;
      /// <summary>
      /// Pairs with lookupPromoTag. bsTags on the next line is the binding source declared beside
      /// it.
      /// </summary>
      private CheckEdit chkPromoTag;
      private LookUpEdit lookupPromoTag;
      private BindingSource bsTags;
      /// <summary>
      /// Same two-CheckEdit pattern as the flags above, with chkUseInactive as the chkUse partner.
      /// </summary>
      private CheckEdit chkInactive;
      private CheckEdit chkUseInactive;
      private GridColumn colInactive;
      private GridColumn colPromoTag;
      /// <summary>
      /// A SpinEdit despite the txt prefix, as is txtMinAgeRestriction. SpinEdit.Value is a
      /// decimal, not a string like TextEdit.Text.
      /// </summary>
      private SpinEdit txtWeight;
      private CheckEdit chkUseMinAgeRestriction;
      private SpinEdit txtMinAgeRestriction;
      private CheckEdit chkIsAgeRestricted;
      private CheckEdit chkUseIsAgeRestricted;
      /// <summary>
      /// The age-restriction columns appear twice: once with plain names and once with the "1"
      /// suffix.
      /// </summary>
      private GridColumn colIsAgeRestricted;
      private GridColumn colMinAgeRestriction;
      private GridColumn colIsAgeRestricted1;
      private GridColumn colMinAgeRestriction1;
      /// <summary>
      /// Declared with chkUseAllowPriceLevels and colAllowPriceLevels. Neither grid has a
      /// "1"-suffixed copy of this column.
      /// </summary>
      private CheckEdit chkAllowPriceLevels;
      private CheckEdit chkUseAllowPriceLevels;
      private GridColumn colAllowPriceLevels;
   }
}
