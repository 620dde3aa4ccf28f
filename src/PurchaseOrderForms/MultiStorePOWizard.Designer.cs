#pragma warning disable 1591

using System.Windows.Forms;

namespace HeadOffice2_5.PurchaseOrderForms
{
    public partial class MultiStorePOWizard
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiStorePOWizard));
            gvExceptions = new DevExpress.XtraGrid.Views.Grid.GridView();
            colExceptionMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            colStackTrace = new DevExpress.XtraGrid.Columns.GridColumn();
            colInnerExceptionMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            gcLogOutput = new DevExpress.XtraGrid.GridControl();
            bsLogWriteout = new System.Windows.Forms.BindingSource(components);
            gvLogOutput = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            gvPODetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSku1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize11 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize21 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUnitCostExtPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            colUnitCostPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            colVendorItemNum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colAverageCostPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            colMfgPartNum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gcReviewPOs = new DevExpress.XtraGrid.GridControl();
            bsPOList = new System.Windows.Forms.BindingSource(components);
            gvTransfersPendingReceiving = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSourceInvGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            colDestinationInvGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            colTransferCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            colCancelled = new DevExpress.XtraGrid.Columns.GridColumn();
            colCancelledBy = new DevExpress.XtraGrid.Columns.GridColumn();
            colCancelledOn = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            gvPendingTransferDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            gvReviewPOs = new DevExpress.XtraGrid.Views.Grid.GridView();
            colOrderType = new DevExpress.XtraGrid.Columns.GridColumn();
            colPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colConfirmationNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            colTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            colCancelAfterDate = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            colShipByDate = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            colOrderTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            colInternalNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            colShipToWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            colBillToInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            colWarehouseInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreatingInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSeasonCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colReferenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colSelected2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colVendor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWarehouseAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            colWarehouseCityStateZip = new DevExpress.XtraGrid.Columns.GridColumn();
            colDestinationAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            colBillToAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            colDestinationInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            colBillToCityStateZip = new DevExpress.XtraGrid.Columns.GridColumn();
            colShippingCityStateZip = new DevExpress.XtraGrid.Columns.GridColumn();
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            tabSelectStores = new DevExpress.XtraTab.XtraTabPage();
            tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            lblHint = new DevExpress.XtraEditors.LabelControl();
            stackPanel2 = new DevExpress.Utils.Layout.StackPanel();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            lookupOrderStatuses = new DevExpress.XtraEditors.LookUpEdit();
            bsOrderStatuses = new System.Windows.Forms.BindingSource(components);
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            dateCancelAfter = new DevExpress.XtraEditors.DateEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            dateShipBy = new DevExpress.XtraEditors.DateEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            dateOrderDate = new DevExpress.XtraEditors.DateEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            gcStores = new DevExpress.XtraGrid.GridControl();
            bsStores = new System.Windows.Forms.BindingSource(components);
            gvStores = new DevExpress.XtraGrid.Views.Grid.GridView();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            colState = new DevExpress.XtraGrid.Columns.GridColumn();
            colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            colSelected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            colCityStateZip = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            tabSelectProducts = new DevExpress.XtraTab.XtraTabPage();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            gcSelectedProducts = new DevExpress.XtraGrid.GridControl();
            bsVendorProducts = new System.Windows.Forms.BindingSource(components);
            gvSelectedProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            colMFGPartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrigCost = new DevExpress.XtraGrid.Columns.GridColumn();
            colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            barcodeQtyScan1 = new UserControls.Widgets.BarcodeQtyScan();
            btnOpenProductList = new DevExpress.XtraEditors.SimpleButton();
            progressPanel2 = new DevExpress.XtraWaitForm.ProgressPanel();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            tabDistribution = new DevExpress.XtraTab.XtraTabPage();
            tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            stackPanel3 = new DevExpress.Utils.Layout.StackPanel();
            progressPanel3 = new DevExpress.XtraWaitForm.ProgressPanel();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            pivotProductDistribution = new RT_CoreUi.Controls.PivotGrid_Default(components);
            bsDistributionList = new System.Windows.Forms.BindingSource(components);
            fieldVendorItemNum = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldMFGPartNum = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSize1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSize2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldColor = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSubCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCost = new DevExpress.XtraPivotGrid.PivotGridField();
            repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            fieldOrderQty = new DevExpress.XtraPivotGrid.PivotGridField();
            repositoryItemSpinEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            fieldShipToName = new DevExpress.XtraPivotGrid.PivotGridField();
            repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            tabReviewPOs = new DevExpress.XtraTab.XtraTabPage();
            tabPageCommitPO = new DevExpress.XtraTab.XtraTabPage();
            progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            bsWarehouses = new System.Windows.Forms.BindingSource(components);
            btnNext = new DevExpress.XtraEditors.SimpleButton();
            bgwLoadData = new System.ComponentModel.BackgroundWorker();
            bgwLoadVendorProducts = new System.ComponentModel.BackgroundWorker();
            bsProductDistribution = new System.Windows.Forms.BindingSource(components);
            bgwBuildDistribution = new System.ComponentModel.BackgroundWorker();
            bgwBuildPurchaseOrders = new System.ComponentModel.BackgroundWorker();
            bgwCommitPOs = new System.ComponentModel.BackgroundWorker();
            btnBack = new RT_CoreUi.Controls.SimpleButton_Danger(components);
            stackPanel4 = new DevExpress.Utils.Layout.StackPanel();
            btnFinished = new DevExpress.XtraEditors.SimpleButton();
            timerLog = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)gvExceptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcLogOutput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsLogWriteout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvLogOutput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvPODetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcReviewPOs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsPOList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvTransfersPendingReceiving).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvPendingTransferDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvReviewPOs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit3.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            tabSelectStores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel2).BeginInit();
            tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stackPanel2).BeginInit();
            stackPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lookupOrderStatuses.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsOrderStatuses).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateCancelAfter.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateCancelAfter.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateShipBy.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateShipBy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateOrderDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateOrderDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcStores).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsStores).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvStores).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).BeginInit();
            tabSelectProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcSelectedProducts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsVendorProducts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvSelectedProducts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).BeginInit();
            stackPanel1.SuspendLayout();
            tabDistribution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel3).BeginInit();
            tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stackPanel3).BeginInit();
            stackPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pivotProductDistribution).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsDistributionList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit4).BeginInit();
            tabReviewPOs.SuspendLayout();
            tabPageCommitPO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bsWarehouses).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsProductDistribution).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel4).BeginInit();
            stackPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // gvExceptions
            // 
            gvExceptions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colExceptionMessage, colStackTrace, colInnerExceptionMessage });
            gvExceptions.GridControl = gcLogOutput;
            gvExceptions.Name = "gvExceptions";
            // 
            // colExceptionMessage
            // 
            colExceptionMessage.FieldName = "ExceptionMessage";
            colExceptionMessage.Name = "colExceptionMessage";
            colExceptionMessage.OptionsColumn.AllowEdit = false;
            colExceptionMessage.Visible = true;
            colExceptionMessage.VisibleIndex = 0;
            // 
            // colStackTrace
            // 
            colStackTrace.FieldName = "StackTrace";
            colStackTrace.Name = "colStackTrace";
            colStackTrace.OptionsColumn.AllowEdit = false;
            colStackTrace.Visible = true;
            colStackTrace.VisibleIndex = 1;
            // 
            // colInnerExceptionMessage
            // 
            colInnerExceptionMessage.FieldName = "InnerExceptionMessage";
            colInnerExceptionMessage.Name = "colInnerExceptionMessage";
            colInnerExceptionMessage.OptionsColumn.AllowEdit = false;
            colInnerExceptionMessage.Visible = true;
            colInnerExceptionMessage.VisibleIndex = 2;
            // 
            // gcLogOutput
            // 
            gcLogOutput.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            gcLogOutput.DataSource = bsLogWriteout;
            gridLevelNode1.LevelTemplate = gvExceptions;
            gridLevelNode1.RelationName = "Exceptions";
            gcLogOutput.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            gcLogOutput.Location = new System.Drawing.Point(11, 62);
            gcLogOutput.MainView = gvLogOutput;
            gcLogOutput.Name = "gcLogOutput";
            gcLogOutput.Size = new System.Drawing.Size(1212, 515);
            gcLogOutput.TabIndex = 1;
            gcLogOutput.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvLogOutput, gvExceptions });
            // 
            // bsLogWriteout
            // 
            bsLogWriteout.DataSource = typeof(ViewModels.LogWriteoutViewModel);
            // 
            // gvLogOutput
            // 
            gvLogOutput.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colMessage });
            gvLogOutput.GridControl = gcLogOutput;
            gvLogOutput.Name = "gvLogOutput";
            gvLogOutput.OptionsCustomization.AllowGroup = false;
            gvLogOutput.OptionsView.ShowGroupPanel = false;
            gvLogOutput.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colId, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            colId.Visible = true;
            colId.VisibleIndex = 0;
            colId.Width = 55;
            // 
            // colMessage
            // 
            colMessage.FieldName = "Message";
            colMessage.Name = "colMessage";
            colMessage.OptionsColumn.AllowEdit = false;
            colMessage.Visible = true;
            colMessage.VisibleIndex = 1;
            colMessage.Width = 1556;
            // 
            // gvPODetails
            // 
            gvPODetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSku1, colSkuExtended1, colProductDescription, colProductDescription2, colProductDescription3, colProductDescription4, colColor1, colSize11, colSize21, colUDF1, colUDF2, colUDF3, colUDF4, colUDF5, colUDF6, colUnitCostExtPrint, colUnitCostPrint, colVendorItemNum1, colOrderQuantity, colAverageCostPrint, colMfgPartNum1 });
            gvPODetails.GridControl = gcReviewPOs;
            gvPODetails.Name = "gvPODetails";
            // 
            // colSku1
            // 
            colSku1.FieldName = "Sku";
            colSku1.Name = "colSku1";
            colSku1.OptionsColumn.AllowEdit = false;
            colSku1.Visible = true;
            colSku1.VisibleIndex = 0;
            // 
            // colSkuExtended1
            // 
            colSkuExtended1.FieldName = "SkuExtended";
            colSkuExtended1.Name = "colSkuExtended1";
            colSkuExtended1.OptionsColumn.AllowEdit = false;
            colSkuExtended1.Visible = true;
            colSkuExtended1.VisibleIndex = 1;
            // 
            // colProductDescription
            // 
            colProductDescription.FieldName = "ProductDescription";
            colProductDescription.Name = "colProductDescription";
            colProductDescription.OptionsColumn.AllowEdit = false;
            colProductDescription.Visible = true;
            colProductDescription.VisibleIndex = 2;
            // 
            // colProductDescription2
            // 
            colProductDescription2.FieldName = "ProductDescription2";
            colProductDescription2.Name = "colProductDescription2";
            colProductDescription2.OptionsColumn.AllowEdit = false;
            colProductDescription2.Visible = true;
            colProductDescription2.VisibleIndex = 3;
            // 
            // colProductDescription3
            // 
            colProductDescription3.FieldName = "ProductDescription3";
            colProductDescription3.Name = "colProductDescription3";
            colProductDescription3.OptionsColumn.AllowEdit = false;
            colProductDescription3.Visible = true;
            colProductDescription3.VisibleIndex = 4;
            // 
            // colProductDescription4
            // 
            colProductDescription4.FieldName = "ProductDescription4";
            colProductDescription4.Name = "colProductDescription4";
            colProductDescription4.OptionsColumn.AllowEdit = false;
            colProductDescription4.Visible = true;
            colProductDescription4.VisibleIndex = 5;
            // 
            // colColor1
            // 
            colColor1.FieldName = "Color";
            colColor1.Name = "colColor1";
            colColor1.OptionsColumn.AllowEdit = false;
            colColor1.Visible = true;
            colColor1.VisibleIndex = 6;
            // 
            // colSize11
            // 
            colSize11.FieldName = "Size1";
            colSize11.Name = "colSize11";
            colSize11.OptionsColumn.AllowEdit = false;
            colSize11.Visible = true;
            colSize11.VisibleIndex = 7;
            // 
            // colSize21
            // 
            colSize21.FieldName = "Size2";
            colSize21.Name = "colSize21";
            colSize21.OptionsColumn.AllowEdit = false;
            colSize21.Visible = true;
            colSize21.VisibleIndex = 8;
            // 
            // colUDF1
            // 
            colUDF1.FieldName = "UDF1";
            colUDF1.Name = "colUDF1";
            colUDF1.OptionsColumn.AllowEdit = false;
            colUDF1.Visible = true;
            colUDF1.VisibleIndex = 9;
            // 
            // colUDF2
            // 
            colUDF2.FieldName = "UDF2";
            colUDF2.Name = "colUDF2";
            colUDF2.OptionsColumn.AllowEdit = false;
            colUDF2.Visible = true;
            colUDF2.VisibleIndex = 10;
            // 
            // colUDF3
            // 
            colUDF3.FieldName = "UDF3";
            colUDF3.Name = "colUDF3";
            colUDF3.OptionsColumn.AllowEdit = false;
            colUDF3.Visible = true;
            colUDF3.VisibleIndex = 11;
            // 
            // colUDF4
            // 
            colUDF4.FieldName = "UDF4";
            colUDF4.Name = "colUDF4";
            colUDF4.OptionsColumn.AllowEdit = false;
            colUDF4.Visible = true;
            colUDF4.VisibleIndex = 12;
            // 
            // colUDF5
            // 
            colUDF5.FieldName = "UDF5";
            colUDF5.Name = "colUDF5";
            colUDF5.OptionsColumn.AllowEdit = false;
            colUDF5.Visible = true;
            colUDF5.VisibleIndex = 13;
            // 
            // colUDF6
            // 
            colUDF6.FieldName = "UDF6";
            colUDF6.Name = "colUDF6";
            colUDF6.OptionsColumn.AllowEdit = false;
            colUDF6.Visible = true;
            colUDF6.VisibleIndex = 14;
            // 
            // colUnitCostExtPrint
            // 
            colUnitCostExtPrint.FieldName = "UnitCostExtPrint";
            colUnitCostExtPrint.Name = "colUnitCostExtPrint";
            colUnitCostExtPrint.OptionsColumn.AllowEdit = false;
            colUnitCostExtPrint.Visible = true;
            colUnitCostExtPrint.VisibleIndex = 15;
            // 
            // colUnitCostPrint
            // 
            colUnitCostPrint.FieldName = "UnitCostPrint";
            colUnitCostPrint.Name = "colUnitCostPrint";
            colUnitCostPrint.OptionsColumn.AllowEdit = false;
            colUnitCostPrint.Visible = true;
            colUnitCostPrint.VisibleIndex = 16;
            // 
            // colVendorItemNum1
            // 
            colVendorItemNum1.FieldName = "VendorItemNum";
            colVendorItemNum1.Name = "colVendorItemNum1";
            colVendorItemNum1.OptionsColumn.AllowEdit = false;
            colVendorItemNum1.Visible = true;
            colVendorItemNum1.VisibleIndex = 17;
            // 
            // colOrderQuantity
            // 
            colOrderQuantity.FieldName = "OrderQuantity";
            colOrderQuantity.Name = "colOrderQuantity";
            colOrderQuantity.OptionsColumn.AllowEdit = false;
            colOrderQuantity.Visible = true;
            colOrderQuantity.VisibleIndex = 18;
            // 
            // colAverageCostPrint
            // 
            colAverageCostPrint.FieldName = "AverageCostPrint";
            colAverageCostPrint.Name = "colAverageCostPrint";
            colAverageCostPrint.OptionsColumn.AllowEdit = false;
            colAverageCostPrint.Visible = true;
            colAverageCostPrint.VisibleIndex = 19;
            // 
            // colMfgPartNum1
            // 
            colMfgPartNum1.FieldName = "MfgPartNum";
            colMfgPartNum1.Name = "colMfgPartNum1";
            colMfgPartNum1.OptionsColumn.AllowEdit = false;
            colMfgPartNum1.Visible = true;
            colMfgPartNum1.VisibleIndex = 20;
            // 
            // gcReviewPOs
            // 
            gcReviewPOs.DataSource = bsPOList;
            gcReviewPOs.Dock = DockStyle.Fill;
            gridLevelNode2.LevelTemplate = gvPODetails;
            gridLevelNode2.RelationName = "PurchaseOrderDetails";
            gridLevelNode3.LevelTemplate = gvTransfersPendingReceiving;
            gridLevelNode4.LevelTemplate = gvPendingTransferDetails;
            gridLevelNode4.RelationName = "Details";
            gridLevelNode3.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode4 });
            gridLevelNode3.RelationName = "TransfersPendingReceiving";
            gcReviewPOs.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode2, gridLevelNode3 });
            gcReviewPOs.Location = new System.Drawing.Point(0, 0);
            gcReviewPOs.MainView = gvReviewPOs;
            gcReviewPOs.Name = "gcReviewPOs";
            gcReviewPOs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1, repositoryItemDateEdit2, repositoryItemDateEdit3, repositoryItemMemoEdit1 });
            gcReviewPOs.Size = new System.Drawing.Size(1228, 606);
            gcReviewPOs.TabIndex = 0;
            gcReviewPOs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvTransfersPendingReceiving, gvPendingTransferDetails, gvReviewPOs, gvPODetails });
            // 
            // bsPOList
            // 
            bsPOList.DataSource = typeof(ViewModels.PurchaseOrderViewModel);
            // 
            // gvTransfersPendingReceiving
            // 
            gvTransfersPendingReceiving.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSourceInvGroup, colDestinationInvGroup, colTransferCreated, colCancelled, colCancelledBy, colCancelledOn, colCreateDate });
            gvTransfersPendingReceiving.GridControl = gcReviewPOs;
            gvTransfersPendingReceiving.Name = "gvTransfersPendingReceiving";
            // 
            // colSourceInvGroup
            // 
            colSourceInvGroup.FieldName = "SourceInvGroup";
            colSourceInvGroup.Name = "colSourceInvGroup";
            colSourceInvGroup.OptionsColumn.AllowEdit = false;
            colSourceInvGroup.Visible = true;
            colSourceInvGroup.VisibleIndex = 1;
            // 
            // colDestinationInvGroup
            // 
            colDestinationInvGroup.FieldName = "DestinationInvGroup";
            colDestinationInvGroup.Name = "colDestinationInvGroup";
            colDestinationInvGroup.OptionsColumn.AllowEdit = false;
            colDestinationInvGroup.Visible = true;
            colDestinationInvGroup.VisibleIndex = 0;
            // 
            // colTransferCreated
            // 
            colTransferCreated.FieldName = "TransferCreated";
            colTransferCreated.Name = "colTransferCreated";
            colTransferCreated.OptionsColumn.AllowEdit = false;
            colTransferCreated.Visible = true;
            colTransferCreated.VisibleIndex = 2;
            // 
            // colCancelled
            // 
            colCancelled.FieldName = "Cancelled";
            colCancelled.Name = "colCancelled";
            colCancelled.OptionsColumn.AllowEdit = false;
            colCancelled.Visible = true;
            colCancelled.VisibleIndex = 3;
            // 
            // colCancelledBy
            // 
            colCancelledBy.FieldName = "CancelledBy";
            colCancelledBy.Name = "colCancelledBy";
            colCancelledBy.OptionsColumn.AllowEdit = false;
            colCancelledBy.Visible = true;
            colCancelledBy.VisibleIndex = 4;
            // 
            // colCancelledOn
            // 
            colCancelledOn.FieldName = "CancelledOn";
            colCancelledOn.Name = "colCancelledOn";
            colCancelledOn.OptionsColumn.AllowEdit = false;
            colCancelledOn.Visible = true;
            colCancelledOn.VisibleIndex = 5;
            // 
            // colCreateDate
            // 
            colCreateDate.FieldName = "CreateDate";
            colCreateDate.Name = "colCreateDate";
            colCreateDate.OptionsColumn.AllowEdit = false;
            colCreateDate.Visible = true;
            colCreateDate.VisibleIndex = 6;
            // 
            // gvPendingTransferDetails
            // 
            gvPendingTransferDetails.GridControl = gcReviewPOs;
            gvPendingTransferDetails.Name = "gvPendingTransferDetails";
            // 
            // gvReviewPOs
            // 
            gvReviewPOs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colOrderType, colPONumber, colConfirmationNumber, colOrderStatus, colComment, colTerms, colOrderDate, colCancelAfterDate, colShipByDate, colOrderTotal, colInternalNotes, colShipToWarehouse, colBillToInvGroupName, colWarehouseInvGroupName, colCreatingInvGroupName, colSeasonCode, colReferenceNumber, colSelected2, colVendor1, colWarehouseAddress, colWarehouseCityStateZip, colDestinationAddress, colBillToAddress, colDestinationInvGroupName, colBillToCityStateZip, colShippingCityStateZip });
            gvReviewPOs.GridControl = gcReviewPOs;
            gvReviewPOs.Name = "gvReviewPOs";
            // 
            // colOrderType
            // 
            colOrderType.FieldName = "OrderType";
            colOrderType.MaxWidth = 100;
            colOrderType.MinWidth = 50;
            colOrderType.Name = "colOrderType";
            colOrderType.OptionsColumn.AllowEdit = false;
            colOrderType.Width = 94;
            // 
            // colPONumber
            // 
            colPONumber.FieldName = "PONumber";
            colPONumber.MaxWidth = 200;
            colPONumber.MinWidth = 80;
            colPONumber.Name = "colPONumber";
            colPONumber.OptionsColumn.AllowEdit = false;
            colPONumber.Width = 195;
            // 
            // colConfirmationNumber
            // 
            colConfirmationNumber.FieldName = "ConfirmationNumber";
            colConfirmationNumber.Name = "colConfirmationNumber";
            colConfirmationNumber.OptionsColumn.AllowEdit = false;
            colConfirmationNumber.Width = 87;
            // 
            // colOrderStatus
            // 
            colOrderStatus.FieldName = "OrderStatus";
            colOrderStatus.Name = "colOrderStatus";
            colOrderStatus.OptionsColumn.AllowEdit = false;
            colOrderStatus.Width = 115;
            // 
            // colComment
            // 
            colComment.ColumnEdit = repositoryItemMemoEdit1;
            colComment.FieldName = "Comment";
            colComment.Name = "colComment";
            colComment.OptionsColumn.AllowEdit = false;
            colComment.Visible = true;
            colComment.VisibleIndex = 1;
            colComment.Width = 359;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colTerms
            // 
            colTerms.FieldName = "Terms";
            colTerms.Name = "colTerms";
            colTerms.OptionsColumn.AllowEdit = false;
            colTerms.Width = 127;
            // 
            // colOrderDate
            // 
            colOrderDate.ColumnEdit = repositoryItemDateEdit1;
            colOrderDate.FieldName = "OrderDate";
            colOrderDate.MinWidth = 50;
            colOrderDate.Name = "colOrderDate";
            colOrderDate.Visible = true;
            colOrderDate.VisibleIndex = 2;
            colOrderDate.Width = 278;
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // colCancelAfterDate
            // 
            colCancelAfterDate.ColumnEdit = repositoryItemDateEdit2;
            colCancelAfterDate.FieldName = "CancelAfterDate";
            colCancelAfterDate.MinWidth = 50;
            colCancelAfterDate.Name = "colCancelAfterDate";
            colCancelAfterDate.Visible = true;
            colCancelAfterDate.VisibleIndex = 4;
            colCancelAfterDate.Width = 94;
            // 
            // repositoryItemDateEdit2
            // 
            repositoryItemDateEdit2.AutoHeight = false;
            repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // colShipByDate
            // 
            colShipByDate.ColumnEdit = repositoryItemDateEdit3;
            colShipByDate.FieldName = "ShipByDate";
            colShipByDate.MinWidth = 50;
            colShipByDate.Name = "colShipByDate";
            colShipByDate.Visible = true;
            colShipByDate.VisibleIndex = 3;
            colShipByDate.Width = 136;
            // 
            // repositoryItemDateEdit3
            // 
            repositoryItemDateEdit3.AutoHeight = false;
            repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // colOrderTotal
            // 
            colOrderTotal.FieldName = "OrderTotal";
            colOrderTotal.MaxWidth = 120;
            colOrderTotal.MinWidth = 50;
            colOrderTotal.Name = "colOrderTotal";
            colOrderTotal.OptionsColumn.AllowEdit = false;
            colOrderTotal.Visible = true;
            colOrderTotal.VisibleIndex = 5;
            colOrderTotal.Width = 91;
            // 
            // colInternalNotes
            // 
            colInternalNotes.FieldName = "InternalNotes";
            colInternalNotes.Name = "colInternalNotes";
            colInternalNotes.OptionsColumn.AllowEdit = false;
            colInternalNotes.Width = 64;
            // 
            // colShipToWarehouse
            // 
            colShipToWarehouse.FieldName = "ShipToWarehouse";
            colShipToWarehouse.Name = "colShipToWarehouse";
            colShipToWarehouse.OptionsColumn.AllowEdit = false;
            colShipToWarehouse.Width = 134;
            // 
            // colBillToInvGroupName
            // 
            colBillToInvGroupName.FieldName = "BillToInvGroupName";
            colBillToInvGroupName.Name = "colBillToInvGroupName";
            colBillToInvGroupName.OptionsColumn.AllowEdit = false;
            // 
            // colWarehouseInvGroupName
            // 
            colWarehouseInvGroupName.Caption = "Warehouse Name";
            colWarehouseInvGroupName.FieldName = "WarehouseInvGroupName";
            colWarehouseInvGroupName.Name = "colWarehouseInvGroupName";
            colWarehouseInvGroupName.OptionsColumn.AllowEdit = false;
            colWarehouseInvGroupName.Width = 45;
            // 
            // colCreatingInvGroupName
            // 
            colCreatingInvGroupName.FieldName = "CreatingInvGroupName";
            colCreatingInvGroupName.Name = "colCreatingInvGroupName";
            colCreatingInvGroupName.OptionsColumn.AllowEdit = false;
            // 
            // colSeasonCode
            // 
            colSeasonCode.FieldName = "SeasonCode";
            colSeasonCode.Name = "colSeasonCode";
            colSeasonCode.OptionsColumn.AllowEdit = false;
            colSeasonCode.Width = 56;
            // 
            // colReferenceNumber
            // 
            colReferenceNumber.FieldName = "ReferenceNumber";
            colReferenceNumber.Name = "colReferenceNumber";
            colReferenceNumber.OptionsColumn.AllowEdit = false;
            colReferenceNumber.Width = 63;
            // 
            // colSelected2
            // 
            colSelected2.FieldName = "Selected";
            colSelected2.MaxWidth = 80;
            colSelected2.MinWidth = 50;
            colSelected2.Name = "colSelected2";
            colSelected2.Visible = true;
            colSelected2.VisibleIndex = 6;
            colSelected2.Width = 67;
            // 
            // colVendor1
            // 
            colVendor1.FieldName = "Vendor";
            colVendor1.Name = "colVendor1";
            colVendor1.OptionsColumn.AllowEdit = false;
            colVendor1.Width = 124;
            // 
            // colWarehouseAddress
            // 
            colWarehouseAddress.FieldName = "WarehouseAddress";
            colWarehouseAddress.Name = "colWarehouseAddress";
            colWarehouseAddress.OptionsColumn.AllowEdit = false;
            // 
            // colWarehouseCityStateZip
            // 
            colWarehouseCityStateZip.FieldName = "WarehouseCityStateZip";
            colWarehouseCityStateZip.Name = "colWarehouseCityStateZip";
            colWarehouseCityStateZip.OptionsColumn.AllowEdit = false;
            // 
            // colDestinationAddress
            // 
            colDestinationAddress.FieldName = "DestinationAddress";
            colDestinationAddress.Name = "colDestinationAddress";
            colDestinationAddress.OptionsColumn.AllowEdit = false;
            // 
            // colBillToAddress
            // 
            colBillToAddress.FieldName = "BillToAddress";
            colBillToAddress.Name = "colBillToAddress";
            colBillToAddress.OptionsColumn.AllowEdit = false;
            // 
            // colDestinationInvGroupName
            // 
            colDestinationInvGroupName.Caption = "Destination Store";
            colDestinationInvGroupName.FieldName = "DestinationInvGroupName";
            colDestinationInvGroupName.Name = "colDestinationInvGroupName";
            colDestinationInvGroupName.OptionsColumn.AllowEdit = false;
            colDestinationInvGroupName.Visible = true;
            colDestinationInvGroupName.VisibleIndex = 0;
            colDestinationInvGroupName.Width = 180;
            // 
            // colBillToCityStateZip
            // 
            colBillToCityStateZip.FieldName = "BillToCityStateZip";
            colBillToCityStateZip.Name = "colBillToCityStateZip";
            colBillToCityStateZip.OptionsColumn.AllowEdit = false;
            // 
            // colShippingCityStateZip
            // 
            colShippingCityStateZip.FieldName = "ShippingCityStateZip";
            colShippingCityStateZip.Name = "colShippingCityStateZip";
            colShippingCityStateZip.OptionsColumn.AllowEdit = false;
            // 
            // tabControl
            // 
            tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl.Location = new System.Drawing.Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedTabPage = tabSelectStores;
            tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            tabControl.Size = new System.Drawing.Size(1230, 608);
            tabControl.TabIndex = 0;
            tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabSelectStores, tabSelectProducts, tabDistribution, tabReviewPOs, tabPageCommitPO });
            // 
            // tabSelectStores
            // 
            tabSelectStores.Controls.Add(tablePanel2);
            tabSelectStores.Name = "tabSelectStores";
            tabSelectStores.Size = new System.Drawing.Size(1228, 606);
            tabSelectStores.Text = "Select Stores";
            // 
            // tablePanel2
            // 
            tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 70F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 30F) });
            tablePanel2.Controls.Add(lblHint);
            tablePanel2.Controls.Add(stackPanel2);
            tablePanel2.Controls.Add(groupControl1);
            tablePanel2.Controls.Add(labelControl1);
            tablePanel2.Dock = DockStyle.Fill;
            tablePanel2.Location = new System.Drawing.Point(0, 0);
            tablePanel2.Name = "tablePanel2";
            tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 269F) });
            tablePanel2.Size = new System.Drawing.Size(1228, 606);
            tablePanel2.TabIndex = 16;
            // 
            // lblHint
            // 
            lblHint.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblHint.Appearance.Options.UseFont = true;
            tablePanel2.SetColumn(lblHint, 1);
            lblHint.Dock = DockStyle.Right;
            lblHint.Location = new System.Drawing.Point(996, 3);
            lblHint.Name = "lblHint";
            tablePanel2.SetRow(lblHint, 0);
            lblHint.Size = new System.Drawing.Size(10, 20);
            lblHint.TabIndex = 19;
            lblHint.Text = "--";
            // 
            // stackPanel2
            // 
            stackPanel2.AutoSize = true;
            tablePanel2.SetColumn(stackPanel2, 2);
            stackPanel2.Controls.Add(groupControl4);
            stackPanel2.Dock = DockStyle.Fill;
            stackPanel2.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            stackPanel2.Location = new System.Drawing.Point(1012, 29);
            stackPanel2.Name = "stackPanel2";
            tablePanel2.SetRow(stackPanel2, 1);
            stackPanel2.Size = new System.Drawing.Size(213, 574);
            stackPanel2.TabIndex = 17;
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(lookupOrderStatuses);
            groupControl4.Controls.Add(labelControl7);
            groupControl4.Controls.Add(dateCancelAfter);
            groupControl4.Controls.Add(labelControl5);
            groupControl4.Controls.Add(dateShipBy);
            groupControl4.Controls.Add(labelControl4);
            groupControl4.Controls.Add(dateOrderDate);
            groupControl4.Controls.Add(labelControl3);
            groupControl4.Location = new System.Drawing.Point(3, 3);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(207, 146);
            groupControl4.TabIndex = 16;
            groupControl4.Text = "PO Dates";
            // 
            // lookupOrderStatuses
            // 
            lookupOrderStatuses.Location = new System.Drawing.Point(82, 27);
            lookupOrderStatuses.Name = "lookupOrderStatuses";
            lookupOrderStatuses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookupOrderStatuses.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            lookupOrderStatuses.Properties.DataSource = bsOrderStatuses;
            lookupOrderStatuses.Properties.DisplayMember = "Display";
            lookupOrderStatuses.Properties.NullText = "[SELECTION REQUIRED]";
            lookupOrderStatuses.Properties.ValueMember = "Id";
            lookupOrderStatuses.Size = new System.Drawing.Size(120, 24);
            lookupOrderStatuses.TabIndex = 7;
            lookupOrderStatuses.CloseUp += lookupOrderStatuses_CloseUp;
            // 
            // bsOrderStatuses
            // 
            bsOrderStatuses.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(2, 30);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(77, 17);
            labelControl7.TabIndex = 6;
            labelControl7.Text = "Order Status:";
            // 
            // dateCancelAfter
            // 
            dateCancelAfter.EditValue = null;
            dateCancelAfter.Location = new System.Drawing.Point(82, 115);
            dateCancelAfter.Name = "dateCancelAfter";
            dateCancelAfter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateCancelAfter.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateCancelAfter.Size = new System.Drawing.Size(120, 24);
            dateCancelAfter.TabIndex = 5;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(3, 118);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(73, 17);
            labelControl5.TabIndex = 4;
            labelControl5.Text = "Cancel After:";
            // 
            // dateShipBy
            // 
            dateShipBy.EditValue = null;
            dateShipBy.Location = new System.Drawing.Point(82, 86);
            dateShipBy.Name = "dateShipBy";
            dateShipBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateShipBy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateShipBy.Size = new System.Drawing.Size(120, 24);
            dateShipBy.TabIndex = 3;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(3, 89);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(45, 17);
            labelControl4.TabIndex = 2;
            labelControl4.Text = "Ship By:";
            // 
            // dateOrderDate
            // 
            dateOrderDate.EditValue = null;
            dateOrderDate.Location = new System.Drawing.Point(82, 57);
            dateOrderDate.Name = "dateOrderDate";
            dateOrderDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateOrderDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateOrderDate.Size = new System.Drawing.Size(120, 24);
            dateOrderDate.TabIndex = 1;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(3, 60);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(69, 17);
            labelControl3.TabIndex = 0;
            labelControl3.Text = "Order Date:";
            // 
            // groupControl1
            // 
            tablePanel2.SetColumn(groupControl1, 0);
            tablePanel2.SetColumnSpan(groupControl1, 2);
            groupControl1.Controls.Add(gcStores);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(3, 29);
            groupControl1.Name = "groupControl1";
            tablePanel2.SetRow(groupControl1, 1);
            groupControl1.Size = new System.Drawing.Size(1003, 574);
            groupControl1.TabIndex = 15;
            groupControl1.Text = "Stores";
            // 
            // gcStores
            // 
            gcStores.DataSource = bsStores;
            gcStores.Dock = DockStyle.Fill;
            gcStores.Location = new System.Drawing.Point(2, 24);
            gcStores.MainView = gvStores;
            gcStores.Name = "gcStores";
            gcStores.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemSpinEdit1 });
            gcStores.Size = new System.Drawing.Size(999, 548);
            gcStores.TabIndex = 14;
            gcStores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvStores });
            gcStores.Click += gcStores_Click;
            // 
            // bsStores
            // 
            bsStores.DataSource = typeof(ViewModels.StoreAllotmentViewModel);
            // 
            // gvStores
            // 
            gvStores.Appearance.FooterPanel.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            gvStores.Appearance.FooterPanel.Options.UseFont = true;
            gvStores.Appearance.FooterPanel.Options.UseTextOptions = true;
            gvStores.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gvStores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colName, colEmail, colAddress1, colAddress2, colCity, colState, colZip, colSelected1, colIsWarehouse, colAddress, colCityStateZip });
            gvStores.GridControl = gcStores;
            gvStores.Name = "gvStores";
            gvStores.OptionsCustomization.AllowGroup = false;
            gvStores.OptionsMenu.EnableFooterMenu = false;
            gvStores.OptionsView.ShowGroupPanel = false;
            gvStores.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colAddress2, DevExpress.Data.ColumnSortOrder.Ascending) });
            gvStores.CellValueChanged += gvStores_CellValueChanged;
            gvStores.CellValueChanging += gvStores_CellValueChanging;
            // 
            // colName
            // 
            colName.FieldName = "Name";
            colName.MinWidth = 80;
            colName.Name = "colName";
            colName.OptionsColumn.AllowEdit = false;
            colName.Visible = true;
            colName.VisibleIndex = 0;
            colName.Width = 249;
            // 
            // colEmail
            // 
            colEmail.FieldName = "Email";
            colEmail.MaxWidth = 200;
            colEmail.MinWidth = 80;
            colEmail.Name = "colEmail";
            colEmail.OptionsColumn.AllowEdit = false;
            colEmail.Width = 200;
            // 
            // colAddress1
            // 
            colAddress1.FieldName = "Address1";
            colAddress1.MaxWidth = 250;
            colAddress1.MinWidth = 80;
            colAddress1.Name = "colAddress1";
            colAddress1.OptionsColumn.AllowEdit = false;
            colAddress1.Width = 250;
            // 
            // colAddress2
            // 
            colAddress2.FieldName = "Address2";
            colAddress2.MaxWidth = 250;
            colAddress2.Name = "colAddress2";
            colAddress2.OptionsColumn.AllowEdit = false;
            colAddress2.Width = 229;
            // 
            // colCity
            // 
            colCity.FieldName = "City";
            colCity.MaxWidth = 120;
            colCity.MinWidth = 50;
            colCity.Name = "colCity";
            colCity.OptionsColumn.AllowEdit = false;
            colCity.Width = 81;
            // 
            // colState
            // 
            colState.FieldName = "State";
            colState.MaxWidth = 100;
            colState.MinWidth = 50;
            colState.Name = "colState";
            colState.OptionsColumn.AllowEdit = false;
            colState.Width = 81;
            // 
            // colZip
            // 
            colZip.FieldName = "Zip";
            colZip.MaxWidth = 80;
            colZip.MinWidth = 50;
            colZip.Name = "colZip";
            colZip.OptionsColumn.AllowEdit = false;
            colZip.Width = 80;
            // 
            // colSelected1
            // 
            colSelected1.FieldName = "Selected";
            colSelected1.MaxWidth = 80;
            colSelected1.MinWidth = 50;
            colSelected1.Name = "colSelected1";
            colSelected1.Visible = true;
            colSelected1.VisibleIndex = 3;
            colSelected1.Width = 80;
            // 
            // colIsWarehouse
            // 
            colIsWarehouse.FieldName = "IsWarehouse";
            colIsWarehouse.Name = "colIsWarehouse";
            colIsWarehouse.OptionsColumn.AllowEdit = false;
            colIsWarehouse.Width = 386;
            // 
            // colAddress
            // 
            colAddress.FieldName = "Address";
            colAddress.Name = "colAddress";
            colAddress.OptionsColumn.AllowEdit = false;
            colAddress.Visible = true;
            colAddress.VisibleIndex = 1;
            colAddress.Width = 278;
            // 
            // colCityStateZip
            // 
            colCityStateZip.FieldName = "CityStateZip";
            colCityStateZip.Name = "colCityStateZip";
            colCityStateZip.OptionsColumn.AllowEdit = false;
            colCityStateZip.Visible = true;
            colCityStateZip.VisibleIndex = 2;
            colCityStateZip.Width = 259;
            // 
            // repositoryItemSpinEdit1
            // 
            repositoryItemSpinEdit1.AutoHeight = false;
            repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemSpinEdit1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            repositoryItemSpinEdit1.MaskSettings.Set("mask", "p0");
            repositoryItemSpinEdit1.MaskSettings.Set("hideInsignificantZeros", true);
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            repositoryItemSpinEdit1.UseMaskAsDisplayFormat = true;
            repositoryItemSpinEdit1.ValueChanged += repositoryItemSpinEdit1_ValueChanged;
            repositoryItemSpinEdit1.EditValueChanged += repositoryItemSpinEdit1_EditValueChanged;
            repositoryItemSpinEdit1.EditValueChanging += repositoryItemSpinEdit1_EditValueChanging;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            tablePanel2.SetColumn(labelControl1, 0);
            labelControl1.Location = new System.Drawing.Point(3, 4);
            labelControl1.Name = "labelControl1";
            tablePanel2.SetRow(labelControl1, 0);
            labelControl1.Size = new System.Drawing.Size(245, 17);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "Select Stores to include in Purchase Order\r\n";
            // 
            // tabSelectProducts
            // 
            tabSelectProducts.Controls.Add(tablePanel1);
            tabSelectProducts.Name = "tabSelectProducts";
            tabSelectProducts.Size = new System.Drawing.Size(1228, 606);
            tabSelectProducts.Text = "Select Products";
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 45.8F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 14.2F) });
            tablePanel1.Controls.Add(gcSelectedProducts);
            tablePanel1.Controls.Add(stackPanel1);
            tablePanel1.Controls.Add(labelControl9);
            tablePanel1.Dock = DockStyle.Fill;
            tablePanel1.Location = new System.Drawing.Point(0, 0);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 30F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new System.Drawing.Size(1228, 606);
            tablePanel1.TabIndex = 0;
            // 
            // gcSelectedProducts
            // 
            tablePanel1.SetColumn(gcSelectedProducts, 0);
            gcSelectedProducts.DataSource = bsVendorProducts;
            gcSelectedProducts.Dock = DockStyle.Fill;
            gcSelectedProducts.Location = new System.Drawing.Point(3, 33);
            gcSelectedProducts.MainView = gvSelectedProducts;
            gcSelectedProducts.Name = "gcSelectedProducts";
            gcSelectedProducts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemSpinEdit2, repositoryItemSpinEdit3 });
            tablePanel1.SetRow(gcSelectedProducts, 1);
            gcSelectedProducts.Size = new System.Drawing.Size(1202, 570);
            gcSelectedProducts.TabIndex = 2;
            gcSelectedProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvSelectedProducts });
            // 
            // bsVendorProducts
            // 
            bsVendorProducts.DataSource = typeof(ViewModels.MultiStorePOLineItemViewModel);
            // 
            // gvSelectedProducts
            // 
            gvSelectedProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colVendorItemNum, colMFGPartNum, colSku, colSkuExtended, colDescription, colSize1, colSize2, colColor, colDepartment, colCategory, colSubCategory, colOrigCost, colCost, colVendor, colTotalQuantity, colSelected, colExtCost });
            gvSelectedProducts.GridControl = gcSelectedProducts;
            gvSelectedProducts.Name = "gvSelectedProducts";
            gvSelectedProducts.OptionsCustomization.AllowGroup = false;
            gvSelectedProducts.OptionsView.ShowFooter = true;
            gvSelectedProducts.OptionsView.ShowGroupPanel = false;
            gvSelectedProducts.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colCost, DevExpress.Data.ColumnSortOrder.Ascending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colSku, DevExpress.Data.ColumnSortOrder.Descending) });
            gvSelectedProducts.CellValueChanged += gvSelectedProducts_CellValueChanged;
            gvSelectedProducts.CellValueChanging += gvSelectedProducts_CellValueChanging;
            // 
            // colVendorItemNum
            // 
            colVendorItemNum.Caption = "VendorItemNum";
            colVendorItemNum.FieldName = "VendorItemNum";
            colVendorItemNum.Name = "colVendorItemNum";
            colVendorItemNum.OptionsColumn.AllowEdit = false;
            colVendorItemNum.Visible = true;
            colVendorItemNum.VisibleIndex = 1;
            colVendorItemNum.Width = 123;
            // 
            // colMFGPartNum
            // 
            colMFGPartNum.Caption = "MFGPartNum";
            colMFGPartNum.FieldName = "MFGPartNum";
            colMFGPartNum.Name = "colMFGPartNum";
            colMFGPartNum.OptionsColumn.AllowEdit = false;
            colMFGPartNum.Visible = true;
            colMFGPartNum.VisibleIndex = 2;
            colMFGPartNum.Width = 95;
            // 
            // colSku
            // 
            colSku.FieldName = "Sku";
            colSku.Name = "colSku";
            colSku.OptionsColumn.AllowEdit = false;
            colSku.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            colSku.Visible = true;
            colSku.VisibleIndex = 3;
            colSku.Width = 88;
            // 
            // colSkuExtended
            // 
            colSkuExtended.Caption = "SkuExt";
            colSkuExtended.FieldName = "SkuExtended";
            colSkuExtended.Name = "colSkuExtended";
            colSkuExtended.OptionsColumn.AllowEdit = false;
            colSkuExtended.Visible = true;
            colSkuExtended.VisibleIndex = 4;
            colSkuExtended.Width = 114;
            // 
            // colDescription
            // 
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            colDescription.OptionsColumn.AllowEdit = false;
            colDescription.Visible = true;
            colDescription.VisibleIndex = 5;
            colDescription.Width = 101;
            // 
            // colSize1
            // 
            colSize1.FieldName = "Size1";
            colSize1.Name = "colSize1";
            colSize1.OptionsColumn.AllowEdit = false;
            colSize1.Visible = true;
            colSize1.VisibleIndex = 6;
            colSize1.Width = 63;
            // 
            // colSize2
            // 
            colSize2.FieldName = "Size2";
            colSize2.Name = "colSize2";
            colSize2.OptionsColumn.AllowEdit = false;
            colSize2.Visible = true;
            colSize2.VisibleIndex = 7;
            colSize2.Width = 55;
            // 
            // colColor
            // 
            colColor.FieldName = "Color";
            colColor.Name = "colColor";
            colColor.OptionsColumn.AllowEdit = false;
            colColor.Visible = true;
            colColor.VisibleIndex = 8;
            // 
            // colDepartment
            // 
            colDepartment.FieldName = "Department";
            colDepartment.Name = "colDepartment";
            colDepartment.OptionsColumn.AllowEdit = false;
            colDepartment.Visible = true;
            colDepartment.VisibleIndex = 9;
            colDepartment.Width = 93;
            // 
            // colCategory
            // 
            colCategory.FieldName = "Category";
            colCategory.Name = "colCategory";
            colCategory.OptionsColumn.AllowEdit = false;
            colCategory.Visible = true;
            colCategory.VisibleIndex = 10;
            colCategory.Width = 76;
            // 
            // colSubCategory
            // 
            colSubCategory.FieldName = "SubCategory";
            colSubCategory.Name = "colSubCategory";
            colSubCategory.OptionsColumn.AllowEdit = false;
            colSubCategory.Visible = true;
            colSubCategory.VisibleIndex = 11;
            colSubCategory.Width = 97;
            // 
            // colOrigCost
            // 
            colOrigCost.FieldName = "OrigCost";
            colOrigCost.MinWidth = 80;
            colOrigCost.Name = "colOrigCost";
            colOrigCost.OptionsColumn.AllowEdit = false;
            colOrigCost.Width = 83;
            // 
            // colCost
            // 
            colCost.AppearanceCell.BackColor = System.Drawing.SystemColors.ActiveCaption;
            colCost.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            colCost.AppearanceCell.Options.UseBackColor = true;
            colCost.AppearanceCell.Options.UseFont = true;
            colCost.ColumnEdit = repositoryItemSpinEdit3;
            colCost.FieldName = "Cost";
            colCost.MinWidth = 80;
            colCost.Name = "colCost";
            colCost.Visible = true;
            colCost.VisibleIndex = 12;
            colCost.Width = 129;
            // 
            // repositoryItemSpinEdit3
            // 
            repositoryItemSpinEdit3.AutoHeight = false;
            repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemSpinEdit3.DisplayFormat.FormatString = "C";
            repositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit3.EditFormat.FormatString = "C";
            repositoryItemSpinEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit3.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            repositoryItemSpinEdit3.MaskSettings.Set("mask", "c");
            repositoryItemSpinEdit3.MaskSettings.Set("hideInsignificantZeros", null);
            repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            repositoryItemSpinEdit3.UseMaskAsDisplayFormat = true;
            repositoryItemSpinEdit3.KeyDown += repositoryItemSpinEdit3_KeyDown;
            // 
            // colVendor
            // 
            colVendor.FieldName = "Vendor";
            colVendor.Name = "colVendor";
            colVendor.OptionsColumn.AllowEdit = false;
            colVendor.Visible = true;
            colVendor.VisibleIndex = 0;
            colVendor.Width = 92;
            // 
            // colTotalQuantity
            // 
            colTotalQuantity.AppearanceCell.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            colTotalQuantity.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            colTotalQuantity.AppearanceCell.Options.UseBackColor = true;
            colTotalQuantity.AppearanceCell.Options.UseFont = true;
            colTotalQuantity.AppearanceCell.Options.UseTextOptions = true;
            colTotalQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colTotalQuantity.AppearanceHeader.Options.UseTextOptions = true;
            colTotalQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colTotalQuantity.Caption = "Total Qty";
            colTotalQuantity.ColumnEdit = repositoryItemSpinEdit2;
            colTotalQuantity.FieldName = "TotalQuantity";
            colTotalQuantity.MinWidth = 80;
            colTotalQuantity.Name = "colTotalQuantity";
            colTotalQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalQuantity", "Qty={0:0}") });
            colTotalQuantity.Visible = true;
            colTotalQuantity.VisibleIndex = 13;
            colTotalQuantity.Width = 136;
            // 
            // repositoryItemSpinEdit2
            // 
            repositoryItemSpinEdit2.AutoHeight = false;
            repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // colSelected
            // 
            colSelected.FieldName = "Selected";
            colSelected.MinWidth = 65;
            colSelected.Name = "colSelected";
            colSelected.Visible = true;
            colSelected.VisibleIndex = 15;
            colSelected.Width = 145;
            // 
            // colExtCost
            // 
            colExtCost.DisplayFormat.FormatString = "C";
            colExtCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colExtCost.FieldName = "ExtCost";
            colExtCost.MinWidth = 80;
            colExtCost.Name = "colExtCost";
            colExtCost.OptionsColumn.AllowEdit = false;
            colExtCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExtCost", "ExtCost={0:0.##}") });
            colExtCost.Visible = true;
            colExtCost.VisibleIndex = 14;
            colExtCost.Width = 129;
            // 
            // stackPanel1
            // 
            stackPanel1.AutoSize = true;
            tablePanel1.SetColumn(stackPanel1, 1);
            stackPanel1.Controls.Add(barcodeQtyScan1);
            stackPanel1.Controls.Add(btnOpenProductList);
            stackPanel1.Controls.Add(progressPanel2);
            stackPanel1.Dock = DockStyle.Fill;
            stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            stackPanel1.Location = new System.Drawing.Point(1211, 3);
            stackPanel1.Name = "stackPanel1";
            tablePanel1.SetRow(stackPanel1, 0);
            tablePanel1.SetRowSpan(stackPanel1, 2);
            stackPanel1.Size = new System.Drawing.Size(14, 600);
            stackPanel1.TabIndex = 1;
            // 
            // barcodeQtyScan1
            // 
            barcodeQtyScan1.Location = new System.Drawing.Point(3, 3);
            barcodeQtyScan1.MinimumSize = new System.Drawing.Size(186, 122);
            barcodeQtyScan1.Name = "barcodeQtyScan1";
            barcodeQtyScan1.Size = new System.Drawing.Size(186, 122);
            barcodeQtyScan1.TabIndex = 4;
            barcodeQtyScan1.Visible = false;
            // 
            // btnOpenProductList
            // 
            btnOpenProductList.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnOpenProductList.Appearance.Options.UseBackColor = true;
            btnOpenProductList.Location = new System.Drawing.Point(3, 131);
            btnOpenProductList.Name = "btnOpenProductList";
            btnOpenProductList.Size = new System.Drawing.Size(186, 31);
            btnOpenProductList.TabIndex = 0;
            btnOpenProductList.Text = "Open Vendor Product List";
            btnOpenProductList.Click += btnOpenProductList_Click;
            // 
            // progressPanel2
            // 
            progressPanel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel2.Appearance.Options.UseBackColor = true;
            progressPanel2.Description = "Loading Products";
            progressPanel2.Location = new System.Drawing.Point(4, 168);
            progressPanel2.Name = "progressPanel2";
            progressPanel2.Size = new System.Drawing.Size(183, 43);
            progressPanel2.TabIndex = 5;
            progressPanel2.Text = "progressProducts";
            progressPanel2.Visible = false;
            progressPanel2.Click += progressPanel2_Click;
            // 
            // labelControl9
            // 
            labelControl9.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            labelControl9.Appearance.Options.UseFont = true;
            tablePanel1.SetColumn(labelControl9, 0);
            labelControl9.Dock = DockStyle.Fill;
            labelControl9.Location = new System.Drawing.Point(3, 3);
            labelControl9.Name = "labelControl9";
            tablePanel1.SetRow(labelControl9, 0);
            labelControl9.Size = new System.Drawing.Size(1202, 24);
            labelControl9.TabIndex = 0;
            labelControl9.Text = "Add Products to Purchase Order";
            // 
            // tabDistribution
            // 
            tabDistribution.Controls.Add(tablePanel3);
            tabDistribution.Name = "tabDistribution";
            tabDistribution.Size = new System.Drawing.Size(1228, 606);
            tabDistribution.Text = "Product Distrubution";
            // 
            // tablePanel3
            // 
            tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 82.05F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 17.76F) });
            tablePanel3.Controls.Add(stackPanel3);
            tablePanel3.Controls.Add(labelControl6);
            tablePanel3.Controls.Add(pivotProductDistribution);
            tablePanel3.Dock = DockStyle.Fill;
            tablePanel3.Location = new System.Drawing.Point(0, 0);
            tablePanel3.Name = "tablePanel3";
            tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 27F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel3.Size = new System.Drawing.Size(1228, 606);
            tablePanel3.TabIndex = 1;
            // 
            // stackPanel3
            // 
            tablePanel3.SetColumn(stackPanel3, 1);
            stackPanel3.Controls.Add(progressPanel3);
            stackPanel3.Dock = DockStyle.Fill;
            stackPanel3.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            stackPanel3.Location = new System.Drawing.Point(1012, 30);
            stackPanel3.Name = "stackPanel3";
            tablePanel3.SetRow(stackPanel3, 1);
            stackPanel3.Size = new System.Drawing.Size(213, 573);
            stackPanel3.TabIndex = 2;
            // 
            // progressPanel3
            // 
            progressPanel3.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel3.Appearance.Options.UseBackColor = true;
            progressPanel3.Description = "Building Distribution";
            progressPanel3.Location = new System.Drawing.Point(3, 3);
            progressPanel3.Name = "progressPanel3";
            progressPanel3.Size = new System.Drawing.Size(206, 58);
            progressPanel3.TabIndex = 0;
            progressPanel3.Text = "progressPanel3";
            progressPanel3.Visible = false;
            progressPanel3.Click += progressPanel3_Click;
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            labelControl6.Appearance.Options.UseFont = true;
            tablePanel3.SetColumn(labelControl6, 0);
            labelControl6.Dock = DockStyle.Fill;
            labelControl6.Location = new System.Drawing.Point(3, 3);
            labelControl6.Name = "labelControl6";
            tablePanel3.SetRow(labelControl6, 0);
            labelControl6.Size = new System.Drawing.Size(1003, 21);
            labelControl6.TabIndex = 1;
            labelControl6.Text = "Product Distribution Details";
            // 
            // pivotProductDistribution
            // 
            tablePanel3.SetColumn(pivotProductDistribution, 0);
            pivotProductDistribution.DataSource = bsDistributionList;
            pivotProductDistribution.Dock = DockStyle.Fill;
            pivotProductDistribution.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] { fieldVendorItemNum, fieldMFGPartNum, fieldSku, fieldSkuExtended, fieldDescription, fieldSize1, fieldSize2, fieldColor, fieldDepartment, fieldCategory, fieldSubCategory, fieldCost, fieldOrderQty, fieldShipToName });
            pivotProductDistribution.Location = new System.Drawing.Point(3, 30);
            pivotProductDistribution.Name = "pivotProductDistribution";
            pivotProductDistribution.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemSpinEdit4, repositoryItemSpinEdit5, repositoryItemSpinEdit6 });
            tablePanel3.SetRow(pivotProductDistribution, 1);
            pivotProductDistribution.Size = new System.Drawing.Size(1003, 573);
            pivotProductDistribution.TabIndex = 0;
            pivotProductDistribution.CustomSummary += pivotProductDistribution_CustomSummary;
            pivotProductDistribution.EditValueChanged += pivotProductDistribution_EditValueChanged;
            // 
            // bsDistributionList
            // 
            bsDistributionList.DataSource = typeof(ViewModels.MultiStorePODistributionViewModel);
            // 
            // fieldVendorItemNum
            // 
            fieldVendorItemNum.AreaIndex = 0;
            fieldVendorItemNum.FieldName = "VendorItemNum";
            fieldVendorItemNum.Name = "fieldVendorItemNum";
            fieldVendorItemNum.Options.AllowEdit = false;
            fieldVendorItemNum.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // fieldMFGPartNum
            // 
            fieldMFGPartNum.AreaIndex = 1;
            fieldMFGPartNum.FieldName = "MFGPartNum";
            fieldMFGPartNum.Name = "fieldMFGPartNum";
            fieldMFGPartNum.Options.AllowEdit = false;
            fieldMFGPartNum.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // fieldSku
            // 
            fieldSku.AreaIndex = 2;
            fieldSku.FieldName = "Sku";
            fieldSku.Name = "fieldSku";
            fieldSku.Options.AllowEdit = false;
            fieldSku.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // fieldSkuExtended
            // 
            fieldSkuExtended.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldSkuExtended.AreaIndex = 1;
            fieldSkuExtended.FieldName = "SkuExtended";
            fieldSkuExtended.Name = "fieldSkuExtended";
            fieldSkuExtended.Options.AllowEdit = false;
            fieldSkuExtended.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // fieldDescription
            // 
            fieldDescription.AreaIndex = 3;
            fieldDescription.FieldName = "Description";
            fieldDescription.Name = "fieldDescription";
            fieldDescription.Options.AllowEdit = false;
            fieldDescription.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // fieldSize1
            // 
            fieldSize1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldSize1.AreaIndex = 2;
            fieldSize1.FieldName = "Size1";
            fieldSize1.Name = "fieldSize1";
            fieldSize1.Options.AllowEdit = false;
            fieldSize1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // fieldSize2
            // 
            fieldSize2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldSize2.AreaIndex = 3;
            fieldSize2.FieldName = "Size2";
            fieldSize2.Name = "fieldSize2";
            fieldSize2.Options.AllowEdit = false;
            fieldSize2.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // fieldColor
            // 
            fieldColor.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldColor.AreaIndex = 4;
            fieldColor.FieldName = "Color";
            fieldColor.Name = "fieldColor";
            fieldColor.Options.AllowEdit = false;
            fieldColor.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // fieldDepartment
            // 
            fieldDepartment.AreaIndex = 4;
            fieldDepartment.FieldName = "Department";
            fieldDepartment.Name = "fieldDepartment";
            fieldDepartment.Options.AllowEdit = false;
            fieldDepartment.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // fieldCategory
            // 
            fieldCategory.AreaIndex = 5;
            fieldCategory.FieldName = "Category";
            fieldCategory.Name = "fieldCategory";
            fieldCategory.Options.AllowEdit = false;
            fieldCategory.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // fieldSubCategory
            // 
            fieldSubCategory.AreaIndex = 6;
            fieldSubCategory.FieldName = "SubCategory";
            fieldSubCategory.Name = "fieldSubCategory";
            fieldSubCategory.Options.AllowEdit = false;
            fieldSubCategory.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // fieldCost
            // 
            fieldCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldCost.AreaIndex = 0;
            fieldCost.CellFormat.FormatString = "C";
            fieldCost.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            fieldCost.FieldEdit = repositoryItemSpinEdit5;
            fieldCost.FieldName = "Cost";
            fieldCost.GrandTotalCellFormat.FormatString = "C";
            fieldCost.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            fieldCost.Name = "fieldCost";
            fieldCost.TotalCellFormat.FormatString = "C";
            fieldCost.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            fieldCost.TotalValueFormat.FormatString = "C";
            fieldCost.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            fieldCost.ValueFormat.FormatString = "C";
            fieldCost.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // repositoryItemSpinEdit5
            // 
            repositoryItemSpinEdit5.AutoHeight = false;
            repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemSpinEdit5.DisplayFormat.FormatString = "C";
            repositoryItemSpinEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit5.EditFormat.FormatString = "C";
            repositoryItemSpinEdit5.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            // 
            // fieldOrderQty
            // 
            fieldOrderQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldOrderQty.AreaIndex = 1;
            fieldOrderQty.FieldEdit = repositoryItemSpinEdit6;
            fieldOrderQty.FieldName = "OrderQty";
            fieldOrderQty.Name = "fieldOrderQty";
            // 
            // repositoryItemSpinEdit6
            // 
            repositoryItemSpinEdit6.AutoHeight = false;
            repositoryItemSpinEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemSpinEdit6.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit6.Name = "repositoryItemSpinEdit6";
            // 
            // fieldShipToName
            // 
            fieldShipToName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldShipToName.AreaIndex = 0;
            fieldShipToName.Caption = "Destination Store";
            fieldShipToName.FieldName = "ShipToName";
            fieldShipToName.Name = "fieldShipToName";
            fieldShipToName.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // repositoryItemSpinEdit4
            // 
            repositoryItemSpinEdit4.AutoHeight = false;
            repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // tabReviewPOs
            // 
            tabReviewPOs.Controls.Add(gcReviewPOs);
            tabReviewPOs.Name = "tabReviewPOs";
            tabReviewPOs.Size = new System.Drawing.Size(1228, 606);
            tabReviewPOs.Text = "Review Purchase Orders";
            // 
            // tabPageCommitPO
            // 
            tabPageCommitPO.Controls.Add(gcLogOutput);
            tabPageCommitPO.Controls.Add(progressPanel1);
            tabPageCommitPO.Name = "tabPageCommitPO";
            tabPageCommitPO.Size = new System.Drawing.Size(1228, 606);
            tabPageCommitPO.Text = "Commit Purchase Orders";
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.Location = new System.Drawing.Point(11, 3);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.Size = new System.Drawing.Size(658, 52);
            progressPanel1.TabIndex = 0;
            progressPanel1.Text = "progressPanel1";
            // 
            // bsWarehouses
            // 
            bsWarehouses.DataSource = typeof(ViewModels.StoreAllotmentViewModel);
            // 
            // btnNext
            // 
            btnNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNext.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnNext.Appearance.Options.UseBackColor = true;
            btnNext.Location = new System.Drawing.Point(116, 5);
            btnNext.Name = "btnNext";
            btnNext.Size = new System.Drawing.Size(109, 33);
            btnNext.TabIndex = 1;
            btnNext.Text = "Next";
            btnNext.Click += btnNext_Click;
            // 
            // bgwLoadData
            // 
            bgwLoadData.DoWork += bgwLoadData_DoWork;
            bgwLoadData.RunWorkerCompleted += bgwLoadData_RunWorkerCompleted;
            // 
            // bgwLoadVendorProducts
            // 
            bgwLoadVendorProducts.DoWork += bgwLoadVendorProducts_DoWork;
            bgwLoadVendorProducts.RunWorkerCompleted += bgwLoadVendorProducts_RunWorkerCompleted;
            // 
            // bsProductDistribution
            // 
            bsProductDistribution.DataSource = typeof(ViewModels.MultiStorePODistributionViewModel);
            // 
            // bgwBuildDistribution
            // 
            bgwBuildDistribution.DoWork += bgwBuildDistribution_DoWork;
            bgwBuildDistribution.RunWorkerCompleted += bgwBuildDistribution_RunWorkerCompleted;
            // 
            // bgwBuildPurchaseOrders
            // 
            bgwBuildPurchaseOrders.DoWork += bgwBuildPurchaseOrders_DoWork;
            bgwBuildPurchaseOrders.RunWorkerCompleted += bgwBuildPurchaseOrders_RunWorkerCompleted;
            // 
            // bgwCommitPOs
            // 
            bgwCommitPOs.WorkerReportsProgress = true;
            bgwCommitPOs.DoWork += bgwCommitPOs_DoWork;
            bgwCommitPOs.ProgressChanged += bgwCommitPOs_ProgressChanged;
            bgwCommitPOs.RunWorkerCompleted += bgwCommitPOs_RunWorkerCompleted;
            // 
            // btnBack
            // 
            btnBack.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            btnBack.Appearance.Options.UseBackColor = true;
            btnBack.Location = new System.Drawing.Point(7, 5);
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(103, 33);
            btnBack.TabIndex = 2;
            btnBack.Text = "Back";
            btnBack.Visible = false;
            btnBack.Click += btnBack_Click;
            // 
            // stackPanel4
            // 
            stackPanel4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            stackPanel4.Controls.Add(btnFinished);
            stackPanel4.Controls.Add(btnNext);
            stackPanel4.Controls.Add(btnBack);
            stackPanel4.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            stackPanel4.Location = new System.Drawing.Point(882, 609);
            stackPanel4.Name = "stackPanel4";
            stackPanel4.Size = new System.Drawing.Size(343, 43);
            stackPanel4.TabIndex = 3;
            // 
            // btnFinished
            // 
            btnFinished.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnFinished.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnFinished.Appearance.Options.UseBackColor = true;
            btnFinished.Location = new System.Drawing.Point(231, 5);
            btnFinished.Name = "btnFinished";
            btnFinished.Size = new System.Drawing.Size(109, 33);
            btnFinished.TabIndex = 3;
            btnFinished.Text = "Finished";
            btnFinished.Visible = false;
            btnFinished.Click += btnFinished_Click;
            // 
            // timerLog
            // 
            timerLog.Tick += timerLog_Tick;
            // 
            // MultiStorePOWizard
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1230, 654);
            Controls.Add(stackPanel4);
            Controls.Add(tabControl);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("MultiStorePOWizard.IconOptions.Icon");
            Name = "MultiStorePOWizard";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Multi-Store PO Wizard";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += MultiStorePOWizard_Load;
            ((System.ComponentModel.ISupportInitialize)gvExceptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcLogOutput).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsLogWriteout).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvLogOutput).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvPODetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcReviewPOs).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsPOList).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvTransfersPendingReceiving).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvPendingTransferDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvReviewPOs).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit3.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            tabSelectStores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tablePanel2).EndInit();
            tablePanel2.ResumeLayout(false);
            tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)stackPanel2).EndInit();
            stackPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lookupOrderStatuses.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsOrderStatuses).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateCancelAfter.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateCancelAfter.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateShipBy.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateShipBy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateOrderDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateOrderDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcStores).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsStores).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvStores).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).EndInit();
            tabSelectProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcSelectedProducts).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsVendorProducts).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvSelectedProducts).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).EndInit();
            stackPanel1.ResumeLayout(false);
            tabDistribution.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tablePanel3).EndInit();
            tablePanel3.ResumeLayout(false);
            tablePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)stackPanel3).EndInit();
            stackPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pivotProductDistribution).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsDistributionList).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit5).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit6).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit4).EndInit();
            tabReviewPOs.ResumeLayout(false);
            tabPageCommitPO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bsWarehouses).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsProductDistribution).EndInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel4).EndInit();
            stackPanel4.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}

#pragma warning restore 1591
