using System.Drawing;
using System.Windows.Forms;

namespace HeadOffice2_5.UserControls.Products
{
    partial class ProductListWrapper
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            btnEditSelected = new DevExpress.XtraEditors.SimpleButton();
            btnViewVendorsForSelected = new DevExpress.XtraEditors.SimpleButton();
            btnManageSizeColorTemplates = new DevExpress.XtraEditors.SimpleButton();
            btnViewStyleMatrix = new DevExpress.XtraEditors.SimpleButton();
            btnAddToProductStyle = new DevExpress.XtraEditors.SimpleButton();
            btnPrintLabel = new DevExpress.XtraEditors.SimpleButton();
            btnPrintLabelVisible = new DevExpress.XtraEditors.SimpleButton();
            btnOnHandQuantities = new DevExpress.XtraEditors.SimpleButton();
            btnPrintGrid = new DevExpress.XtraEditors.SimpleButton();
            stackPriceEdits = new DevExpress.Utils.Layout.StackPanel();
            btnEditPrices = new DevExpress.XtraEditors.SimpleButton();
            btnSaveEdits = new DevExpress.XtraEditors.SimpleButton();
            btnCancelEdits = new DevExpress.XtraEditors.SimpleButton();
            pnlSetInactive = new DevExpress.Utils.Layout.StackPanel();
            btnMarkInactive = new DevExpress.XtraEditors.SimpleButton();
            btnSaveInactiveEdits = new DevExpress.XtraEditors.SimpleButton();
            btnCancelInactiveEdits = new DevExpress.XtraEditors.SimpleButton();
            stackPanelVendorCost = new DevExpress.Utils.Layout.StackPanel();
            btnEditVendorCost = new DevExpress.XtraEditors.SimpleButton();
            btnSaveVendorCosts = new DevExpress.XtraEditors.SimpleButton();
            btnCancelVendorCostEdits = new DevExpress.XtraEditors.SimpleButton();
            progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            progressPanelSaveEdits = new DevExpress.XtraWaitForm.ProgressPanel();
            pnlDock = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).BeginInit();
            stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stackPriceEdits).BeginInit();
            stackPriceEdits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlSetInactive).BeginInit();
            pnlSetInactive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stackPanelVendorCost).BeginInit();
            stackPanelVendorCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlDock).BeginInit();
            SuspendLayout();
            // 
            // stackPanel1
            // 
            stackPanel1.Controls.Add(btnAddNew);
            stackPanel1.Controls.Add(btnEditSelected);
            stackPanel1.Controls.Add(btnViewVendorsForSelected);
            stackPanel1.Controls.Add(btnManageSizeColorTemplates);
            stackPanel1.Controls.Add(btnViewStyleMatrix);
            stackPanel1.Controls.Add(btnAddToProductStyle);
            stackPanel1.Controls.Add(btnPrintLabel);
            stackPanel1.Controls.Add(btnPrintLabelVisible);
            stackPanel1.Controls.Add(btnOnHandQuantities);
            stackPanel1.Controls.Add(btnPrintGrid);
            stackPanel1.Controls.Add(stackPriceEdits);
            stackPanel1.Controls.Add(pnlSetInactive);
            stackPanel1.Controls.Add(stackPanelVendorCost);
            stackPanel1.Controls.Add(progressPanel1);
            stackPanel1.Controls.Add(progressPanelSaveEdits);
            stackPanel1.Dock = DockStyle.Right;
            stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            stackPanel1.Location = new Point(1088, 0);
            stackPanel1.Margin = new Padding(3, 4, 3, 4);
            stackPanel1.Name = "stackPanel1";
            stackPanel1.Size = new Size(241, 753);
            stackPanel1.TabIndex = 0;
            // 
            // btnAddNew
            // 
            btnAddNew.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnAddNew.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAddNew.Appearance.Options.UseBackColor = true;
            btnAddNew.Appearance.Options.UseFont = true;
            btnAddNew.Location = new Point(5, 4);
            btnAddNew.Margin = new Padding(3, 4, 3, 4);
            btnAddNew.Name = "btnAddNew";
            btnAddNew.Size = new Size(231, 27);
            btnAddNew.TabIndex = 26;
            btnAddNew.Text = "Add New";
            btnAddNew.Click += btnAddNew_Click;
            // 
            // btnEditSelected
            // 
            btnEditSelected.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnEditSelected.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnEditSelected.Appearance.Options.UseBackColor = true;
            btnEditSelected.Appearance.Options.UseFont = true;
            btnEditSelected.Location = new Point(5, 39);
            btnEditSelected.Margin = new Padding(3, 4, 3, 4);
            btnEditSelected.Name = "btnEditSelected";
            btnEditSelected.Size = new Size(231, 27);
            btnEditSelected.TabIndex = 20;
            btnEditSelected.Text = "Edit Selected";
            btnEditSelected.Click += btnEditSelected_Click;
            // 
            // btnViewVendorsForSelected
            // 
            btnViewVendorsForSelected.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnViewVendorsForSelected.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnViewVendorsForSelected.Appearance.Options.UseBackColor = true;
            btnViewVendorsForSelected.Appearance.Options.UseFont = true;
            btnViewVendorsForSelected.Appearance.Options.UseTextOptions = true;
            btnViewVendorsForSelected.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnViewVendorsForSelected.Location = new Point(5, 74);
            btnViewVendorsForSelected.Margin = new Padding(3, 4, 3, 4);
            btnViewVendorsForSelected.Name = "btnViewVendorsForSelected";
            btnViewVendorsForSelected.Size = new Size(231, 27);
            btnViewVendorsForSelected.TabIndex = 22;
            btnViewVendorsForSelected.Text = "View Product Vendors";
            btnViewVendorsForSelected.Click += btnViewVendorsForSelected_Click;
            // 
            // btnManageSizeColorTemplates
            // 
            btnManageSizeColorTemplates.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnManageSizeColorTemplates.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnManageSizeColorTemplates.Appearance.Options.UseBackColor = true;
            btnManageSizeColorTemplates.Appearance.Options.UseFont = true;
            btnManageSizeColorTemplates.Location = new Point(5, 109);
            btnManageSizeColorTemplates.Margin = new Padding(3, 4, 3, 4);
            btnManageSizeColorTemplates.Name = "btnManageSizeColorTemplates";
            btnManageSizeColorTemplates.Size = new Size(231, 27);
            btnManageSizeColorTemplates.TabIndex = 27;
            btnManageSizeColorTemplates.Text = "Manage Size/Color Templates";
            btnManageSizeColorTemplates.Click += btnManageSizeColorTemplates_Click;
            // 
            // btnViewStyleMatrix
            // 
            btnViewStyleMatrix.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnViewStyleMatrix.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnViewStyleMatrix.Appearance.Options.UseBackColor = true;
            btnViewStyleMatrix.Appearance.Options.UseFont = true;
            btnViewStyleMatrix.Location = new Point(5, 144);
            btnViewStyleMatrix.Margin = new Padding(3, 4, 3, 4);
            btnViewStyleMatrix.Name = "btnViewStyleMatrix";
            btnViewStyleMatrix.Size = new Size(231, 27);
            btnViewStyleMatrix.TabIndex = 28;
            btnViewStyleMatrix.Text = "View Style Matrix For Selected";
            btnViewStyleMatrix.Click += btnViewStyleMatrix_Click;
            // 
            // btnAddToProductStyle
            // 
            btnAddToProductStyle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnAddToProductStyle.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAddToProductStyle.Appearance.Options.UseBackColor = true;
            btnAddToProductStyle.Appearance.Options.UseFont = true;
            btnAddToProductStyle.Location = new Point(5, 179);
            btnAddToProductStyle.Margin = new Padding(3, 4, 3, 4);
            btnAddToProductStyle.Name = "btnAddToProductStyle";
            btnAddToProductStyle.Size = new Size(231, 27);
            btnAddToProductStyle.TabIndex = 31;
            btnAddToProductStyle.Text = "Add To Product Style";
            btnAddToProductStyle.Click += btnAddToProductStyle_Click;
            // 
            // btnPrintLabel
            // 
            btnPrintLabel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnPrintLabel.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnPrintLabel.Appearance.Options.UseBackColor = true;
            btnPrintLabel.Appearance.Options.UseFont = true;
            btnPrintLabel.Location = new Point(5, 214);
            btnPrintLabel.Margin = new Padding(3, 4, 3, 4);
            btnPrintLabel.Name = "btnPrintLabel";
            btnPrintLabel.Size = new Size(231, 27);
            btnPrintLabel.TabIndex = 29;
            btnPrintLabel.Text = "Print Label for Selected";
            btnPrintLabel.Click += btnPrintLabel_Click;
            // 
            // btnPrintLabelVisible
            // 
            btnPrintLabelVisible.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnPrintLabelVisible.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnPrintLabelVisible.Appearance.Options.UseBackColor = true;
            btnPrintLabelVisible.Appearance.Options.UseFont = true;
            btnPrintLabelVisible.Location = new Point(5, 249);
            btnPrintLabelVisible.Margin = new Padding(3, 4, 3, 4);
            btnPrintLabelVisible.Name = "btnPrintLabelVisible";
            btnPrintLabelVisible.Size = new Size(231, 27);
            btnPrintLabelVisible.TabIndex = 33;
            btnPrintLabelVisible.Text = "Print Labels for Visible";
            btnPrintLabelVisible.Click += btnPrintLabelVisible_Click;
            // 
            // btnOnHandQuantities
            // 
            btnOnHandQuantities.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            btnOnHandQuantities.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnOnHandQuantities.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnOnHandQuantities.Appearance.Options.UseBackColor = true;
            btnOnHandQuantities.Appearance.Options.UseFont = true;
            btnOnHandQuantities.Location = new Point(5, 284);
            btnOnHandQuantities.Margin = new Padding(3, 4, 3, 4);
            btnOnHandQuantities.Name = "btnOnHandQuantities";
            btnOnHandQuantities.Size = new Size(231, 27);
            btnOnHandQuantities.TabIndex = 30;
            btnOnHandQuantities.Text = "On Hand Quantities Across Company";
            btnOnHandQuantities.Click += btnOnHandQuantities_Click;
            // 
            // btnPrintGrid
            // 
            btnPrintGrid.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            btnPrintGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnPrintGrid.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnPrintGrid.Appearance.Options.UseBackColor = true;
            btnPrintGrid.Appearance.Options.UseFont = true;
            btnPrintGrid.Location = new Point(5, 319);
            btnPrintGrid.Margin = new Padding(3, 4, 3, 4);
            btnPrintGrid.Name = "btnPrintGrid";
            btnPrintGrid.Size = new Size(231, 27);
            btnPrintGrid.TabIndex = 34;
            btnPrintGrid.Text = "Print Grid";
            btnPrintGrid.Click += btnPrintGrid_Click;
            // 
            // stackPriceEdits
            // 
            stackPriceEdits.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            stackPriceEdits.Controls.Add(btnEditPrices);
            stackPriceEdits.Controls.Add(btnSaveEdits);
            stackPriceEdits.Controls.Add(btnCancelEdits);
            stackPriceEdits.Location = new Point(3, 350);
            stackPriceEdits.Margin = new Padding(0);
            stackPriceEdits.Name = "stackPriceEdits";
            stackPriceEdits.Size = new Size(234, 30);
            stackPriceEdits.TabIndex = 21;
            stackPriceEdits.Visible = false;
            // 
            // btnEditPrices
            // 
            btnEditPrices.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnEditPrices.Appearance.Options.UseBackColor = true;
            btnEditPrices.Location = new Point(3, 1);
            btnEditPrices.Margin = new Padding(3, 0, 0, 0);
            btnEditPrices.Name = "btnEditPrices";
            btnEditPrices.Size = new Size(75, 27);
            btnEditPrices.TabIndex = 0;
            btnEditPrices.Text = "Edit Prices";
            btnEditPrices.Click += btnEditPrices_Click;
            // 
            // btnSaveEdits
            // 
            btnSaveEdits.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnSaveEdits.Appearance.Options.UseBackColor = true;
            btnSaveEdits.Location = new Point(78, 1);
            btnSaveEdits.Margin = new Padding(0);
            btnSaveEdits.Name = "btnSaveEdits";
            btnSaveEdits.Size = new Size(75, 27);
            btnSaveEdits.TabIndex = 1;
            btnSaveEdits.Text = "Save Edits";
            btnSaveEdits.Visible = false;
            btnSaveEdits.Click += btnSaveEdits_Click;
            // 
            // btnCancelEdits
            // 
            btnCancelEdits.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            btnCancelEdits.Appearance.Options.UseBackColor = true;
            btnCancelEdits.Location = new Point(153, 1);
            btnCancelEdits.Margin = new Padding(0, 0, 0, 3);
            btnCancelEdits.Name = "btnCancelEdits";
            btnCancelEdits.Size = new Size(77, 27);
            btnCancelEdits.TabIndex = 2;
            btnCancelEdits.Text = "Cancel Edits";
            btnCancelEdits.Visible = false;
            btnCancelEdits.Click += btnCancelEdits_Click;
            // 
            // pnlSetInactive
            // 
            pnlSetInactive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnlSetInactive.Controls.Add(btnMarkInactive);
            pnlSetInactive.Controls.Add(btnSaveInactiveEdits);
            pnlSetInactive.Controls.Add(btnCancelInactiveEdits);
            pnlSetInactive.Location = new Point(3, 380);
            pnlSetInactive.Margin = new Padding(0);
            pnlSetInactive.Name = "pnlSetInactive";
            pnlSetInactive.Size = new Size(234, 30);
            pnlSetInactive.TabIndex = 23;
            pnlSetInactive.Visible = false;
            // 
            // btnMarkInactive
            // 
            btnMarkInactive.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnMarkInactive.Appearance.Options.UseBackColor = true;
            btnMarkInactive.Location = new Point(3, 1);
            btnMarkInactive.Margin = new Padding(3, 0, 0, 0);
            btnMarkInactive.Name = "btnMarkInactive";
            btnMarkInactive.Size = new Size(86, 27);
            btnMarkInactive.TabIndex = 0;
            btnMarkInactive.Text = "Edit Inactive";
            btnMarkInactive.Click += btnMarkInactive_Click;
            // 
            // btnSaveInactiveEdits
            // 
            btnSaveInactiveEdits.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnSaveInactiveEdits.Appearance.Options.UseBackColor = true;
            btnSaveInactiveEdits.Location = new Point(89, 1);
            btnSaveInactiveEdits.Margin = new Padding(0);
            btnSaveInactiveEdits.Name = "btnSaveInactiveEdits";
            btnSaveInactiveEdits.Size = new Size(75, 27);
            btnSaveInactiveEdits.TabIndex = 1;
            btnSaveInactiveEdits.Text = "Save Edits";
            btnSaveInactiveEdits.Visible = false;
            btnSaveInactiveEdits.Click += btnSaveInactiveEdits_Click;
            // 
            // btnCancelInactiveEdits
            // 
            btnCancelInactiveEdits.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            btnCancelInactiveEdits.Appearance.Options.UseBackColor = true;
            btnCancelInactiveEdits.Location = new Point(164, 1);
            btnCancelInactiveEdits.Margin = new Padding(0, 0, 0, 3);
            btnCancelInactiveEdits.Name = "btnCancelInactiveEdits";
            btnCancelInactiveEdits.Size = new Size(77, 27);
            btnCancelInactiveEdits.TabIndex = 3;
            btnCancelInactiveEdits.Text = "Cancel Edits";
            btnCancelInactiveEdits.Visible = false;
            btnCancelInactiveEdits.Click += btnCancelInactiveEdits_Click;
            // 
            // stackPanelVendorCost
            // 
            stackPanelVendorCost.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            stackPanelVendorCost.Controls.Add(btnEditVendorCost);
            stackPanelVendorCost.Controls.Add(btnSaveVendorCosts);
            stackPanelVendorCost.Controls.Add(btnCancelVendorCostEdits);
            stackPanelVendorCost.Location = new Point(3, 410);
            stackPanelVendorCost.Margin = new Padding(0);
            stackPanelVendorCost.Name = "stackPanelVendorCost";
            stackPanelVendorCost.Size = new Size(234, 30);
            stackPanelVendorCost.TabIndex = 35;
            stackPanelVendorCost.Visible = false;
            // 
            // btnEditVendorCost
            // 
            btnEditVendorCost.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnEditVendorCost.Appearance.Options.UseBackColor = true;
            btnEditVendorCost.Location = new Point(3, 1);
            btnEditVendorCost.Margin = new Padding(3, 0, 0, 0);
            btnEditVendorCost.Name = "btnEditVendorCost";
            btnEditVendorCost.Size = new Size(114, 27);
            btnEditVendorCost.TabIndex = 0;
            btnEditVendorCost.Text = "Edit Vendor Cost";
            btnEditVendorCost.Click += btnEditVendorCost_Click;
            // 
            // btnSaveVendorCosts
            // 
            btnSaveVendorCosts.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnSaveVendorCosts.Appearance.Options.UseBackColor = true;
            btnSaveVendorCosts.Location = new Point(117, 1);
            btnSaveVendorCosts.Margin = new Padding(0);
            btnSaveVendorCosts.Name = "btnSaveVendorCosts";
            btnSaveVendorCosts.Size = new Size(75, 27);
            btnSaveVendorCosts.TabIndex = 1;
            btnSaveVendorCosts.Text = "Save Edits";
            btnSaveVendorCosts.Visible = false;
            btnSaveVendorCosts.Click += btnSaveVendorCosts_Click;
            // 
            // btnCancelVendorCostEdits
            // 
            btnCancelVendorCostEdits.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            btnCancelVendorCostEdits.Appearance.Options.UseBackColor = true;
            btnCancelVendorCostEdits.Location = new Point(192, 1);
            btnCancelVendorCostEdits.Margin = new Padding(0, 0, 0, 3);
            btnCancelVendorCostEdits.Name = "btnCancelVendorCostEdits";
            btnCancelVendorCostEdits.Size = new Size(77, 27);
            btnCancelVendorCostEdits.TabIndex = 3;
            btnCancelVendorCostEdits.Text = "Cancel Edits";
            btnCancelVendorCostEdits.Visible = false;
            btnCancelVendorCostEdits.Click += btnCancelVendorCostEdits_Click;
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.AutoHeight = true;
            progressPanel1.Caption = "Please wait";
            progressPanel1.Description = "Fetching Product Catalog";
            progressPanel1.Location = new Point(19, 444);
            progressPanel1.Margin = new Padding(3, 4, 3, 4);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.Size = new Size(202, 40);
            progressPanel1.TabIndex = 25;
            progressPanel1.Text = "progressPanel1";
            progressPanel1.Visible = false;
            // 
            // progressPanelSaveEdits
            // 
            progressPanelSaveEdits.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanelSaveEdits.Appearance.Options.UseBackColor = true;
            progressPanelSaveEdits.AutoHeight = true;
            progressPanelSaveEdits.Caption = "Please wait";
            progressPanelSaveEdits.Description = "Saving Price Changes";
            progressPanelSaveEdits.Location = new Point(21, 492);
            progressPanelSaveEdits.Margin = new Padding(3, 4, 3, 4);
            progressPanelSaveEdits.Name = "progressPanelSaveEdits";
            progressPanelSaveEdits.Size = new Size(199, 40);
            progressPanelSaveEdits.TabIndex = 32;
            progressPanelSaveEdits.Text = "progressPanelSaveEdits";
            progressPanelSaveEdits.Visible = false;
            // 
            // pnlDock
            // 
            pnlDock.Dock = DockStyle.Fill;
            pnlDock.Location = new Point(0, 0);
            pnlDock.Margin = new Padding(3, 4, 3, 4);
            pnlDock.Name = "pnlDock";
            pnlDock.Size = new Size(1088, 753);
            pnlDock.TabIndex = 1;
            // 
            // ProductListWrapper
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnlDock);
            Controls.Add(stackPanel1);
            Margin = new Padding(3, 4, 3, 4);
            Name = "ProductListWrapper";
            Size = new Size(1329, 753);
            ((System.ComponentModel.ISupportInitialize)stackPanel1).EndInit();
            stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)stackPriceEdits).EndInit();
            stackPriceEdits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlSetInactive).EndInit();
            pnlSetInactive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)stackPanelVendorCost).EndInit();
            stackPanelVendorCost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlDock).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.PanelControl pnlDock;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private DevExpress.XtraEditors.SimpleButton btnEditSelected;
        private DevExpress.XtraEditors.SimpleButton btnViewVendorsForSelected;
        private DevExpress.XtraEditors.SimpleButton btnManageSizeColorTemplates;
        private DevExpress.XtraEditors.SimpleButton btnViewStyleMatrix;
        private DevExpress.XtraEditors.SimpleButton btnAddToProductStyle;
        private DevExpress.XtraEditors.SimpleButton btnPrintLabel;
        private DevExpress.XtraEditors.SimpleButton btnPrintLabelVisible;
        private DevExpress.XtraEditors.SimpleButton btnOnHandQuantities;
        private DevExpress.XtraEditors.SimpleButton btnPrintGrid;
        private DevExpress.Utils.Layout.StackPanel stackPriceEdits;
        private DevExpress.XtraEditors.SimpleButton btnEditPrices;
        private DevExpress.XtraEditors.SimpleButton btnSaveEdits;
        private DevExpress.XtraEditors.SimpleButton btnCancelEdits;
        private DevExpress.Utils.Layout.StackPanel pnlSetInactive;
        private DevExpress.XtraEditors.SimpleButton btnMarkInactive;
        private DevExpress.XtraEditors.SimpleButton btnSaveInactiveEdits;
        private DevExpress.XtraEditors.SimpleButton btnCancelInactiveEdits;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanelSaveEdits;
        private DevExpress.Utils.Layout.StackPanel stackPanelVendorCost;
        private DevExpress.XtraEditors.SimpleButton btnEditVendorCost;
        private DevExpress.XtraEditors.SimpleButton btnSaveVendorCosts;
        private DevExpress.XtraEditors.SimpleButton btnCancelVendorCostEdits;
    }
}
