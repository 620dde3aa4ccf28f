namespace HeadOffice2_5
{
    partial class ViewOnlyPurchaseOrder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraGrid.GridControl gcPurchaseOrderDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtVendor;
        private DevExpress.XtraEditors.TextEdit txtPONumber;
        private DevExpress.XtraEditors.TextEdit txtOrderingWorkstation;
        private DevExpress.XtraEditors.TextEdit txtLocationName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblInvGroupName;
        private DevExpress.XtraEditors.GroupControl groupShipTo;
        private DevExpress.Utils.Layout.StackPanel stackPanelRight;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.GroupControl groupNotes;
        private DevExpress.XtraEditors.GroupControl groupInternalNotes;
        private DevExpress.XtraEditors.MemoEdit txtInternalNotes;
        private DevExpress.XtraEditors.GroupControl groupPOMessage;
        private DevExpress.XtraEditors.MemoEdit txtPOMessage;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraEditors.TextEdit txtFreight;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.BindingSource bsPurchaseOrderDetails;
        private DevExpress.XtraEditors.TextEdit dateCreateDate;
        private DevExpress.XtraEditors.TextEdit dateOrderDate;
        private DevExpress.XtraEditors.TextEdit dateShipByDate;
        private DevExpress.XtraEditors.TextEdit dateCancelAfter;
        private DevExpress.XtraEditors.TextEdit dateShippedOn;
        private DevExpress.XtraEditors.TextEdit txtCancelledOn;
        private DevExpress.XtraEditors.TextEdit txtOrderStatus;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtOrderCount;
        private DevExpress.XtraEditors.GroupControl groupBillTo;
        private DevExpress.XtraEditors.LabelControl lblBillToLocationName;
        private DevExpress.XtraEditors.LabelControl lblBillToAddress;
        private DevExpress.XtraEditors.LabelControl lblBillToCityStateZip;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colProductDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityRemaining;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private System.ComponentModel.BackgroundWorker bgwLoadData;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.SimpleButton btnViewComments;
        private DevExpress.XtraEditors.TextEdit txtReferenceNumber;
        private DevExpress.XtraEditors.TextEdit txtSeasonCode;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.TextEdit txtOrderItemsCost;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl lblShipToName;
        private DevExpress.XtraEditors.LabelControl lblShipToAddress;
        private DevExpress.XtraEditors.LabelControl lblShipToCityStateZip;
        private DevExpress.XtraGrid.Columns.GridColumn colExtFreightPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colExtUnitCostPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colExtDiscountPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCostPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colInclusiveUnitCostExtPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colInclusiveUnitCostPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitCostPrint;
        private DevExpress.XtraEditors.TextEdit txtTerms;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraGrid.Columns.GridColumn colMfgPartNum;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes1;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes2;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalOrderQty_Pallet;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReceived_Pallet;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityRemaining_Pallet;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewOnlyPurchaseOrder));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderCount = new DevExpress.XtraEditors.TextEdit();
            this.stackPanelRight = new DevExpress.Utils.Layout.StackPanel();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewComments = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.groupNotes = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.groupPOMessage = new DevExpress.XtraEditors.GroupControl();
            this.txtPOMessage = new DevExpress.XtraEditors.MemoEdit();
            this.groupInternalNotes = new DevExpress.XtraEditors.GroupControl();
            this.txtInternalNotes = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.txtTerms = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderItemsCost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtDiscount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtCancelledOn = new DevExpress.XtraEditors.TextEdit();
            this.groupShipTo = new DevExpress.XtraEditors.GroupControl();
            this.lblShipToName = new DevExpress.XtraEditors.LabelControl();
            this.lblShipToAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblShipToCityStateZip = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderStatus = new DevExpress.XtraEditors.TextEdit();
            this.txtReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtFreight = new DevExpress.XtraEditors.TextEdit();
            this.txtSeasonCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dateCreateDate = new DevExpress.XtraEditors.TextEdit();
            this.dateOrderDate = new DevExpress.XtraEditors.TextEdit();
            this.groupBillTo = new DevExpress.XtraEditors.GroupControl();
            this.lblBillToLocationName = new DevExpress.XtraEditors.LabelControl();
            this.lblBillToAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblBillToCityStateZip = new DevExpress.XtraEditors.LabelControl();
            this.dateShipByDate = new DevExpress.XtraEditors.TextEdit();
            this.lblInvGroupName = new DevExpress.XtraEditors.LabelControl();
            this.dateCancelAfter = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocationName = new DevExpress.XtraEditors.TextEdit();
            this.dateShippedOn = new DevExpress.XtraEditors.TextEdit();
            this.txtOrderingWorkstation = new DevExpress.XtraEditors.TextEdit();
            this.txtVendor = new DevExpress.XtraEditors.TextEdit();
            this.txtPONumber = new DevExpress.XtraEditors.TextEdit();
            this.gcPurchaseOrderDetails = new DevExpress.XtraGrid.GridControl();
            this.bsPurchaseOrderDetails = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityRemaining = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageCostPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitCostPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtUnitCostPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtFreightPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtDiscountPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInclusiveUnitCostPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInclusiveUnitCostExtPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMfgPartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalOrderQty_Pallet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityReceived_Pallet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityRemaining_Pallet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwLoadData = new System.ComponentModel.BackgroundWorker();

            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanelRight)).BeginInit();
            this.stackPanelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupNotes)).BeginInit();
            this.groupNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupPOMessage)).BeginInit();
            this.groupPOMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInternalNotes)).BeginInit();
            this.groupInternalNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderItemsCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCancelledOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupShipTo)).BeginInit();
            this.groupShipTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeasonCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBillTo)).BeginInit();
            this.groupBillTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateShipByDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCancelAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateShippedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderingWorkstation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPONumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPurchaseOrderDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPurchaseOrderDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 54.49F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40.41F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 15.1F)});
            this.tablePanel1.Controls.Add(this.flowLayoutPanel2);
            this.tablePanel1.Controls.Add(this.stackPanelRight);
            this.tablePanel1.Controls.Add(this.groupNotes);
            this.tablePanel1.Controls.Add(this.groupControl);
            this.tablePanel1.Controls.Add(this.gcPurchaseOrderDetails);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 417F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 35F)});
            this.tablePanel1.Size = new System.Drawing.Size(1288, 711);
            this.tablePanel1.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tablePanel1.SetColumn(this.flowLayoutPanel2, 0);
            this.tablePanel1.SetColumnSpan(this.flowLayoutPanel2, 3);
            this.flowLayoutPanel2.Controls.Add(this.labelControl12);
            this.flowLayoutPanel2.Controls.Add(this.txtOrderCount);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 675);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.tablePanel1.SetRow(this.flowLayoutPanel2, 2);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1282, 32);
            this.flowLayoutPanel2.TabIndex = 5;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl12.Location = new System.Drawing.Point(3, 4);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(92, 17);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Items on Order:";
            // 
            // txtOrderCount
            // 
            this.txtOrderCount.Location = new System.Drawing.Point(101, 4);
            this.txtOrderCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOrderCount.Name = "txtOrderCount";
            this.txtOrderCount.Properties.ReadOnly = true;
            this.txtOrderCount.Properties.UseReadOnlyAppearance = false;
            this.txtOrderCount.Size = new System.Drawing.Size(92, 24);
            this.txtOrderCount.TabIndex = 3;
            // 
            // stackPanelRight
            // 
            this.stackPanelRight.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanelRight, 2);
            this.stackPanelRight.Controls.Add(this.btnPrint);
            this.stackPanelRight.Controls.Add(this.btnViewComments);
            this.stackPanelRight.Controls.Add(this.btnClose);
            this.stackPanelRight.Controls.Add(this.progressPanel1);
            this.stackPanelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanelRight.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanelRight.Location = new System.Drawing.Point(1108, 4);
            this.stackPanelRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.stackPanelRight.Name = "stackPanelRight";
            this.tablePanel1.SetRow(this.stackPanelRight, 0);
            this.tablePanel1.SetRowSpan(this.stackPanelRight, 2);
            this.stackPanelRight.Size = new System.Drawing.Size(177, 663);
            this.stackPanelRight.TabIndex = 3;
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnPrint.Appearance.Options.UseBackColor = true;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Location = new System.Drawing.Point(8, 4);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(160, 27);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "Print Purchase Order";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnViewComments
            // 
            this.btnViewComments.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnViewComments.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnViewComments.Appearance.Options.UseBackColor = true;
            this.btnViewComments.Appearance.Options.UseFont = true;
            this.btnViewComments.Location = new System.Drawing.Point(8, 39);
            this.btnViewComments.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnViewComments.Name = "btnViewComments";
            this.btnViewComments.Size = new System.Drawing.Size(160, 27);
            this.btnViewComments.TabIndex = 3;
            this.btnViewComments.Text = "View Comments";
            this.btnViewComments.Click += new System.EventHandler(this.btnViewComments_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(8, 74);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(160, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Please Wait";
            this.progressPanel1.Description = "Fetching PO Details";
            this.progressPanel1.Location = new System.Drawing.Point(3, 108);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(171, 51);
            this.progressPanel1.TabIndex = 2;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // groupNotes
            // 
            this.tablePanel1.SetColumn(this.groupNotes, 1);
            this.groupNotes.Controls.Add(this.tablePanel2);
            this.groupNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupNotes.Location = new System.Drawing.Point(637, 4);
            this.groupNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupNotes.Name = "groupNotes";
            this.tablePanel1.SetRow(this.groupNotes, 0);
            this.groupNotes.Size = new System.Drawing.Size(465, 410);
            this.groupNotes.TabIndex = 2;
            this.groupNotes.Text = "Notes Section";
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel2.Controls.Add(this.groupPOMessage);
            this.tablePanel2.Controls.Add(this.groupInternalNotes);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(2, 25);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel2.Size = new System.Drawing.Size(461, 383);
            this.tablePanel2.TabIndex = 2;
            // 
            // groupPOMessage
            // 
            this.tablePanel2.SetColumn(this.groupPOMessage, 0);
            this.groupPOMessage.Controls.Add(this.txtPOMessage);
            this.groupPOMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPOMessage.Location = new System.Drawing.Point(3, 4);
            this.groupPOMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPOMessage.Name = "groupPOMessage";
            this.tablePanel2.SetRow(this.groupPOMessage, 0);
            this.groupPOMessage.Size = new System.Drawing.Size(455, 184);
            this.groupPOMessage.TabIndex = 0;
            this.groupPOMessage.Text = "Purchase Order Message";
            // 
            // txtPOMessage
            // 
            this.txtPOMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPOMessage.Location = new System.Drawing.Point(2, 25);
            this.txtPOMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPOMessage.Name = "txtPOMessage";
            this.txtPOMessage.Properties.ReadOnly = true;
            this.txtPOMessage.Properties.UseReadOnlyAppearance = false;
            this.txtPOMessage.Size = new System.Drawing.Size(451, 157);
            this.txtPOMessage.TabIndex = 0;
            // 
            // groupInternalNotes
            // 
            this.tablePanel2.SetColumn(this.groupInternalNotes, 0);
            this.groupInternalNotes.Controls.Add(this.txtInternalNotes);
            this.groupInternalNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInternalNotes.Location = new System.Drawing.Point(3, 196);
            this.groupInternalNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupInternalNotes.Name = "groupInternalNotes";
            this.tablePanel2.SetRow(this.groupInternalNotes, 1);
            this.groupInternalNotes.Size = new System.Drawing.Size(455, 183);
            this.groupInternalNotes.TabIndex = 1;
            this.groupInternalNotes.Text = "Internal Notes";
            // 
            // txtInternalNotes
            // 
            this.txtInternalNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInternalNotes.Location = new System.Drawing.Point(2, 25);
            this.txtInternalNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInternalNotes.Name = "txtInternalNotes";
            this.txtInternalNotes.Properties.ReadOnly = true;
            this.txtInternalNotes.Properties.UseReadOnlyAppearance = false;
            this.txtInternalNotes.Size = new System.Drawing.Size(451, 156);
            this.txtInternalNotes.TabIndex = 0;
            // 
            // groupControl
            // 
            this.tablePanel1.SetColumn(this.groupControl, 0);
            this.groupControl.Controls.Add(this.txtTerms);
            this.groupControl.Controls.Add(this.labelControl13);
            this.groupControl.Controls.Add(this.txtOrderItemsCost);
            this.groupControl.Controls.Add(this.labelControl18);
            this.groupControl.Controls.Add(this.txtDiscount);
            this.groupControl.Controls.Add(this.labelControl17);
            this.groupControl.Controls.Add(this.txtCancelledOn);
            this.groupControl.Controls.Add(this.groupShipTo);
            this.groupControl.Controls.Add(this.txtOrderStatus);
            this.groupControl.Controls.Add(this.txtReferenceNumber);
            this.groupControl.Controls.Add(this.txtTotal);
            this.groupControl.Controls.Add(this.labelControl16);
            this.groupControl.Controls.Add(this.txtFreight);
            this.groupControl.Controls.Add(this.txtSeasonCode);
            this.groupControl.Controls.Add(this.labelControl11);
            this.groupControl.Controls.Add(this.dateCreateDate);
            this.groupControl.Controls.Add(this.dateOrderDate);
            this.groupControl.Controls.Add(this.groupBillTo);
            this.groupControl.Controls.Add(this.dateShipByDate);
            this.groupControl.Controls.Add(this.lblInvGroupName);
            this.groupControl.Controls.Add(this.dateCancelAfter);
            this.groupControl.Controls.Add(this.labelControl2);
            this.groupControl.Controls.Add(this.labelControl10);
            this.groupControl.Controls.Add(this.labelControl15);
            this.groupControl.Controls.Add(this.labelControl8);
            this.groupControl.Controls.Add(this.labelControl6);
            this.groupControl.Controls.Add(this.labelControl3);
            this.groupControl.Controls.Add(this.labelControl1);
            this.groupControl.Controls.Add(this.labelControl4);
            this.groupControl.Controls.Add(this.labelControl5);
            this.groupControl.Controls.Add(this.labelControl7);
            this.groupControl.Controls.Add(this.labelControl9);
            this.groupControl.Controls.Add(this.txtLocationName);
            this.groupControl.Controls.Add(this.dateShippedOn);
            this.groupControl.Controls.Add(this.txtOrderingWorkstation);
            this.groupControl.Controls.Add(this.txtVendor);
            this.groupControl.Controls.Add(this.txtPONumber);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl.Location = new System.Drawing.Point(3, 4);
            this.groupControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl.Name = "groupControl";
            this.tablePanel1.SetRow(this.groupControl, 0);
            this.groupControl.Size = new System.Drawing.Size(628, 410);
            this.groupControl.TabIndex = 1;
            this.groupControl.Text = "Purchase Order Information";
            // 
            // txtTerms
            // 
            this.txtTerms.Location = new System.Drawing.Point(118, 263);
            this.txtTerms.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTerms.Name = "txtTerms";
            this.txtTerms.Properties.DisplayFormat.FormatString = "d";
            this.txtTerms.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtTerms.Properties.EditFormat.FormatString = "d";
            this.txtTerms.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtTerms.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.txtTerms.Properties.MaskSettings.Set("mask", "d");
            this.txtTerms.Properties.ReadOnly = true;
            this.txtTerms.Properties.UseReadOnlyAppearance = false;
            this.txtTerms.Size = new System.Drawing.Size(185, 24);
            this.txtTerms.TabIndex = 45;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(73, 266);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(39, 17);
            this.labelControl13.TabIndex = 44;
            this.labelControl13.Text = "Terms:";
            // 
            // txtOrderItemsCost
            // 
            this.txtOrderItemsCost.Location = new System.Drawing.Point(405, 143);
            this.txtOrderItemsCost.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOrderItemsCost.Name = "txtOrderItemsCost";
            this.txtOrderItemsCost.Properties.ReadOnly = true;
            this.txtOrderItemsCost.Properties.UseReadOnlyAppearance = false;
            this.txtOrderItemsCost.Size = new System.Drawing.Size(215, 24);
            this.txtOrderItemsCost.TabIndex = 43;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(330, 145);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(68, 17);
            this.labelControl18.TabIndex = 42;
            this.labelControl18.Text = "Order Cost:";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(405, 171);
            this.txtDiscount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Properties.ReadOnly = true;
            this.txtDiscount.Properties.UseReadOnlyAppearance = false;
            this.txtDiscount.Size = new System.Drawing.Size(215, 24);
            this.txtDiscount.TabIndex = 41;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(344, 174);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(53, 17);
            this.labelControl17.TabIndex = 40;
            this.labelControl17.Text = "Discount:";
            //
            // txtCancelledOn
            //
            this.txtCancelledOn.Location = new System.Drawing.Point(192, 231);
            this.txtCancelledOn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCancelledOn.Name = "txtCancelledOn";
            this.txtCancelledOn.Properties.ReadOnly = true;
            this.txtCancelledOn.Properties.UseReadOnlyAppearance = false;
            this.txtCancelledOn.Size = new System.Drawing.Size(111, 24);
            this.txtCancelledOn.TabIndex = 17;
            // 
            // groupShipTo
            // 
            this.groupShipTo.Controls.Add(this.lblShipToName);
            this.groupShipTo.Controls.Add(this.lblShipToAddress);
            this.groupShipTo.Controls.Add(this.lblShipToCityStateZip);
            this.groupShipTo.Location = new System.Drawing.Point(323, 295);
            this.groupShipTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupShipTo.Name = "groupShipTo";
            this.groupShipTo.Size = new System.Drawing.Size(299, 109);
            this.groupShipTo.TabIndex = 24;
            this.groupShipTo.Text = "Ship To";
            //
            // lblShipToName
            //
            this.lblShipToName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblShipToName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblShipToName.Location = new System.Drawing.Point(9, 30);
            this.lblShipToName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblShipToName.Name = "lblShipToName";
            this.lblShipToName.Size = new System.Drawing.Size(285, 17);
            this.lblShipToName.TabIndex = 4;
            this.lblShipToName.Text = "--";
            //
            // lblShipToAddress
            //
            this.lblShipToAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblShipToAddress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblShipToAddress.Location = new System.Drawing.Point(9, 55);
            this.lblShipToAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblShipToAddress.Name = "lblShipToAddress";
            this.lblShipToAddress.Size = new System.Drawing.Size(285, 17);
            this.lblShipToAddress.TabIndex = 2;
            this.lblShipToAddress.Text = "--";
            //
            // lblShipToCityStateZip
            //
            this.lblShipToCityStateZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblShipToCityStateZip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblShipToCityStateZip.Location = new System.Drawing.Point(9, 80);
            this.lblShipToCityStateZip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblShipToCityStateZip.Name = "lblShipToCityStateZip";
            this.lblShipToCityStateZip.Size = new System.Drawing.Size(285, 17);
            this.lblShipToCityStateZip.TabIndex = 3;
            this.lblShipToCityStateZip.Text = "--";
            // 
            // txtOrderStatus
            // 
            this.txtOrderStatus.Location = new System.Drawing.Point(119, 231);
            this.txtOrderStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOrderStatus.Name = "txtOrderStatus";
            this.txtOrderStatus.Properties.ReadOnly = true;
            this.txtOrderStatus.Properties.UseReadOnlyAppearance = false;
            this.txtOrderStatus.Size = new System.Drawing.Size(68, 24);
            this.txtOrderStatus.TabIndex = 16;
            // 
            // txtReferenceNumber
            // 
            this.txtReferenceNumber.Location = new System.Drawing.Point(119, 143);
            this.txtReferenceNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReferenceNumber.Name = "txtReferenceNumber";
            this.txtReferenceNumber.Properties.DisplayFormat.FormatString = "d";
            this.txtReferenceNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReferenceNumber.Properties.EditFormat.FormatString = "d";
            this.txtReferenceNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReferenceNumber.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.txtReferenceNumber.Properties.MaskSettings.Set("mask", "d");
            this.txtReferenceNumber.Properties.ReadOnly = true;
            this.txtReferenceNumber.Properties.UseReadOnlyAppearance = false;
            this.txtReferenceNumber.Size = new System.Drawing.Size(185, 24);
            this.txtReferenceNumber.TabIndex = 39;
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(405, 231);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.ReadOnly = true;
            this.txtTotal.Properties.UseReadOnlyAppearance = false;
            this.txtTotal.Size = new System.Drawing.Size(215, 24);
            this.txtTotal.TabIndex = 32;
            this.txtTotal.EditValueChanged += new System.EventHandler(this.txtOrderTotal_EditValueChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(37, 146);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(73, 17);
            this.labelControl16.TabIndex = 37;
            this.labelControl16.Text = "Reference #:";
            // 
            // txtFreight
            // 
            this.txtFreight.Location = new System.Drawing.Point(405, 200);
            this.txtFreight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFreight.Name = "txtFreight";
            this.txtFreight.Properties.ReadOnly = true;
            this.txtFreight.Properties.UseReadOnlyAppearance = false;
            this.txtFreight.Size = new System.Drawing.Size(215, 24);
            this.txtFreight.TabIndex = 31;
            // 
            // txtSeasonCode
            // 
            this.txtSeasonCode.Location = new System.Drawing.Point(119, 171);
            this.txtSeasonCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSeasonCode.Name = "txtSeasonCode";
            this.txtSeasonCode.Properties.DisplayFormat.FormatString = "d";
            this.txtSeasonCode.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSeasonCode.Properties.EditFormat.FormatString = "d";
            this.txtSeasonCode.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSeasonCode.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.txtSeasonCode.Properties.MaskSettings.Set("mask", "d");
            this.txtSeasonCode.Properties.ReadOnly = true;
            this.txtSeasonCode.Properties.UseReadOnlyAppearance = false;
            this.txtSeasonCode.Size = new System.Drawing.Size(185, 24);
            this.txtSeasonCode.TabIndex = 38;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(366, 231);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(32, 17);
            this.labelControl11.TabIndex = 33;
            this.labelControl11.Text = "Total:";
            // 
            // dateCreateDate
            // 
            this.dateCreateDate.Location = new System.Drawing.Point(119, 200);
            this.dateCreateDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateCreateDate.Name = "dateCreateDate";
            this.dateCreateDate.Properties.DisplayFormat.FormatString = "d";
            this.dateCreateDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateCreateDate.Properties.EditFormat.FormatString = "d";
            this.dateCreateDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateCreateDate.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dateCreateDate.Properties.MaskSettings.Set("mask", "d");
            this.dateCreateDate.Properties.ReadOnly = true;
            this.dateCreateDate.Properties.UseReadOnlyAppearance = false;
            this.dateCreateDate.Size = new System.Drawing.Size(185, 24);
            this.dateCreateDate.TabIndex = 25;
            this.dateCreateDate.EditValueChanged += new System.EventHandler(this.dateCreateDate_EditValueChanged);
            // 
            // dateOrderDate
            // 
            this.dateOrderDate.Location = new System.Drawing.Point(408, 29);
            this.dateOrderDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateOrderDate.Name = "dateOrderDate";
            this.dateOrderDate.Properties.DisplayFormat.FormatString = "d";
            this.dateOrderDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateOrderDate.Properties.EditFormat.FormatString = "d";
            this.dateOrderDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateOrderDate.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dateOrderDate.Properties.MaskSettings.Set("mask", "d");
            this.dateOrderDate.Properties.ReadOnly = true;
            this.dateOrderDate.Properties.UseReadOnlyAppearance = false;
            this.dateOrderDate.Size = new System.Drawing.Size(215, 24);
            this.dateOrderDate.TabIndex = 26;
            //
            // groupBillTo
            //
            this.groupBillTo.Controls.Add(this.lblBillToLocationName);
            this.groupBillTo.Controls.Add(this.lblBillToAddress);
            this.groupBillTo.Controls.Add(this.lblBillToCityStateZip);
            this.groupBillTo.Location = new System.Drawing.Point(5, 295);
            this.groupBillTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBillTo.Name = "groupBillTo";
            this.groupBillTo.Size = new System.Drawing.Size(299, 110);
            this.groupBillTo.TabIndex = 35;
            this.groupBillTo.Text = "Bill To";
            //
            // lblBillToLocationName
            //
            this.lblBillToLocationName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBillToLocationName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblBillToLocationName.Location = new System.Drawing.Point(5, 30);
            this.lblBillToLocationName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBillToLocationName.Name = "lblBillToLocationName";
            this.lblBillToLocationName.Size = new System.Drawing.Size(269, 18);
            this.lblBillToLocationName.TabIndex = 0;
            this.lblBillToLocationName.Text = "--";
            //
            // lblBillToAddress
            //
            this.lblBillToAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBillToAddress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblBillToAddress.Location = new System.Drawing.Point(3, 56);
            this.lblBillToAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBillToAddress.Name = "lblBillToAddress";
            this.lblBillToAddress.Size = new System.Drawing.Size(271, 17);
            this.lblBillToAddress.TabIndex = 1;
            this.lblBillToAddress.Text = "--";
            //
            // lblBillToCityStateZip
            //
            this.lblBillToCityStateZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBillToCityStateZip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblBillToCityStateZip.Location = new System.Drawing.Point(3, 81);
            this.lblBillToCityStateZip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBillToCityStateZip.Name = "lblBillToCityStateZip";
            this.lblBillToCityStateZip.Size = new System.Drawing.Size(271, 17);
            this.lblBillToCityStateZip.TabIndex = 2;
            this.lblBillToCityStateZip.Text = "--";
            // 
            // dateShipByDate
            // 
            this.dateShipByDate.Location = new System.Drawing.Point(407, 59);
            this.dateShipByDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateShipByDate.Name = "dateShipByDate";
            this.dateShipByDate.Properties.DisplayFormat.FormatString = "d";
            this.dateShipByDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateShipByDate.Properties.EditFormat.FormatString = "d";
            this.dateShipByDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateShipByDate.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dateShipByDate.Properties.MaskSettings.Set("mask", "d");
            this.dateShipByDate.Properties.ReadOnly = true;
            this.dateShipByDate.Properties.UseReadOnlyAppearance = false;
            this.dateShipByDate.Size = new System.Drawing.Size(215, 24);
            this.dateShipByDate.TabIndex = 27;
            // 
            // lblInvGroupName
            // 
            this.lblInvGroupName.Location = new System.Drawing.Point(22, 31);
            this.lblInvGroupName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblInvGroupName.Name = "lblInvGroupName";
            this.lblInvGroupName.Size = new System.Drawing.Size(88, 17);
            this.lblInvGroupName.TabIndex = 0;
            this.lblInvGroupName.Text = "Location Name";
            this.lblInvGroupName.Click += new System.EventHandler(this.lblInvGroupName_Click);
            // 
            // dateCancelAfter
            // 
            this.dateCancelAfter.Location = new System.Drawing.Point(407, 88);
            this.dateCancelAfter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateCancelAfter.Name = "dateCancelAfter";
            this.dateCancelAfter.Properties.DisplayFormat.FormatString = "d";
            this.dateCancelAfter.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateCancelAfter.Properties.EditFormat.FormatString = "d";
            this.dateCancelAfter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateCancelAfter.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dateCancelAfter.Properties.MaskSettings.Set("mask", "d");
            this.dateCancelAfter.Properties.ReadOnly = true;
            this.dateCancelAfter.Properties.UseReadOnlyAppearance = false;
            this.dateCancelAfter.Size = new System.Drawing.Size(215, 24);
            this.dateCancelAfter.TabIndex = 28;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(40, 61);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 17);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Workstation";
            this.labelControl2.Click += new System.EventHandler(this.labelControl2_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(355, 203);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(43, 17);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Freight:";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(30, 174);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(80, 17);
            this.labelControl15.TabIndex = 36;
            this.labelControl15.Text = "Season Code:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(40, 203);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 17);
            this.labelControl8.TabIndex = 20;
            this.labelControl8.Text = "Created On:";
            this.labelControl8.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(327, 88);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 17);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "Cancel After:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 90);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(106, 17);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Purchase Order #:";
            this.labelControl3.Click += new System.EventHandler(this.labelControl3_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(324, 59);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 17);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Ship By Date:";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(64, 119);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 17);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Vendor:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(332, 31);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(69, 17);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Order Date:";
            this.labelControl5.Click += new System.EventHandler(this.labelControl5_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(34, 235);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(77, 17);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "Order Status:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(325, 120);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(72, 17);
            this.labelControl9.TabIndex = 29;
            this.labelControl9.Text = "Shipped On:";
            // 
            // txtLocationName
            // 
            this.txtLocationName.Location = new System.Drawing.Point(119, 29);
            this.txtLocationName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtLocationName.Name = "txtLocationName";
            this.txtLocationName.Properties.ReadOnly = true;
            this.txtLocationName.Properties.UseReadOnlyAppearance = false;
            this.txtLocationName.Size = new System.Drawing.Size(185, 24);
            this.txtLocationName.TabIndex = 8;
            this.txtLocationName.EditValueChanged += new System.EventHandler(this.txtLocationName_EditValueChanged);
            // 
            // dateShippedOn
            // 
            this.dateShippedOn.Location = new System.Drawing.Point(406, 116);
            this.dateShippedOn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateShippedOn.Name = "dateShippedOn";
            this.dateShippedOn.Properties.DisplayFormat.FormatString = "d";
            this.dateShippedOn.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateShippedOn.Properties.EditFormat.FormatString = "d";
            this.dateShippedOn.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateShippedOn.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dateShippedOn.Properties.MaskSettings.Set("mask", "d");
            this.dateShippedOn.Properties.ReadOnly = true;
            this.dateShippedOn.Properties.UseReadOnlyAppearance = false;
            this.dateShippedOn.Size = new System.Drawing.Size(213, 24);
            this.dateShippedOn.TabIndex = 30;
            // 
            // txtOrderingWorkstation
            // 
            this.txtOrderingWorkstation.Location = new System.Drawing.Point(119, 59);
            this.txtOrderingWorkstation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOrderingWorkstation.Name = "txtOrderingWorkstation";
            this.txtOrderingWorkstation.Properties.ReadOnly = true;
            this.txtOrderingWorkstation.Properties.UseReadOnlyAppearance = false;
            this.txtOrderingWorkstation.Size = new System.Drawing.Size(185, 24);
            this.txtOrderingWorkstation.TabIndex = 9;
            this.txtOrderingWorkstation.EditValueChanged += new System.EventHandler(this.txtOrderingWorkstation_EditValueChanged);
            // 
            // txtVendor
            // 
            this.txtVendor.Location = new System.Drawing.Point(119, 116);
            this.txtVendor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.Properties.ReadOnly = true;
            this.txtVendor.Properties.UseReadOnlyAppearance = false;
            this.txtVendor.Size = new System.Drawing.Size(185, 24);
            this.txtVendor.TabIndex = 11;
            // 
            // txtPONumber
            // 
            this.txtPONumber.Location = new System.Drawing.Point(119, 88);
            this.txtPONumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPONumber.Name = "txtPONumber";
            this.txtPONumber.Properties.ReadOnly = true;
            this.txtPONumber.Properties.UseReadOnlyAppearance = false;
            this.txtPONumber.Size = new System.Drawing.Size(185, 24);
            this.txtPONumber.TabIndex = 10;
            this.txtPONumber.EditValueChanged += new System.EventHandler(this.txtPONumber_EditValueChanged);
            // 
            // gcPurchaseOrderDetails
            // 
            this.tablePanel1.SetColumn(this.gcPurchaseOrderDetails, 0);
            this.tablePanel1.SetColumnSpan(this.gcPurchaseOrderDetails, 2);
            this.gcPurchaseOrderDetails.DataSource = this.bsPurchaseOrderDetails;
            this.gcPurchaseOrderDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPurchaseOrderDetails.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcPurchaseOrderDetails.Location = new System.Drawing.Point(3, 422);
            this.gcPurchaseOrderDetails.MainView = this.gridView1;
            this.gcPurchaseOrderDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcPurchaseOrderDetails.Name = "gcPurchaseOrderDetails";
            this.tablePanel1.SetRow(this.gcPurchaseOrderDetails, 1);
            this.gcPurchaseOrderDetails.Size = new System.Drawing.Size(1099, 245);
            this.gcPurchaseOrderDetails.TabIndex = 0;
            this.gcPurchaseOrderDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            //
            // bsPurchaseOrderDetails
            //
            this.bsPurchaseOrderDetails.DataSource = typeof(HeadOffice2_5.ViewModels.PurchaseOrderDetailViewModel);
            //
            // gridView1
            //
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colProductDescription,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colQuantityReceived,
            this.colQuantityRemaining,
            this.colOrderQuantity,
            this.colVendorItemNum,
            this.colAverageCostPrint,
            this.colUnitCostPrint,
            this.colExtUnitCostPrint,
            this.colExtFreightPrint,
            this.colExtDiscountPrint,
            this.colInclusiveUnitCostPrint,
            this.colInclusiveUnitCostExtPrint,
            this.colMfgPartNum,
            this.colNotes1,
            this.colNotes2,
            this.colTotalOrderQty_Pallet,
            this.colQuantityReceived_Pallet,
            this.colQuantityRemaining_Pallet});
            this.gridView1.DetailHeight = 458;
            this.gridView1.GridControl = this.gcPurchaseOrderDetails;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.Tag = "grid_ViewPoDetailsOnly";
            //
            // colSku
            //
            this.colSku.DisplayFormat.FormatString = "C";
            this.colSku.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.OptionsColumn.ReadOnly = true;
            this.colSku.Width = 70;
            //
            // colSkuExtended
            //
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.OptionsColumn.ReadOnly = true;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 2;
            this.colSkuExtended.Width = 100;
            //
            // colProductDescription
            //
            this.colProductDescription.Caption = "Description";
            this.colProductDescription.FieldName = "ProductDescription";
            this.colProductDescription.Name = "colProductDescription";
            this.colProductDescription.OptionsColumn.AllowEdit = false;
            this.colProductDescription.OptionsColumn.ReadOnly = true;
            this.colProductDescription.Visible = true;
            this.colProductDescription.VisibleIndex = 3;
            this.colProductDescription.Width = 120;
            //
            // colSize1
            //
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.OptionsColumn.ReadOnly = true;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 4;
            this.colSize1.Width = 63;
            //
            // colSize2
            //
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.OptionsColumn.ReadOnly = true;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 5;
            this.colSize2.Width = 66;
            //
            // colColor
            //
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 6;
            this.colColor.Width = 61;
            //
            // colQuantityReceived
            //
            this.colQuantityReceived.Caption = "Qty Rcvd";
            this.colQuantityReceived.DisplayFormat.FormatString = "0.##";
            this.colQuantityReceived.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityReceived.FieldName = "QuantityReceived_Total";
            this.colQuantityReceived.Name = "colQuantityReceived";
            this.colQuantityReceived.OptionsColumn.AllowEdit = false;
            this.colQuantityReceived.OptionsColumn.ReadOnly = true;
            this.colQuantityReceived.Visible = true;
            this.colQuantityReceived.VisibleIndex = 7;
            this.colQuantityReceived.Width = 80;
            //
            // colQuantityRemaining
            //
            this.colQuantityRemaining.Caption = "Remaining";
            this.colQuantityRemaining.CustomizationCaption = " ";
            this.colQuantityRemaining.DisplayFormat.FormatString = "0.##";
            this.colQuantityRemaining.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityRemaining.FieldName = "QuantityRemaining_Total";
            this.colQuantityRemaining.Name = "colQuantityRemaining";
            this.colQuantityRemaining.OptionsColumn.AllowEdit = false;
            this.colQuantityRemaining.OptionsColumn.ReadOnly = true;
            this.colQuantityRemaining.Visible = true;
            this.colQuantityRemaining.VisibleIndex = 8;
            //
            // colOrderQuantity
            //
            this.colOrderQuantity.Caption = "Order Qty";
            this.colOrderQuantity.DisplayFormat.FormatString = "0.##";
            this.colOrderQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderQuantity.FieldName = "OrderQuantityDisplay";
            this.colOrderQuantity.Name = "colOrderQuantity";
            this.colOrderQuantity.OptionsColumn.AllowEdit = false;
            this.colOrderQuantity.OptionsColumn.ReadOnly = true;
            this.colOrderQuantity.Visible = true;
            this.colOrderQuantity.VisibleIndex = 9;
            this.colOrderQuantity.Width = 77;
            //
            // colVendorItemNum
            //
            this.colVendorItemNum.Caption = "VendorItemNum";
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum.OptionsColumn.ReadOnly = true;
            this.colVendorItemNum.Visible = true;
            this.colVendorItemNum.VisibleIndex = 0;
            this.colVendorItemNum.Width = 142;
            //
            // colAverageCostPrint
            //
            this.colAverageCostPrint.Caption = "Avg. Cost";
            this.colAverageCostPrint.FieldName = "AverageCostPrint";
            this.colAverageCostPrint.Name = "colAverageCostPrint";
            this.colAverageCostPrint.OptionsColumn.AllowEdit = false;
            this.colAverageCostPrint.Visible = true;
            this.colAverageCostPrint.VisibleIndex = 10;
            this.colAverageCostPrint.Width = 80;
            //
            // colUnitCostPrint
            //
            this.colUnitCostPrint.Caption = "Orig Unit Cost";
            this.colUnitCostPrint.FieldName = "UnitCostPrint";
            this.colUnitCostPrint.Name = "colUnitCostPrint";
            this.colUnitCostPrint.OptionsColumn.AllowEdit = false;
            this.colUnitCostPrint.Visible = true;
            this.colUnitCostPrint.VisibleIndex = 11;
            this.colUnitCostPrint.Width = 103;
            //
            // colExtUnitCostPrint
            //
            this.colExtUnitCostPrint.Caption = "Ext Unit Cost";
            this.colExtUnitCostPrint.FieldName = "ExtUnitCostPrint";
            this.colExtUnitCostPrint.Name = "colExtUnitCostPrint";
            this.colExtUnitCostPrint.OptionsColumn.AllowEdit = false;
            this.colExtUnitCostPrint.Visible = true;
            this.colExtUnitCostPrint.VisibleIndex = 12;
            this.colExtUnitCostPrint.Width = 91;
            //
            // colExtFreightPrint
            //
            this.colExtFreightPrint.Caption = "Ext Freight";
            this.colExtFreightPrint.FieldName = "ExtFreightPrint";
            this.colExtFreightPrint.Name = "colExtFreightPrint";
            this.colExtFreightPrint.OptionsColumn.AllowEdit = false;
            this.colExtFreightPrint.Visible = true;
            this.colExtFreightPrint.VisibleIndex = 14;
            this.colExtFreightPrint.Width = 98;
            //
            // colExtDiscountPrint
            //
            this.colExtDiscountPrint.Caption = "Ext Discount";
            this.colExtDiscountPrint.FieldName = "ExtDiscountPrint";
            this.colExtDiscountPrint.Name = "colExtDiscountPrint";
            this.colExtDiscountPrint.OptionsColumn.AllowEdit = false;
            this.colExtDiscountPrint.Visible = true;
            this.colExtDiscountPrint.VisibleIndex = 13;
            this.colExtDiscountPrint.Width = 91;
            //
            // colInclusiveUnitCostPrint
            //
            this.colInclusiveUnitCostPrint.Caption = "Calc Unit Cost";
            this.colInclusiveUnitCostPrint.FieldName = "InclusiveUnitCostPrint";
            this.colInclusiveUnitCostPrint.Name = "colInclusiveUnitCostPrint";
            this.colInclusiveUnitCostPrint.OptionsColumn.AllowEdit = false;
            this.colInclusiveUnitCostPrint.Visible = true;
            this.colInclusiveUnitCostPrint.VisibleIndex = 15;
            this.colInclusiveUnitCostPrint.Width = 117;
            //
            // colInclusiveUnitCostExtPrint
            //
            this.colInclusiveUnitCostExtPrint.Caption = "Calc Unit Cost Ext";
            this.colInclusiveUnitCostExtPrint.FieldName = "InclusiveUnitCostExtPrint";
            this.colInclusiveUnitCostExtPrint.Name = "colInclusiveUnitCostExtPrint";
            this.colInclusiveUnitCostExtPrint.OptionsColumn.AllowEdit = false;
            this.colInclusiveUnitCostExtPrint.Visible = true;
            this.colInclusiveUnitCostExtPrint.VisibleIndex = 16;
            this.colInclusiveUnitCostExtPrint.Width = 245;
            //
            // colMfgPartNum
            //
            this.colMfgPartNum.Caption = "MFGPartNum";
            this.colMfgPartNum.FieldName = "MfgPartNum";
            this.colMfgPartNum.Name = "colMfgPartNum";
            this.colMfgPartNum.OptionsColumn.AllowEdit = false;
            this.colMfgPartNum.Visible = true;
            this.colMfgPartNum.VisibleIndex = 1;
            //
            // colNotes1
            //
            this.colNotes1.FieldName = "Notes1";
            this.colNotes1.Name = "colNotes1";
            //
            // colNotes2
            //
            this.colNotes2.FieldName = "Notes2";
            this.colNotes2.Name = "colNotes2";
            //
            // colTotalOrderQty_Pallet
            //
            this.colTotalOrderQty_Pallet.Caption = "Case Order Qty";
            this.colTotalOrderQty_Pallet.DisplayFormat.FormatString = "0.##";
            this.colTotalOrderQty_Pallet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalOrderQty_Pallet.FieldName = "TotalOrderQty_Pallet";
            this.colTotalOrderQty_Pallet.Name = "colTotalOrderQty_Pallet";
            this.colTotalOrderQty_Pallet.OptionsColumn.AllowEdit = false;
            //
            // colQuantityReceived_Pallet
            //
            this.colQuantityReceived_Pallet.Caption = "Case Qty Received";
            this.colQuantityReceived_Pallet.DisplayFormat.FormatString = "0.##";
            this.colQuantityReceived_Pallet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityReceived_Pallet.FieldName = "QuantityReceived_Pallet";
            this.colQuantityReceived_Pallet.Name = "colQuantityReceived_Pallet";
            this.colQuantityReceived_Pallet.OptionsColumn.AllowEdit = false;
            //
            // colQuantityRemaining_Pallet
            //
            this.colQuantityRemaining_Pallet.Caption = "Case Qty Remaining";
            this.colQuantityRemaining_Pallet.DisplayFormat.FormatString = "0.##";
            this.colQuantityRemaining_Pallet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityRemaining_Pallet.FieldName = "QuantityRemaining_Pallet";
            this.colQuantityRemaining_Pallet.Name = "colQuantityRemaining_Pallet";
            this.colQuantityRemaining_Pallet.OptionsColumn.AllowEdit = false;
            // 
            // bgwLoadData
            // 
            this.bgwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadData_DoWork);
            this.bgwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadData_RunWorkerCompleted);
            // 
            // ViewOnlyPurchaseOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1288, 711);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ViewOnlyPurchaseOrder.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ViewOnlyPurchaseOrder";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "View-Only";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ViewOnlyPurchaseOrder_FormClosing);
            this.Load += new System.EventHandler(this.ViewOnlyPurchaseOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanelRight)).EndInit();
            this.stackPanelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupNotes)).EndInit();
            this.groupNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupPOMessage)).EndInit();
            this.groupPOMessage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPOMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInternalNotes)).EndInit();
            this.groupInternalNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderItemsCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCancelledOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupShipTo)).EndInit();
            this.groupShipTo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeasonCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBillTo)).EndInit();
            this.groupBillTo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateShipByDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCancelAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateShippedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderingWorkstation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPONumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPurchaseOrderDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPurchaseOrderDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
