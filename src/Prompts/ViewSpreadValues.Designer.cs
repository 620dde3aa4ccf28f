using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HeadOffice2_5.Prompts
{
    partial class ViewSpreadValues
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewSpreadValues));
            this.gvFormula = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSpreadValues = new DevExpress.XtraGrid.GridControl();
            this.bsSpreadValues = new System.Windows.Forms.BindingSource(this.components);
            this.gvSpreadValues = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrigCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreviousAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountSpreadAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFreightSpreadAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblDisount = new DevExpress.XtraEditors.LabelControl();
            this.lblFreightAmount = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalOrderCost = new DevExpress.XtraEditors.LabelControl();
            this.lblGrandTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblFreightAmountAudit = new DevExpress.XtraEditors.LabelControl();
            this.lblDiscountAmountAudit = new DevExpress.XtraEditors.LabelControl();
            this.btnExportToCSV = new DevExpress.XtraEditors.SimpleButton();
            this.lblGrandTotalAudit = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gvFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSpreadValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSpreadValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSpreadValues)).BeginInit();
            this.SuspendLayout();
            // 
            // gvFormula
            // 
            this.gvFormula.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
            this.gvFormula.GridControl = this.gcSpreadValues;
            this.gvFormula.Name = "gvFormula";
            // 
            // colName
            // 
            this.colName.Caption = "Fomula Details";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // gcSpreadValues
            // 
            this.gcSpreadValues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcSpreadValues.DataSource = this.bsSpreadValues;
            gridLevelNode1.LevelTemplate = this.gvFormula;
            gridLevelNode1.RelationName = "Formulas";
            this.gcSpreadValues.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcSpreadValues.Location = new System.Drawing.Point(0, 38);
            this.gcSpreadValues.MainView = this.gvSpreadValues;
            this.gcSpreadValues.Name = "gcSpreadValues";
            this.gcSpreadValues.Size = new System.Drawing.Size(1148, 499);
            this.gcSpreadValues.TabIndex = 0;
            this.gcSpreadValues.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSpreadValues,
            this.gvFormula});
            // 
            // bsSpreadValues
            // 
            this.bsSpreadValues.DataSource = typeof(RT2_5.Models.Unmapped.SpreadValues);
            // 
            // gvSpreadValues
            // 
            this.gvSpreadValues.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuExtended,
            this.colQuantity,
            this.colOrigCost,
            this.colPreviousAverageCost,
            this.colDiscountSpreadAmount,
            this.colFreightSpreadAmount,
            this.colAverageCost,
            this.colNewCost});
            this.gvSpreadValues.GridControl = this.gcSpreadValues;
            this.gvSpreadValues.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExtDiscountSpreadAmount", this.colDiscountSpreadAmount, "C"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExtFreightSpreadAmount", this.colFreightSpreadAmount, "C")});
            this.gvSpreadValues.Name = "gvSpreadValues";
            this.gvSpreadValues.OptionsView.ShowFooter = true;
            this.gvSpreadValues.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrigCost, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 0;
            this.colSkuExtended.Width = 179;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MaxWidth = 100;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colQuantity.Width = 60;
            // 
            // colOrigCost
            // 
            this.colOrigCost.FieldName = "OrigCost";
            this.colOrigCost.MaxWidth = 100;
            this.colOrigCost.Name = "colOrigCost";
            this.colOrigCost.OptionsColumn.AllowEdit = false;
            this.colOrigCost.Visible = true;
            this.colOrigCost.VisibleIndex = 2;
            this.colOrigCost.Width = 97;
            // 
            // colPreviousAverageCost
            // 
            this.colPreviousAverageCost.Caption = "Prev. Avg. Cost";
            this.colPreviousAverageCost.FieldName = "PreviousAverageCost";
            this.colPreviousAverageCost.MaxWidth = 100;
            this.colPreviousAverageCost.Name = "colPreviousAverageCost";
            this.colPreviousAverageCost.OptionsColumn.AllowEdit = false;
            this.colPreviousAverageCost.Visible = true;
            this.colPreviousAverageCost.VisibleIndex = 1;
            this.colPreviousAverageCost.Width = 100;
            // 
            // colDiscountSpreadAmount
            // 
            this.colDiscountSpreadAmount.Caption = "Discount/Item";
            this.colDiscountSpreadAmount.FieldName = "DiscountSpreadAmount";
            this.colDiscountSpreadAmount.MaxWidth = 100;
            this.colDiscountSpreadAmount.Name = "colDiscountSpreadAmount";
            this.colDiscountSpreadAmount.OptionsColumn.AllowEdit = false;
            this.colDiscountSpreadAmount.Visible = true;
            this.colDiscountSpreadAmount.VisibleIndex = 4;
            this.colDiscountSpreadAmount.Width = 100;
            // 
            // colFreightSpreadAmount
            // 
            this.colFreightSpreadAmount.Caption = "Freight/Item";
            this.colFreightSpreadAmount.FieldName = "FreightSpreadAmount";
            this.colFreightSpreadAmount.MaxWidth = 100;
            this.colFreightSpreadAmount.Name = "colFreightSpreadAmount";
            this.colFreightSpreadAmount.OptionsColumn.AllowEdit = false;
            this.colFreightSpreadAmount.Visible = true;
            this.colFreightSpreadAmount.VisibleIndex = 5;
            this.colFreightSpreadAmount.Width = 100;
            // 
            // colAverageCost
            // 
            this.colAverageCost.Caption = "New Avg Cost";
            this.colAverageCost.FieldName = "AverageCost";
            this.colAverageCost.MaxWidth = 100;
            this.colAverageCost.Name = "colAverageCost";
            this.colAverageCost.OptionsColumn.AllowEdit = false;
            this.colAverageCost.Visible = true;
            this.colAverageCost.VisibleIndex = 6;
            this.colAverageCost.Width = 100;
            // 
            // colNewCost
            // 
            this.colNewCost.FieldName = "NewCost";
            this.colNewCost.MaxWidth = 100;
            this.colNewCost.Name = "colNewCost";
            this.colNewCost.OptionsColumn.AllowEdit = false;
            this.colNewCost.Visible = true;
            this.colNewCost.VisibleIndex = 7;
            this.colNewCost.Width = 100;
            // 
            // lblDisount
            // 
            this.lblDisount.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisount.Appearance.Options.UseFont = true;
            this.lblDisount.Location = new System.Drawing.Point(216, 12);
            this.lblDisount.Name = "lblDisount";
            this.lblDisount.Size = new System.Drawing.Size(128, 20);
            this.lblDisount.TabIndex = 1;
            this.lblDisount.Text = "Discount Amount:";
            // 
            // lblFreightAmount
            // 
            this.lblFreightAmount.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreightAmount.Appearance.Options.UseFont = true;
            this.lblFreightAmount.Location = new System.Drawing.Point(469, 12);
            this.lblFreightAmount.Name = "lblFreightAmount";
            this.lblFreightAmount.Size = new System.Drawing.Size(116, 20);
            this.lblFreightAmount.TabIndex = 2;
            this.lblFreightAmount.Text = "Freight Amount:";
            // 
            // lblTotalOrderCost
            // 
            this.lblTotalOrderCost.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalOrderCost.Appearance.Options.UseFont = true;
            this.lblTotalOrderCost.Location = new System.Drawing.Point(12, 12);
            this.lblTotalOrderCost.Name = "lblTotalOrderCost";
            this.lblTotalOrderCost.Size = new System.Drawing.Size(79, 20);
            this.lblTotalOrderCost.TabIndex = 3;
            this.lblTotalOrderCost.Text = "Order Cost:";
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.Appearance.Options.UseFont = true;
            this.lblGrandTotal.Location = new System.Drawing.Point(710, 12);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(87, 20);
            this.lblGrandTotal.TabIndex = 4;
            this.lblGrandTotal.Text = "Grand Total:";
            // 
            // lblFreightAmountAudit
            // 
            this.lblFreightAmountAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFreightAmountAudit.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreightAmountAudit.Appearance.Options.UseFont = true;
            this.lblFreightAmountAudit.Location = new System.Drawing.Point(345, 554);
            this.lblFreightAmountAudit.Name = "lblFreightAmountAudit";
            this.lblFreightAmountAudit.Size = new System.Drawing.Size(159, 20);
            this.lblFreightAmountAudit.TabIndex = 5;
            this.lblFreightAmountAudit.Text = "Freight Amount Audit:";
            // 
            // lblDiscountAmountAudit
            // 
            this.lblDiscountAmountAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDiscountAmountAudit.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscountAmountAudit.Appearance.Options.UseFont = true;
            this.lblDiscountAmountAudit.Location = new System.Drawing.Point(12, 554);
            this.lblDiscountAmountAudit.Name = "lblDiscountAmountAudit";
            this.lblDiscountAmountAudit.Size = new System.Drawing.Size(171, 20);
            this.lblDiscountAmountAudit.TabIndex = 6;
            this.lblDiscountAmountAudit.Text = "Discount Amount Audit:";
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportToCSV.Location = new System.Drawing.Point(1023, 543);
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(125, 38);
            this.btnExportToCSV.TabIndex = 7;
            this.btnExportToCSV.Text = "Export To CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // lblGrandTotalAudit
            // 
            this.lblGrandTotalAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGrandTotalAudit.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotalAudit.Appearance.Options.UseFont = true;
            this.lblGrandTotalAudit.Location = new System.Drawing.Point(666, 554);
            this.lblGrandTotalAudit.Name = "lblGrandTotalAudit";
            this.lblGrandTotalAudit.Size = new System.Drawing.Size(130, 20);
            this.lblGrandTotalAudit.TabIndex = 8;
            this.lblGrandTotalAudit.Text = "Grand Total Audit:";
            // 
            // ViewSpreadValues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1153, 586);
            this.Controls.Add(this.lblGrandTotalAudit);
            this.Controls.Add(this.btnExportToCSV);
            this.Controls.Add(this.lblDiscountAmountAudit);
            this.Controls.Add(this.lblFreightAmountAudit);
            this.Controls.Add(this.lblGrandTotal);
            this.Controls.Add(this.lblTotalOrderCost);
            this.Controls.Add(this.lblFreightAmount);
            this.Controls.Add(this.lblDisount);
            this.Controls.Add(this.gcSpreadValues);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ViewSpreadValues.IconOptions.Icon")));
            this.Name = "ViewSpreadValues";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "View Spread Values";
            this.Load += new System.EventHandler(this.ViewSpreadValues_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSpreadValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSpreadValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSpreadValues)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcSpreadValues;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSpreadValues;
        private System.Windows.Forms.BindingSource bsSpreadValues;
        private DevExpress.XtraEditors.LabelControl lblDisount;
        private DevExpress.XtraEditors.LabelControl lblFreightAmount;
        private DevExpress.XtraEditors.LabelControl lblTotalOrderCost;
        private DevExpress.XtraEditors.LabelControl lblGrandTotal;
        private DevExpress.XtraEditors.LabelControl lblFreightAmountAudit;
        private DevExpress.XtraEditors.LabelControl lblDiscountAmountAudit;
        private DevExpress.XtraEditors.SimpleButton btnExportToCSV;
        private DevExpress.XtraEditors.LabelControl lblGrandTotalAudit;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colOrigCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPreviousAverageCost;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountSpreadAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colFreightSpreadAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCost;
        private DevExpress.XtraGrid.Columns.GridColumn colNewCost;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFormula;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
    }
}
