/*
 * Shows one order read-only, with its header fields in a non-editable property grid, its order
 * items in a grid with no editable columns, and a Close button. The constructor builds the
 * controls and then binds the view model to both grids. Closing sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid;
using EntityServices.ViewModels;

namespace HeadOffice2_5.Web.Api2Cart_Forms
{
    public class Api2Cart_OrderDetailsForm : XtraForm
    {
        private Api2Cart_OrderViewModel _orderVM;
        private TablePanel tablePanel1;
        private PropertyGridControl propertyGridControl1;
        private StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private DevExpress.XtraGrid.GridControl gcOrderItems;
        private System.Windows.Forms.BindingSource bsOrderItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderItems;
        private GridColumn colId;
        private GridColumn colApi2CartOrderId;
        private GridColumn colApi2CartProductId;
        private GridColumn colApi2CartVariantId;
        private GridColumn colCompanyCode;
        private GridColumn colModel;
        private GridColumn colName;
        private GridColumn colOrderProductId;
        private GridColumn colPrice;
        private GridColumn colQuantity;
        private GridColumn colTaxPercent;
        private GridColumn colTaxValue;
        private GridColumn colTotalPrice;
        private GridColumn colWebProductId;
        private GridColumn colWebVariantId;
        private GridColumn colProductId;
        private GridColumn colSelected;
        private IContainer components = null;

        public Api2Cart_OrderDetailsForm(Api2Cart_OrderViewModel orderVM)
        {
            // Must run before the bindings below, because it creates propertyGridControl1 and
            // bsOrderItems.
            InitializeComponent();

            _orderVM = orderVM;
            propertyGridControl1.SelectedObject = _orderVM;
            // The design-time DataSource is only the item type. Here the live collection replaces
            // it, and the grid columns match its properties by FieldName, so renaming a property
            // leaves that column empty.
            bsOrderItems.DataSource = _orderVM.OrderItems;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // For a form shown with ShowDialog, setting DialogResult closes it and returns OK to
            // the caller.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the binding source and the Close button, so disposing it releases
            // both.
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tablePanel1 = new TablePanel();
            gcOrderItems = new DevExpress.XtraGrid.GridControl();
            bsOrderItems = new System.Windows.Forms.BindingSource(components);
            gvOrderItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colApi2CartOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            colApi2CartProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            colApi2CartVariantId = new DevExpress.XtraGrid.Columns.GridColumn();
            colCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colModel = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colTaxPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            colTaxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colWebProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            colWebVariantId = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            stackPanel1 = new StackPanel();
            btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(components);
            propertyGridControl1 = new PropertyGridControl();
            ((System.ComponentModel.ISupportInitialize)(tablePanel1)).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gcOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackPanel1)).BeginInit();
            stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(propertyGridControl1)).BeginInit();
            SuspendLayout();
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 150F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 600F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel1.Controls.Add(gcOrderItems);
            tablePanel1.Controls.Add(stackPanel1);
            tablePanel1.Controls.Add(propertyGridControl1);
            tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel1.Location = new System.Drawing.Point(0, 0);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new System.Drawing.Size(1351, 566);
            tablePanel1.TabIndex = 0;
            tablePanel1.SetColumn(gcOrderItems, 2);
            gcOrderItems.DataSource = bsOrderItems;
            gcOrderItems.Dock = System.Windows.Forms.DockStyle.Fill;
            gcOrderItems.Location = new System.Drawing.Point(753, 29);
            gcOrderItems.MainView = gvOrderItems;
            gcOrderItems.Name = "gcOrderItems";
            tablePanel1.SetRow(gcOrderItems, 1);
            gcOrderItems.Size = new System.Drawing.Size(595, 534);
            gcOrderItems.TabIndex = 2;
            gcOrderItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvOrderItems });
            // 
            // bsOrderItems
            // 
            bsOrderItems.DataSource = typeof(EntityServices.ViewModels.Api2Cart_OrderItemViewModel);
            // 
            // gvOrderItems
            // 
            gvOrderItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colApi2CartOrderId, colApi2CartProductId, colApi2CartVariantId, colCompanyCode, colModel, colName, colOrderProductId, colPrice, colQuantity, colTaxPercent, colTaxValue, colTotalPrice, colWebProductId, colWebVariantId, colProductId, colSelected });
            gvOrderItems.GridControl = gcOrderItems;
            gvOrderItems.Name = "gvOrderItems";
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.OptionsColumn.AllowEdit = false;
            // 
            // colApi2CartOrderId
            // 
            colApi2CartOrderId.FieldName = "Api2CartOrderId";
            colApi2CartOrderId.Name = "colApi2CartOrderId";
            colApi2CartOrderId.OptionsColumn.AllowEdit = false;
            // 
            // colApi2CartProductId
            // 
            colApi2CartProductId.FieldName = "Api2CartProductId";
            colApi2CartProductId.Name = "colApi2CartProductId";
            colApi2CartProductId.OptionsColumn.AllowEdit = false;
            // 
            // colApi2CartVariantId
            // 
            colApi2CartVariantId.FieldName = "Api2CartVariantId";
            colApi2CartVariantId.Name = "colApi2CartVariantId";
            colApi2CartVariantId.OptionsColumn.AllowEdit = false;
            // 
            // colCompanyCode
            // 
            colCompanyCode.FieldName = "CompanyCode";
            colCompanyCode.Name = "colCompanyCode";
            colCompanyCode.OptionsColumn.AllowEdit = false;
            // 
            // colModel
            // 
            colModel.FieldName = "Model";
            colModel.Name = "colModel";
            colModel.OptionsColumn.AllowEdit = false;
            colModel.Visible = true;
            colModel.VisibleIndex = 0;
            // 
            // colName
            // 
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.OptionsColumn.AllowEdit = false;
            colName.Visible = true;
            colName.VisibleIndex = 1;
            // 
            // colOrderProductId
            // 
            colOrderProductId.FieldName = "OrderProductId";
            colOrderProductId.Name = "colOrderProductId";
            colOrderProductId.OptionsColumn.AllowEdit = false;
            // 
            // colPrice
            // 
            colPrice.FieldName = "Price";
            colPrice.Name = "colPrice";
            colPrice.OptionsColumn.AllowEdit = false;
            colPrice.Visible = true;
            colPrice.VisibleIndex = 2;
            // 
            // colQuantity
            // 
            colQuantity.FieldName = "Quantity";
            colQuantity.Name = "colQuantity";
            colQuantity.OptionsColumn.AllowEdit = false;
            colQuantity.Visible = true;
            colQuantity.VisibleIndex = 3;
            // 
            // colTaxPercent
            // 
            colTaxPercent.FieldName = "TaxPercent";
            colTaxPercent.Name = "colTaxPercent";
            colTaxPercent.OptionsColumn.AllowEdit = false;
            colTaxPercent.Visible = true;
            colTaxPercent.VisibleIndex = 4;
            // 
            // colTaxValue
            // 
            colTaxValue.FieldName = "TaxValue";
            colTaxValue.Name = "colTaxValue";
            colTaxValue.OptionsColumn.AllowEdit = false;
            colTaxValue.Visible = true;
            colTaxValue.VisibleIndex = 5;
            // 
            // colTotalPrice
            // 
            colTotalPrice.FieldName = "TotalPrice";
            colTotalPrice.Name = "colTotalPrice";
            colTotalPrice.OptionsColumn.AllowEdit = false;
            colTotalPrice.Visible = true;
            colTotalPrice.VisibleIndex = 6;
            // 
            // colWebProductId
            // 
            colWebProductId.FieldName = "WebProductId";
            colWebProductId.Name = "colWebProductId";
            colWebProductId.OptionsColumn.AllowEdit = false;
            colWebProductId.Visible = true;
            colWebProductId.VisibleIndex = 7;
            // 
            // colWebVariantId
            // 
            colWebVariantId.FieldName = "WebVariantId";
            colWebVariantId.Name = "colWebVariantId";
            colWebVariantId.OptionsColumn.AllowEdit = false;
            colWebVariantId.Visible = true;
            colWebVariantId.VisibleIndex = 8;
            // 
            // colProductId
            // 
            colProductId.FieldName = "ProductId";
            colProductId.Name = "colProductId";
            colProductId.OptionsColumn.AllowEdit = false;
            colProductId.Visible = true;
            colProductId.VisibleIndex = 9;
            // 
            // colSelected
            // 
            colSelected.FieldName = "Selected";
            colSelected.Name = "colSelected";
            colSelected.OptionsColumn.AllowEdit = false;
            // 
            // stackPanel1
            // 
            tablePanel1.SetColumn(stackPanel1, 0);
            stackPanel1.Controls.Add(btnClose);
            stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            stackPanel1.Location = new System.Drawing.Point(3, 29);
            stackPanel1.Name = "stackPanel1";
            tablePanel1.SetRow(stackPanel1, 1);
            stackPanel1.Size = new System.Drawing.Size(144, 534);
            stackPanel1.TabIndex = 1;
            // 
            // btnClose
            // 
            btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            btnClose.Appearance.Options.UseBackColor = true;
            btnClose.Location = new System.Drawing.Point(7, 3);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(130, 23);
            btnClose.TabIndex = 0;
            btnClose.Text = "Close";
            btnClose.Click += btnClose_Click;
            // 
            // propertyGridControl1
            // 
            tablePanel1.SetColumn(propertyGridControl1, 1);
            propertyGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            propertyGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            propertyGridControl1.Location = new System.Drawing.Point(153, 29);
            propertyGridControl1.Name = "propertyGridControl1";
            propertyGridControl1.OptionsBehavior.Editable = false;
            tablePanel1.SetRow(propertyGridControl1, 1);
            propertyGridControl1.Size = new System.Drawing.Size(594, 534);
            propertyGridControl1.TabIndex = 0;
            // 
            // Api2Cart_OrderDetailsForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1351, 566);
            Controls.Add(tablePanel1);
            Name = "Api2Cart_OrderDetailsForm";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Api2Cart Order Details";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(tablePanel1)).EndInit();
            tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gcOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackPanel1)).EndInit();
            stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(propertyGridControl1)).EndInit();
            ResumeLayout(false);
        }
    }
}
