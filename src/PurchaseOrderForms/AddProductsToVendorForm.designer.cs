namespace HeadOffice2_5.PurchaseOrderForms
{
    partial class AddProductsToVendorForm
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddProductsToVendorForm));
            bsProductList = new System.Windows.Forms.BindingSource(components);
            stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            btnCancel = new RT_CoreUi.Controls.SimpleButton_Danger(components);
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            gcProductList = new DevExpress.XtraGrid.GridControl();
            gvProductAddToVendorList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF7 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUDF8 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWeightUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            lblHeader = new DevExpress.XtraEditors.LabelControl();
            btnAddToVendor = new RT_CoreUi.Controls.SimpleButton_Success(components);
            ((System.ComponentModel.ISupportInitialize)bsProductList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).BeginInit();
            stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcProductList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvProductAddToVendorList).BeginInit();
            SuspendLayout();
            // 
            // bsProductList
            // 
            bsProductList.DataSource = typeof(EntityServices.ViewModels.ProductAddToVendorViewModel);
            // 
            // stackPanel1
            // 
            stackPanel1.Controls.Add(btnAddToVendor);
            stackPanel1.Controls.Add(btnCancel);
            stackPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            stackPanel1.Location = new System.Drawing.Point(971, 0);
            stackPanel1.Name = "stackPanel1";
            stackPanel1.Size = new System.Drawing.Size(150, 566);
            stackPanel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            btnCancel.Appearance.Options.UseBackColor = true;
            btnCancel.Location = new System.Drawing.Point(5, 44);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(140, 35);
            btnCancel.TabIndex = 0;
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel1.Controls.Add(gcProductList);
            tablePanel1.Controls.Add(lblHeader);
            tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel1.Location = new System.Drawing.Point(0, 0);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            tablePanel1.Size = new System.Drawing.Size(971, 566);
            tablePanel1.TabIndex = 1;
            // 
            // gcProductList
            // 
            tablePanel1.SetColumn(gcProductList, 0);
            gcProductList.DataSource = bsProductList;
            gcProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            gcProductList.Location = new System.Drawing.Point(3, 43);
            gcProductList.MainView = gvProductAddToVendorList;
            gcProductList.Name = "gcProductList";
            tablePanel1.SetRow(gcProductList, 1);
            gcProductList.Size = new System.Drawing.Size(965, 520);
            gcProductList.TabIndex = 1;
            gcProductList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvProductAddToVendorList });
            // 
            // gvProductAddToVendorList
            // 
            gvProductAddToVendorList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSku, colSkuExtended, colSize1, colSize2, colColor, colDescription, colDescription2, colDescription3, colDescription4, colUDF1, colUDF2, colUDF3, colUDF4, colUDF5, colUDF6, colUDF7, colUDF8, colWeightUnit, colCatalogPrice, colVendorItemNum, colSelected, colCost });
            gvProductAddToVendorList.GridControl = gcProductList;
            gvProductAddToVendorList.Name = "gvProductAddToVendorList";
            gvProductAddToVendorList.Tag = "gvProductAddToVendorList";
            // 
            // colSku
            // 
            colSku.FieldName = "Sku";
            colSku.Name = "colSku";
            colSku.OptionsColumn.AllowEdit = false;
            colSku.Visible = true;
            colSku.VisibleIndex = 2;
            // 
            // colSkuExtended
            // 
            colSkuExtended.FieldName = "SkuExtended";
            colSkuExtended.Name = "colSkuExtended";
            colSkuExtended.OptionsColumn.AllowEdit = false;
            colSkuExtended.Visible = true;
            colSkuExtended.VisibleIndex = 3;
            // 
            // colSize1
            // 
            colSize1.FieldName = "Size1";
            colSize1.Name = "colSize1";
            colSize1.OptionsColumn.AllowEdit = false;
            colSize1.Visible = true;
            colSize1.VisibleIndex = 4;
            // 
            // colSize2
            // 
            colSize2.FieldName = "Size2";
            colSize2.Name = "colSize2";
            colSize2.OptionsColumn.AllowEdit = false;
            colSize2.Visible = true;
            colSize2.VisibleIndex = 5;
            // 
            // colColor
            // 
            colColor.FieldName = "Color";
            colColor.Name = "colColor";
            colColor.OptionsColumn.AllowEdit = false;
            colColor.Visible = true;
            colColor.VisibleIndex = 6;
            // 
            // colDescription
            // 
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            colDescription.OptionsColumn.AllowEdit = false;
            colDescription.Visible = true;
            colDescription.VisibleIndex = 7;
            // 
            // colDescription2
            // 
            colDescription2.FieldName = "Description2";
            colDescription2.Name = "colDescription2";
            colDescription2.OptionsColumn.AllowEdit = false;
            // 
            // colDescription3
            // 
            colDescription3.FieldName = "Description3";
            colDescription3.Name = "colDescription3";
            colDescription3.OptionsColumn.AllowEdit = false;
            // 
            // colDescription4
            // 
            colDescription4.FieldName = "Description4";
            colDescription4.Name = "colDescription4";
            colDescription4.OptionsColumn.AllowEdit = false;
            // 
            // colUDF1
            // 
            colUDF1.FieldName = "UDF1";
            colUDF1.Name = "colUDF1";
            colUDF1.OptionsColumn.AllowEdit = false;
            // 
            // colUDF2
            // 
            colUDF2.FieldName = "UDF2";
            colUDF2.Name = "colUDF2";
            colUDF2.OptionsColumn.AllowEdit = false;
            // 
            // colUDF3
            // 
            colUDF3.FieldName = "UDF3";
            colUDF3.Name = "colUDF3";
            colUDF3.OptionsColumn.AllowEdit = false;
            // 
            // colUDF4
            // 
            colUDF4.FieldName = "UDF4";
            colUDF4.Name = "colUDF4";
            colUDF4.OptionsColumn.AllowEdit = false;
            // 
            // colUDF5
            // 
            colUDF5.FieldName = "UDF5";
            colUDF5.Name = "colUDF5";
            colUDF5.OptionsColumn.AllowEdit = false;
            // 
            // colUDF6
            // 
            colUDF6.FieldName = "UDF6";
            colUDF6.Name = "colUDF6";
            colUDF6.OptionsColumn.AllowEdit = false;
            // 
            // colUDF7
            // 
            colUDF7.FieldName = "UDF7";
            colUDF7.Name = "colUDF7";
            colUDF7.OptionsColumn.AllowEdit = false;
            // 
            // colUDF8
            // 
            colUDF8.FieldName = "UDF8";
            colUDF8.Name = "colUDF8";
            colUDF8.OptionsColumn.AllowEdit = false;
            // 
            // colWeightUnit
            // 
            colWeightUnit.FieldName = "WeightUnit";
            colWeightUnit.Name = "colWeightUnit";
            colWeightUnit.OptionsColumn.AllowEdit = false;
            // 
            // colCatalogPrice
            // 
            colCatalogPrice.FieldName = "CatalogPrice";
            colCatalogPrice.Name = "colCatalogPrice";
            colCatalogPrice.OptionsColumn.AllowEdit = false;
            // 
            // colVendorItemNum
            // 
            colVendorItemNum.FieldName = "VendorItemNum";
            colVendorItemNum.Name = "colVendorItemNum";
            colVendorItemNum.Visible = true;
            colVendorItemNum.VisibleIndex = 1;
            // 
            // colSelected
            // 
            colSelected.FieldName = "Selected";
            colSelected.Name = "colSelected";
            colSelected.Visible = true;
            colSelected.VisibleIndex = 0;
            // 
            // colCost
            // 
            colCost.FieldName = "Cost";
            colCost.Name = "colCost";
            colCost.Visible = true;
            colCost.VisibleIndex = 8;
            // 
            // lblHeader
            // 
            tablePanel1.SetColumn(lblHeader, 0);
            lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            lblHeader.Location = new System.Drawing.Point(3, 3);
            lblHeader.Name = "lblHeader";
            tablePanel1.SetRow(lblHeader, 0);
            lblHeader.Size = new System.Drawing.Size(965, 34);
            lblHeader.TabIndex = 0;
            lblHeader.Text = "The following items are not currently attached to vendor --. Do you want to attach them?\r\nYou can enter in the Vendor Item Number and the Cost from the vendor in the grid below.";
            // 
            // btnAddToVendor
            // 
            btnAddToVendor.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnAddToVendor.Appearance.Options.UseBackColor = true;
            btnAddToVendor.Location = new System.Drawing.Point(5, 3);
            btnAddToVendor.Name = "btnAddToVendor";
            btnAddToVendor.Size = new System.Drawing.Size(140, 35);
            btnAddToVendor.TabIndex = 1;
            btnAddToVendor.Text = "Add To Vendor";
            btnAddToVendor.Click += btnAddToVendor_Click;
            // 
            // AddProductsToVendorForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1121, 566);
            Controls.Add(tablePanel1);
            Controls.Add(stackPanel1);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("AddProductsToVendorForm.IconOptions.Icon");
            Name = "AddProductsToVendorForm";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "AddProductsToVendorForm";
            FormClosing += AddProductsToVendorForm_FormClosing;
            ((System.ComponentModel.ISupportInitialize)bsProductList).EndInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).EndInit();
            stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcProductList).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvProductAddToVendorList).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource bsProductList;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnCancel;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraGrid.GridControl gcProductList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductAddToVendorList;
        private DevExpress.XtraEditors.LabelControl lblHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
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
        private DevExpress.XtraGrid.Columns.GridColumn colWeightUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private RT_CoreUi.Controls.SimpleButton_Success btnAddToVendor;
    }
}
