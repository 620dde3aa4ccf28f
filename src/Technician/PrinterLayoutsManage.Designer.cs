using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace HeadOffice2_5.Technician
{
    partial class PrinterLayoutsManage
    {

        private TablePanel tablePanel1;
        private StackPanel stackPanel1;
        private BindingSource bsPrinterLayouts;
        private GridControl gcPrinterLayouts;
        private GridView gvPrinterLayouts;
        private GridColumn colId;
        private GridColumn colName;
        private GridColumn colIsEnabled;
        private GridColumn colPrinterTypeId;
        private GridColumn colSelected;
        private BindingSource bsPrinterTypes;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private RT_CoreUi.Controls.SimpleButton_Success btnSaveChanges;
        private RT_CoreUi.Controls.SimpleButton_Question btnAddItem;
        private GridColumn colShowSkuExt;
        private GridColumn colShowDesc;
        private GridColumn colShowDesc2;
        private GridColumn colShowDesc3;
        private GridColumn colShowDesc4;
        private GridColumn colShowSize1;
        private GridColumn colShowSize2;
        private GridColumn colShowColor;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private GridColumn colShowPoNotes1;
        private GridColumn colShowPoNotes2;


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterLayoutsManage));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gcPrinterLayouts = new DevExpress.XtraGrid.GridControl();
            this.bsPrinterLayouts = new System.Windows.Forms.BindingSource(this.components);
            this.gvPrinterLayouts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrinterTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsPrinterTypes = new System.Windows.Forms.BindingSource(this.components);
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowSkuExt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colShowDesc2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colShowDesc3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colShowDesc4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colShowSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnSaveChanges = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnAddItem = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.colShowPoNotes1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowPoNotes2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrinterLayouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPrinterLayouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrinterLayouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPrinterTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 90F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 150F)});
            this.tablePanel1.Controls.Add(this.gcPrinterLayouts);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1154, 531);
            this.tablePanel1.TabIndex = 0;
            this.tablePanel1.SetColumn(this.gcPrinterLayouts, 0);
            // 
            // gcPrinterLayouts
            // 
            this.gcPrinterLayouts.DataSource = this.bsPrinterLayouts;
            this.gcPrinterLayouts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPrinterLayouts.Location = new System.Drawing.Point(3, 3);
            this.gcPrinterLayouts.MainView = this.gvPrinterLayouts;
            this.gcPrinterLayouts.Name = "gcPrinterLayouts";
            this.gcPrinterLayouts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.tablePanel1.SetRow(this.gcPrinterLayouts, 0);
            this.gcPrinterLayouts.ShowOnlyPredefinedDetails = true;
            this.gcPrinterLayouts.Size = new System.Drawing.Size(998, 525);
            this.gcPrinterLayouts.TabIndex = 1;
            this.gcPrinterLayouts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPrinterLayouts});
            // 
            // bsPrinterLayouts
            // 
            this.bsPrinterLayouts.DataSource = typeof(EntityServices.ViewModels.PrinterLayoutViewModel);
            // 
            // gvPrinterLayouts
            // 
            this.gvPrinterLayouts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colName,
            this.colIsEnabled,
            this.colPrinterTypeId,
            this.colSelected,
            this.colShowSkuExt,
            this.colShowDesc,
            this.colShowDesc2,
            this.colShowDesc3,
            this.colShowDesc4,
            this.colShowSize1,
            this.colShowSize2,
            this.colShowColor,
            this.colShowPoNotes1,
            this.colShowPoNotes2});
            this.gvPrinterLayouts.GridControl = this.gcPrinterLayouts;
            this.gvPrinterLayouts.Name = "gvPrinterLayouts";
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 49;
            // 
            // colIsEnabled
            // 
            this.colIsEnabled.FieldName = "IsEnabled";
            this.colIsEnabled.Name = "colIsEnabled";
            this.colIsEnabled.OptionsColumn.AllowEdit = false;
            this.colIsEnabled.Visible = true;
            this.colIsEnabled.VisibleIndex = 1;
            this.colIsEnabled.Width = 40;
            // 
            // colPrinterTypeId
            // 
            this.colPrinterTypeId.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colPrinterTypeId.FieldName = "PrinterTypeId";
            this.colPrinterTypeId.Name = "colPrinterTypeId";
            this.colPrinterTypeId.OptionsColumn.AllowEdit = false;
            this.colPrinterTypeId.Visible = true;
            this.colPrinterTypeId.VisibleIndex = 2;
            this.colPrinterTypeId.Width = 31;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "TypeName")});
            this.repositoryItemLookUpEdit1.DataSource = this.bsPrinterTypes;
            this.repositoryItemLookUpEdit1.DisplayMember = "TypeName";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "Id";
            // 
            // bsPrinterTypes
            // 
            this.bsPrinterTypes.DataSource = typeof(EntityServices.ViewModels.PrinterTypeViewModel);
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            // 
            // colShowSkuExt
            // 
            this.colShowSkuExt.FieldName = "ShowSkuExt";
            this.colShowSkuExt.MaxWidth = 100;
            this.colShowSkuExt.Name = "colShowSkuExt";
            this.colShowSkuExt.Visible = true;
            this.colShowSkuExt.VisibleIndex = 3;
            this.colShowSkuExt.Width = 55;
            // 
            // colShowDesc
            // 
            this.colShowDesc.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colShowDesc.FieldName = "ShowDesc";
            this.colShowDesc.MaxWidth = 100;
            this.colShowDesc.Name = "colShowDesc";
            this.colShowDesc.Visible = true;
            this.colShowDesc.VisibleIndex = 4;
            this.colShowDesc.Width = 55;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            this.repositoryItemCheckEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit1_EditValueChanging);
            this.repositoryItemCheckEdit1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.repositoryItemCheckEdit1_MouseUp);
            // 
            // colShowDesc2
            // 
            this.colShowDesc2.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colShowDesc2.FieldName = "ShowDesc2";
            this.colShowDesc2.MaxWidth = 100;
            this.colShowDesc2.Name = "colShowDesc2";
            this.colShowDesc2.Visible = true;
            this.colShowDesc2.VisibleIndex = 5;
            this.colShowDesc2.Width = 55;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit2_EditValueChanging);
            // 
            // colShowDesc3
            // 
            this.colShowDesc3.ColumnEdit = this.repositoryItemCheckEdit3;
            this.colShowDesc3.FieldName = "ShowDesc3";
            this.colShowDesc3.MaxWidth = 100;
            this.colShowDesc3.Name = "colShowDesc3";
            this.colShowDesc3.Visible = true;
            this.colShowDesc3.VisibleIndex = 6;
            this.colShowDesc3.Width = 55;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit3_EditValueChanging);
            // 
            // colShowDesc4
            // 
            this.colShowDesc4.ColumnEdit = this.repositoryItemCheckEdit4;
            this.colShowDesc4.FieldName = "ShowDesc4";
            this.colShowDesc4.MaxWidth = 100;
            this.colShowDesc4.Name = "colShowDesc4";
            this.colShowDesc4.Visible = true;
            this.colShowDesc4.VisibleIndex = 7;
            this.colShowDesc4.Width = 57;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit4_EditValueChanging);
            // 
            // colShowSize1
            // 
            this.colShowSize1.FieldName = "ShowSize1";
            this.colShowSize1.MaxWidth = 100;
            this.colShowSize1.Name = "colShowSize1";
            this.colShowSize1.Visible = true;
            this.colShowSize1.VisibleIndex = 8;
            this.colShowSize1.Width = 64;
            // 
            // colShowSize2
            // 
            this.colShowSize2.FieldName = "ShowSize2";
            this.colShowSize2.MaxWidth = 100;
            this.colShowSize2.Name = "colShowSize2";
            this.colShowSize2.Visible = true;
            this.colShowSize2.VisibleIndex = 9;
            this.colShowSize2.Width = 72;
            // 
            // colShowColor
            // 
            this.colShowColor.FieldName = "ShowColor";
            this.colShowColor.MaxWidth = 100;
            this.colShowColor.Name = "colShowColor";
            this.colShowColor.Visible = true;
            this.colShowColor.VisibleIndex = 10;
            this.colShowColor.Width = 80;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnSaveChanges);
            this.stackPanel1.Controls.Add(this.btnAddItem);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1007, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(144, 525);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnSaveChanges
            // 
            this.btnSaveChanges.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSaveChanges.Appearance.Options.UseBackColor = true;
            this.btnSaveChanges.Location = new System.Drawing.Point(7, 3);
            this.btnSaveChanges.Name = "btnSaveChanges";
            this.btnSaveChanges.Size = new System.Drawing.Size(130, 27);
            this.btnSaveChanges.TabIndex = 3;
            this.btnSaveChanges.Text = "Save Changes";
            this.btnSaveChanges.Click += new System.EventHandler(this.btnSaveChanges_Click);
            // 
            // btnAddItem
            // 
            this.btnAddItem.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAddItem.Appearance.Options.UseBackColor = true;
            this.btnAddItem.Location = new System.Drawing.Point(7, 36);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(130, 27);
            this.btnAddItem.TabIndex = 4;
            this.btnAddItem.Text = "Add Layout";
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(7, 69);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // colShowPoNotes1
            // 
            this.colShowPoNotes1.FieldName = "ShowPoNotes1";
            this.colShowPoNotes1.Name = "colShowPoNotes1";
            this.colShowPoNotes1.Visible = true;
            this.colShowPoNotes1.VisibleIndex = 11;
            // 
            // colShowPoNotes2
            // 
            this.colShowPoNotes2.FieldName = "ShowPoNotes2";
            this.colShowPoNotes2.Name = "colShowPoNotes2";
            this.colShowPoNotes2.Visible = true;
            this.colShowPoNotes2.VisibleIndex = 12;
            // 
            // PrinterLayoutsManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1154, 531);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("PrinterLayoutsManage.IconOptions.Icon")));
            this.Name = "PrinterLayoutsManage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manage Printer Layouts";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPrinterLayouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPrinterLayouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrinterLayouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPrinterTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
