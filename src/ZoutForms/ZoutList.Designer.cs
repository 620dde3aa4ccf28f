using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using RT2_5.Models;
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.Reports;
using EntityServices.ViewModels;
using EntityServices.Utilities;

namespace HeadOffice2_5.ZoutForms
{
    partial class ZoutList : DevExpress.XtraEditors.XtraForm
    {
        PrintingSystem printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
        PrintableComponentLink printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();
        private List<ZoutViewModel> _zouts;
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZoutList));
            this.colCashDiscrepency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsZout = new System.Windows.Forms.BindingSource(this.components);
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gcZout = new DevExpress.XtraGrid.GridControl();
            this.gvZout = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkstationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDenomAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.multiSelectInvGroups1 = new HeadOffice2_5.UserControls.Widgets.MultiSelectInvGroups();
            this.dateRangeWidget1 = new HeadOffice2_5.UserControls.Widgets.DateRangeWidget();
            this.btnRefreshData = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnPrintZout = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnPrintGrid = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwLoadData = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.bsZout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcZout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colCashDiscrepency
            // 
            this.colCashDiscrepency.FieldName = "CashDiscrepency";
            this.colCashDiscrepency.Name = "colCashDiscrepency";
            this.colCashDiscrepency.OptionsColumn.AllowEdit = false;
            // 
            // bsZout
            // 
            this.bsZout.DataSource = typeof(EntityServices.ViewModels.ZoutViewModel);
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 260F)});
            this.tablePanel1.Controls.Add(this.gcZout);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1151, 689);
            this.tablePanel1.TabIndex = 0;
            // 
            // gcZout
            // 
            this.tablePanel1.SetColumn(this.gcZout, 0);
            this.gcZout.DataSource = this.bsZout;
            this.gcZout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcZout.Location = new System.Drawing.Point(3, 3);
            this.gcZout.MainView = this.gvZout;
            this.gcZout.Name = "gcZout";
            this.tablePanel1.SetRow(this.gcZout, 0);
            this.gcZout.ShowOnlyPredefinedDetails = true;
            this.gcZout.Size = new System.Drawing.Size(885, 683);
            this.gcZout.TabIndex = 1;
            this.gcZout.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvZout});
            // 
            // gvZout
            // 
            this.gvZout.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStartTime,
            this.colEndTime,
            this.colInvGroupName,
            this.colWorkstationName,
            this.colCashTotal,
            this.colCashDiscrepency,
            this.colTotalDenomAmount,
            this.colCreditCardTotal,
            this.colCheckTotal,
            this.colEmployeeUsername});
            gridFormatRule1.Column = this.colCashDiscrepency;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.NotEqual;
            formatConditionRuleValue1.Value1 = 0M;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.gvZout.FormatRules.Add(gridFormatRule1);
            this.gvZout.GridControl = this.gcZout;
            this.gvZout.Name = "gvZout";
            this.gvZout.Tag = "gvZoutList_HO";
            // 
            // colStartTime
            // 
            this.colStartTime.DisplayFormat.FormatString = "G";
            this.colStartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartTime.FieldName = "StartTime";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.OptionsColumn.AllowEdit = false;
            this.colStartTime.Visible = true;
            this.colStartTime.VisibleIndex = 2;
            // 
            // colEndTime
            // 
            this.colEndTime.DisplayFormat.FormatString = "G";
            this.colEndTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEndTime.FieldName = "EndTime";
            this.colEndTime.Name = "colEndTime";
            this.colEndTime.OptionsColumn.AllowEdit = false;
            this.colEndTime.Visible = true;
            this.colEndTime.VisibleIndex = 3;
            // 
            // colInvGroupName
            // 
            this.colInvGroupName.Caption = "Store Name";
            this.colInvGroupName.FieldName = "InvGroupName";
            this.colInvGroupName.Name = "colInvGroupName";
            this.colInvGroupName.OptionsColumn.AllowEdit = false;
            this.colInvGroupName.Visible = true;
            this.colInvGroupName.VisibleIndex = 0;
            // 
            // colWorkstationName
            // 
            this.colWorkstationName.FieldName = "WorkstationName";
            this.colWorkstationName.Name = "colWorkstationName";
            this.colWorkstationName.OptionsColumn.AllowEdit = false;
            this.colWorkstationName.Visible = true;
            this.colWorkstationName.VisibleIndex = 1;
            // 
            // colCashTotal
            // 
            this.colCashTotal.FieldName = "CashTotal";
            this.colCashTotal.Name = "colCashTotal";
            this.colCashTotal.OptionsColumn.AllowEdit = false;
            // 
            // colTotalDenomAmount
            // 
            this.colTotalDenomAmount.Caption = "Cash Count";
            this.colTotalDenomAmount.FieldName = "TotalDenomAmount";
            this.colTotalDenomAmount.Name = "colTotalDenomAmount";
            this.colTotalDenomAmount.OptionsColumn.AllowEdit = false;
            // 
            // colCreditCardTotal
            // 
            this.colCreditCardTotal.FieldName = "CreditCardTotal";
            this.colCreditCardTotal.Name = "colCreditCardTotal";
            this.colCreditCardTotal.OptionsColumn.AllowEdit = false;
            // 
            // colCheckTotal
            // 
            this.colCheckTotal.FieldName = "CheckTotal";
            this.colCheckTotal.Name = "colCheckTotal";
            this.colCheckTotal.OptionsColumn.AllowEdit = false;
            // 
            // colEmployeeUsername
            // 
            this.colEmployeeUsername.Caption = "Cashier";
            this.colEmployeeUsername.FieldName = "EmployeeUsername";
            this.colEmployeeUsername.Name = "colEmployeeUsername";
            this.colEmployeeUsername.OptionsColumn.AllowEdit = false;
            this.colEmployeeUsername.Visible = true;
            this.colEmployeeUsername.VisibleIndex = 4;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.multiSelectInvGroups1);
            this.stackPanel1.Controls.Add(this.dateRangeWidget1);
            this.stackPanel1.Controls.Add(this.btnRefreshData);
            this.stackPanel1.Controls.Add(this.btnPrintZout);
            this.stackPanel1.Controls.Add(this.btnPrintGrid);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(894, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(254, 683);
            this.stackPanel1.TabIndex = 0;
            // 
            // multiSelectInvGroups1
            // 
            this.multiSelectInvGroups1.Location = new System.Drawing.Point(7, 3);
            this.multiSelectInvGroups1.MinimumSize = new System.Drawing.Size(201, 222);
            this.multiSelectInvGroups1.Name = "multiSelectInvGroups1";
            this.multiSelectInvGroups1.Size = new System.Drawing.Size(239, 222);
            this.multiSelectInvGroups1.TabIndex = 4;
            // 
            // dateRangeWidget1
            // 
            this.dateRangeWidget1.Location = new System.Drawing.Point(7, 231);
            this.dateRangeWidget1.Name = "dateRangeWidget1";
            this.dateRangeWidget1.Size = new System.Drawing.Size(239, 87);
            this.dateRangeWidget1.TabIndex = 2;
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefreshData.Appearance.Options.UseBackColor = true;
            this.btnRefreshData.Location = new System.Drawing.Point(8, 324);
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(238, 27);
            this.btnRefreshData.TabIndex = 3;
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // btnPrintZout
            // 
            this.btnPrintZout.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintZout.Appearance.Options.UseBackColor = true;
            this.btnPrintZout.Location = new System.Drawing.Point(8, 357);
            this.btnPrintZout.Name = "btnPrintZout";
            this.btnPrintZout.Size = new System.Drawing.Size(238, 27);
            this.btnPrintZout.TabIndex = 1;
            this.btnPrintZout.Text = "Print Zout";
            this.btnPrintZout.Click += new System.EventHandler(this.btnPrintZout_Click);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintGrid.Appearance.Options.UseBackColor = true;
            this.btnPrintGrid.Location = new System.Drawing.Point(8, 390);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(238, 27);
            this.btnPrintGrid.TabIndex = 13;
            this.btnPrintGrid.Text = "Print Grid";
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(8, 423);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(238, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Please Wait";
            this.progressPanel1.Description = "Fetching Transactions...";
            this.progressPanel1.Location = new System.Drawing.Point(31, 456);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(192, 59);
            this.progressPanel1.TabIndex = 12;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwLoadData
            // 
            this.bgwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadData_DoWork);
            this.bgwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadData_RunWorkerCompleted);
            // 
            // ZoutList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1151, 689);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ZoutList.IconOptions.Icon")));
            this.Name = "ZoutList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zout List";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ZoutList_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.bsZout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcZout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
        private BindingSource bsZout;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private DevExpress.XtraGrid.GridControl gcZout;
        private DevExpress.XtraGrid.Views.Grid.GridView gvZout;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkstationName;
        private RT_CoreUi.Controls.SimpleButton_Primary btnPrintZout;
        private UserControls.Widgets.DateRangeWidget dateRangeWidget1;
        private UserControls.Widgets.MultiSelectInvGroups multiSelectInvGroups1;
        private RT_CoreUi.Controls.SimpleButton_Primary btnRefreshData;
        private System.ComponentModel.BackgroundWorker bgwLoadData;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colCashTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colCashDiscrepency;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDenomAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckTotal;
        private RT_CoreUi.Controls.SimpleButton_Primary btnPrintGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeUsername;
    }
}
