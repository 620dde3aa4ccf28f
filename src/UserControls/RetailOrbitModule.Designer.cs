namespace HeadOffice2_5.UserControls
{
    partial class RetailOrbitModule
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gcRetailOrbitSnapshots = new DevExpress.XtraGrid.GridControl();
            this.bsSnapshots = new System.Windows.Forms.BindingSource(this.components);
            this.gvRetailOrbitSnapshots = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colClassName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYearMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkdownAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventoryAdjustment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventoryOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHandCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHandRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnOrderCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnOrderRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferredOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferredIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorReturnRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorReturnCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnManageClassMappings = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnCreateRetailOrbitSnapshot = new DevExpress.XtraEditors.SimpleButton();
            this.btnPushSnapshot = new DevExpress.XtraEditors.SimpleButton();
            this.btnMainMenu = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwCreateSnapshot = new System.ComponentModel.BackgroundWorker();
            this.bgwLoadData = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRetailOrbitSnapshots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSnapshots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRetailOrbitSnapshots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 49.88F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 10.12F)});
            this.tablePanel1.Controls.Add(this.gcRetailOrbitSnapshots);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1081, 553);
            this.tablePanel1.TabIndex = 0;
            // 
            // gcRetailOrbitSnapshots
            // 
            this.tablePanel1.SetColumn(this.gcRetailOrbitSnapshots, 0);
            this.gcRetailOrbitSnapshots.DataSource = this.bsSnapshots;
            this.gcRetailOrbitSnapshots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRetailOrbitSnapshots.Location = new System.Drawing.Point(3, 3);
            this.gcRetailOrbitSnapshots.MainView = this.gvRetailOrbitSnapshots;
            this.gcRetailOrbitSnapshots.Name = "gcRetailOrbitSnapshots";
            this.tablePanel1.SetRow(this.gcRetailOrbitSnapshots, 0);
            this.gcRetailOrbitSnapshots.Size = new System.Drawing.Size(872, 547);
            this.gcRetailOrbitSnapshots.TabIndex = 1;
            this.gcRetailOrbitSnapshots.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRetailOrbitSnapshots});
            // 
            // bsSnapshots
            // 
            this.bsSnapshots.DataSource = typeof(EntityServices.ViewModels.RetailOrbitDataViewModel);
            // 
            // gvRetailOrbitSnapshots
            // 
            this.gvRetailOrbitSnapshots.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colClassName,
            this.colDepartment,
            this.colLocationName,
            this.colYearMonth,
            this.colMarkdownAmount,
            this.colInventoryAdjustment,
            this.colInventoryOnHand,
            this.colOnHandCost,
            this.colOnHandRetail,
            this.colOnOrderCost,
            this.colOnOrderRetail,
            this.colReceivedCost,
            this.colReceivedRetail,
            this.colSales,
            this.colTransferredOut,
            this.colTransferredIn,
            this.colVendorReturnRetail,
            this.colVendorReturnCost});
            this.gvRetailOrbitSnapshots.GridControl = this.gcRetailOrbitSnapshots;
            this.gvRetailOrbitSnapshots.Name = "gvRetailOrbitSnapshots";
            // 
            // colClassName
            // 
            this.colClassName.FieldName = "ClassName";
            this.colClassName.Name = "colClassName";
            this.colClassName.OptionsColumn.AllowEdit = false;
            this.colClassName.Visible = true;
            this.colClassName.VisibleIndex = 0;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 1;
            // 
            // colLocationName
            // 
            this.colLocationName.FieldName = "LocationName";
            this.colLocationName.Name = "colLocationName";
            this.colLocationName.OptionsColumn.AllowEdit = false;
            this.colLocationName.Visible = true;
            this.colLocationName.VisibleIndex = 2;
            // 
            // colYearMonth
            // 
            this.colYearMonth.FieldName = "YearMonth";
            this.colYearMonth.Name = "colYearMonth";
            this.colYearMonth.OptionsColumn.AllowEdit = false;
            this.colYearMonth.Visible = true;
            this.colYearMonth.VisibleIndex = 3;
            // 
            // colMarkdownAmount
            // 
            this.colMarkdownAmount.FieldName = "MarkdownAmount";
            this.colMarkdownAmount.Name = "colMarkdownAmount";
            this.colMarkdownAmount.OptionsColumn.AllowEdit = false;
            this.colMarkdownAmount.Visible = true;
            this.colMarkdownAmount.VisibleIndex = 4;
            // 
            // colInventoryAdjustment
            // 
            this.colInventoryAdjustment.FieldName = "InventoryAdjustment";
            this.colInventoryAdjustment.Name = "colInventoryAdjustment";
            this.colInventoryAdjustment.OptionsColumn.AllowEdit = false;
            this.colInventoryAdjustment.Visible = true;
            this.colInventoryAdjustment.VisibleIndex = 5;
            // 
            // colInventoryOnHand
            // 
            this.colInventoryOnHand.FieldName = "InventoryOnHand";
            this.colInventoryOnHand.Name = "colInventoryOnHand";
            this.colInventoryOnHand.OptionsColumn.AllowEdit = false;
            this.colInventoryOnHand.Visible = true;
            this.colInventoryOnHand.VisibleIndex = 6;
            // 
            // colOnHandCost
            // 
            this.colOnHandCost.FieldName = "OnHandCost";
            this.colOnHandCost.Name = "colOnHandCost";
            this.colOnHandCost.OptionsColumn.AllowEdit = false;
            this.colOnHandCost.Visible = true;
            this.colOnHandCost.VisibleIndex = 7;
            // 
            // colOnHandRetail
            // 
            this.colOnHandRetail.FieldName = "OnHandRetail";
            this.colOnHandRetail.Name = "colOnHandRetail";
            this.colOnHandRetail.OptionsColumn.AllowEdit = false;
            this.colOnHandRetail.Visible = true;
            this.colOnHandRetail.VisibleIndex = 8;
            // 
            // colOnOrderCost
            // 
            this.colOnOrderCost.FieldName = "OnOrderCost";
            this.colOnOrderCost.Name = "colOnOrderCost";
            this.colOnOrderCost.OptionsColumn.AllowEdit = false;
            this.colOnOrderCost.Visible = true;
            this.colOnOrderCost.VisibleIndex = 9;
            // 
            // colOnOrderRetail
            // 
            this.colOnOrderRetail.FieldName = "OnOrderRetail";
            this.colOnOrderRetail.Name = "colOnOrderRetail";
            this.colOnOrderRetail.OptionsColumn.AllowEdit = false;
            this.colOnOrderRetail.Visible = true;
            this.colOnOrderRetail.VisibleIndex = 10;
            // 
            // colReceivedCost
            // 
            this.colReceivedCost.FieldName = "ReceivedCost";
            this.colReceivedCost.Name = "colReceivedCost";
            this.colReceivedCost.OptionsColumn.AllowEdit = false;
            this.colReceivedCost.Visible = true;
            this.colReceivedCost.VisibleIndex = 11;
            // 
            // colReceivedRetail
            // 
            this.colReceivedRetail.FieldName = "ReceivedRetail";
            this.colReceivedRetail.Name = "colReceivedRetail";
            this.colReceivedRetail.OptionsColumn.AllowEdit = false;
            this.colReceivedRetail.Visible = true;
            this.colReceivedRetail.VisibleIndex = 12;
            // 
            // colSales
            // 
            this.colSales.FieldName = "Sales";
            this.colSales.Name = "colSales";
            this.colSales.OptionsColumn.AllowEdit = false;
            this.colSales.Visible = true;
            this.colSales.VisibleIndex = 13;
            // 
            // colTransferredOut
            // 
            this.colTransferredOut.FieldName = "TransferredOut";
            this.colTransferredOut.Name = "colTransferredOut";
            this.colTransferredOut.OptionsColumn.AllowEdit = false;
            this.colTransferredOut.Visible = true;
            this.colTransferredOut.VisibleIndex = 14;
            // 
            // colTransferredIn
            // 
            this.colTransferredIn.FieldName = "TransferredIn";
            this.colTransferredIn.Name = "colTransferredIn";
            this.colTransferredIn.OptionsColumn.AllowEdit = false;
            this.colTransferredIn.Visible = true;
            this.colTransferredIn.VisibleIndex = 15;
            // 
            // colVendorReturnRetail
            // 
            this.colVendorReturnRetail.FieldName = "VendorReturnRetail";
            this.colVendorReturnRetail.Name = "colVendorReturnRetail";
            this.colVendorReturnRetail.OptionsColumn.AllowEdit = false;
            this.colVendorReturnRetail.Visible = true;
            this.colVendorReturnRetail.VisibleIndex = 16;
            // 
            // colVendorReturnCost
            // 
            this.colVendorReturnCost.FieldName = "VendorReturnCost";
            this.colVendorReturnCost.Name = "colVendorReturnCost";
            this.colVendorReturnCost.OptionsColumn.AllowEdit = false;
            this.colVendorReturnCost.Visible = true;
            this.colVendorReturnCost.VisibleIndex = 17;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnManageClassMappings);
            this.stackPanel1.Controls.Add(this.btnCreateRetailOrbitSnapshot);
            this.stackPanel1.Controls.Add(this.btnPushSnapshot);
            this.stackPanel1.Controls.Add(this.btnMainMenu);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(881, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(197, 547);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnManageClassMappings
            // 
            this.btnManageClassMappings.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnManageClassMappings.Appearance.Options.UseBackColor = true;
            this.btnManageClassMappings.Location = new System.Drawing.Point(3, 3);
            this.btnManageClassMappings.Name = "btnManageClassMappings";
            this.btnManageClassMappings.Size = new System.Drawing.Size(191, 35);
            this.btnManageClassMappings.TabIndex = 1;
            this.btnManageClassMappings.Text = "Manage Class Mappings";
            this.btnManageClassMappings.Click += new System.EventHandler(this.btnManageClassMappings_Click);
            // 
            // btnCreateRetailOrbitSnapshot
            // 
            this.btnCreateRetailOrbitSnapshot.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnCreateRetailOrbitSnapshot.Appearance.Options.UseBackColor = true;
            this.btnCreateRetailOrbitSnapshot.Location = new System.Drawing.Point(3, 44);
            this.btnCreateRetailOrbitSnapshot.Name = "btnCreateRetailOrbitSnapshot";
            this.btnCreateRetailOrbitSnapshot.Size = new System.Drawing.Size(191, 35);
            this.btnCreateRetailOrbitSnapshot.TabIndex = 4;
            this.btnCreateRetailOrbitSnapshot.Text = "Create Retail Orbit Snapshot";
            this.btnCreateRetailOrbitSnapshot.Click += new System.EventHandler(this.btnCreateRetailOrbitSnapshot_Click);
            // 
            // btnPushSnapshot
            // 
            this.btnPushSnapshot.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            this.btnPushSnapshot.Appearance.Options.UseBackColor = true;
            this.btnPushSnapshot.Location = new System.Drawing.Point(3, 85);
            this.btnPushSnapshot.Name = "btnPushSnapshot";
            this.btnPushSnapshot.Size = new System.Drawing.Size(191, 35);
            this.btnPushSnapshot.TabIndex = 5;
            this.btnPushSnapshot.Text = "Submit Retail Orbit Snapshot";
            this.btnPushSnapshot.Click += new System.EventHandler(this.btnPushSnapshot_Click);
            // 
            // btnMainMenu
            // 
            this.btnMainMenu.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnMainMenu.Appearance.Options.UseBackColor = true;
            this.btnMainMenu.Location = new System.Drawing.Point(3, 126);
            this.btnMainMenu.Name = "btnMainMenu";
            this.btnMainMenu.Size = new System.Drawing.Size(191, 35);
            this.btnMainMenu.TabIndex = 7;
            this.btnMainMenu.Text = "Main Menu";
            this.btnMainMenu.Click += new System.EventHandler(this.btnMainMenu_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(5, 167);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(186, 46);
            this.progressPanel1.TabIndex = 6;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwCreateSnapshot
            // 
            this.bgwCreateSnapshot.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCreateSnapshot_DoWork);
            this.bgwCreateSnapshot.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCreateSnapshot_RunWorkerCompleted);
            // 
            // bgwLoadData
            // 
            this.bgwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadData_DoWork);
            this.bgwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadData_RunWorkerCompleted);
            // 
            // RetailOrbitModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "RetailOrbitModule";
            this.Size = new System.Drawing.Size(1081, 553);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRetailOrbitSnapshots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSnapshots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRetailOrbitSnapshots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Primary btnManageClassMappings;
        private DevExpress.XtraGrid.GridControl gcRetailOrbitSnapshots;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRetailOrbitSnapshots;
        private System.Windows.Forms.BindingSource bsSnapshots;
        private DevExpress.XtraGrid.Columns.GridColumn colClassName;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationName;
        private DevExpress.XtraGrid.Columns.GridColumn colYearMonth;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkdownAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInventoryAdjustment;
        private DevExpress.XtraGrid.Columns.GridColumn colInventoryOnHand;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHandCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHandRetail;
        private DevExpress.XtraGrid.Columns.GridColumn colOnOrderCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOnOrderRetail;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedCost;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedRetail;
        private DevExpress.XtraGrid.Columns.GridColumn colSales;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferredOut;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferredIn;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorReturnRetail;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorReturnCost;
        private DevExpress.XtraEditors.SimpleButton btnCreateRetailOrbitSnapshot;
        private DevExpress.XtraEditors.SimpleButton btnPushSnapshot;
        private System.ComponentModel.BackgroundWorker bgwCreateSnapshot;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnMainMenu;
        private System.ComponentModel.BackgroundWorker bgwLoadData;
    }
}
