namespace HeadOffice2_5.SpeedMenu
{
    partial class ManageSpeedMenu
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
            DevExpress.XtraGrid.GridLevelNode pagesLevelNode = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode pageItemsLevelNode = new DevExpress.XtraGrid.GridLevelNode();
            this.gvPages = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCols = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRows = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSpeedMenus = new DevExpress.XtraGrid.GridControl();
            this.bsSpeedMenus = new System.Windows.Forms.BindingSource(this.components);
            this.gvSpeedMenus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColorARGB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormattedSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanel3 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddSpeedMenu = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateSpeedMenu = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteSpeedMenu = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gvPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSpeedMenus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSpeedMenus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSpeedMenus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel3)).BeginInit();
            this.stackPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvPages
            // 
            this.gvPages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPageName,
            this.colCols,
            this.colRows});
            this.gvPages.GridControl = this.gcSpeedMenus;
            this.gvPages.Name = "gvPages";
            // 
            // colPageName
            // 
            this.colPageName.FieldName = "PageName";
            this.colPageName.Name = "colPageName";
            this.colPageName.OptionsColumn.AllowEdit = false;
            this.colPageName.Visible = true;
            this.colPageName.VisibleIndex = 0;
            // 
            // colCols
            // 
            this.colCols.FieldName = "Cols";
            this.colCols.Name = "colCols";
            this.colCols.OptionsColumn.AllowEdit = false;
            this.colCols.Visible = true;
            this.colCols.VisibleIndex = 1;
            // 
            // colRows
            // 
            this.colRows.FieldName = "Rows";
            this.colRows.Name = "colRows";
            this.colRows.OptionsColumn.AllowEdit = false;
            this.colRows.Visible = true;
            this.colRows.VisibleIndex = 2;
            // 
            // gcSpeedMenus
            // 
            this.gcSpeedMenus.DataSource = this.bsSpeedMenus;
            this.gcSpeedMenus.Dock = System.Windows.Forms.DockStyle.Fill;
            pagesLevelNode.LevelTemplate = this.gvPages;
            pageItemsLevelNode.LevelTemplate = this.gvItems;
            pageItemsLevelNode.RelationName = "PageItems";
            pagesLevelNode.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            pageItemsLevelNode});
            pagesLevelNode.RelationName = "Pages";
            this.gcSpeedMenus.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            pagesLevelNode});
            this.gcSpeedMenus.Location = new System.Drawing.Point(0, 0);
            this.gcSpeedMenus.MainView = this.gvSpeedMenus;
            this.gcSpeedMenus.Name = "gcSpeedMenus";
            this.gcSpeedMenus.Size = new System.Drawing.Size(486, 496);
            this.gcSpeedMenus.TabIndex = 3;
            this.gcSpeedMenus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSpeedMenus,
            this.gvItems,
            this.gvPages});
            // 
            // bsSpeedMenus
            // 
            this.bsSpeedMenus.DataSource = typeof(EntityServices.ViewModels.SpeedMenuViewModel);
            // 
            // gvSpeedMenus
            // 
            this.gvSpeedMenus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInactive,
            this.colDisplayName});
            this.gvSpeedMenus.GridControl = this.gcSpeedMenus;
            this.gvSpeedMenus.Name = "gvSpeedMenus";
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.MaxWidth = 100;
            this.colInactive.MinWidth = 100;
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 0;
            this.colInactive.Width = 115;
            // 
            // colDisplayName
            // 
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 1;
            // 
            // gvItems
            // 
            this.gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCol,
            this.colRow,
            this.colColorARGB,
            this.colDescription,
            this.colSkuExtended,
            this.colFormattedSize,
            this.colColor});
            this.gvItems.GridControl = this.gcSpeedMenus;
            this.gvItems.Name = "gvItems";
            // 
            // colCol
            // 
            this.colCol.FieldName = "Col";
            this.colCol.Name = "colCol";
            this.colCol.OptionsColumn.AllowEdit = false;
            this.colCol.Visible = true;
            this.colCol.VisibleIndex = 4;
            // 
            // colRow
            // 
            this.colRow.FieldName = "Row";
            this.colRow.Name = "colRow";
            this.colRow.OptionsColumn.AllowEdit = false;
            this.colRow.Visible = true;
            this.colRow.VisibleIndex = 5;
            // 
            // colColorARGB
            // 
            this.colColorARGB.FieldName = "ColorARGB";
            this.colColorARGB.Name = "colColorARGB";
            this.colColorARGB.OptionsColumn.AllowEdit = false;
            this.colColorARGB.Visible = true;
            this.colColorARGB.VisibleIndex = 6;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 0;
            // 
            // colFormattedSize
            // 
            this.colFormattedSize.FieldName = "FormattedSize";
            this.colFormattedSize.Name = "colFormattedSize";
            this.colFormattedSize.OptionsColumn.AllowEdit = false;
            this.colFormattedSize.Visible = true;
            this.colFormattedSize.VisibleIndex = 2;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 3;
            // 
            // stackPanel3
            // 
            this.stackPanel3.AutoSize = true;
            this.stackPanel3.Controls.Add(this.btnAddSpeedMenu);
            this.stackPanel3.Controls.Add(this.btnUpdateSpeedMenu);
            this.stackPanel3.Controls.Add(this.btnDeleteSpeedMenu);
            this.stackPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.stackPanel3.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel3.Location = new System.Drawing.Point(486, 0);
            this.stackPanel3.Name = "stackPanel3";
            this.stackPanel3.Size = new System.Drawing.Size(198, 496);
            this.stackPanel3.TabIndex = 2;
            // 
            // btnAddSpeedMenu
            // 
            this.btnAddSpeedMenu.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddSpeedMenu.Appearance.Options.UseBackColor = true;
            this.btnAddSpeedMenu.Location = new System.Drawing.Point(3, 3);
            this.btnAddSpeedMenu.Name = "btnAddSpeedMenu";
            this.btnAddSpeedMenu.Size = new System.Drawing.Size(192, 27);
            this.btnAddSpeedMenu.TabIndex = 0;
            this.btnAddSpeedMenu.Text = "Add Speed Menu";
            this.btnAddSpeedMenu.Click += new System.EventHandler(this.btnAddSpeedMenu_Click);
            // 
            // btnUpdateSpeedMenu
            // 
            this.btnUpdateSpeedMenu.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnUpdateSpeedMenu.Appearance.Options.UseBackColor = true;
            this.btnUpdateSpeedMenu.Location = new System.Drawing.Point(3, 36);
            this.btnUpdateSpeedMenu.Name = "btnUpdateSpeedMenu";
            this.btnUpdateSpeedMenu.Size = new System.Drawing.Size(192, 27);
            this.btnUpdateSpeedMenu.TabIndex = 1;
            this.btnUpdateSpeedMenu.Text = "Update Speed Menu";
            this.btnUpdateSpeedMenu.Click += new System.EventHandler(this.btnUpdateSpeedMenu_Click);
            // 
            // btnDeleteSpeedMenu
            // 
            this.btnDeleteSpeedMenu.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnDeleteSpeedMenu.Appearance.Options.UseBackColor = true;
            this.btnDeleteSpeedMenu.Location = new System.Drawing.Point(3, 69);
            this.btnDeleteSpeedMenu.Name = "btnDeleteSpeedMenu";
            this.btnDeleteSpeedMenu.Size = new System.Drawing.Size(192, 27);
            this.btnDeleteSpeedMenu.TabIndex = 2;
            this.btnDeleteSpeedMenu.Text = "Delete Speed Menu";
            this.btnDeleteSpeedMenu.Click += new System.EventHandler(this.btnDeleteSpeedMenu_Click);
            // 
            // ManageSpeedMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 496);
            this.Controls.Add(this.gcSpeedMenus);
            this.Controls.Add(this.stackPanel3);
            this.Name = "ManageSpeedMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manage Speed Menus";
            ((System.ComponentModel.ISupportInitialize)(this.gvPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSpeedMenus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSpeedMenus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSpeedMenus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel3)).EndInit();
            this.stackPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource bsSpeedMenus;
        private DevExpress.Utils.Layout.StackPanel stackPanel3;
        private DevExpress.XtraEditors.SimpleButton btnAddSpeedMenu;
        private DevExpress.XtraEditors.SimpleButton btnUpdateSpeedMenu;
        private DevExpress.XtraEditors.SimpleButton btnDeleteSpeedMenu;
        private DevExpress.XtraGrid.GridControl gcSpeedMenus;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPages;
        private DevExpress.XtraGrid.Columns.GridColumn colPageName;
        private DevExpress.XtraGrid.Columns.GridColumn colCols;
        private DevExpress.XtraGrid.Columns.GridColumn colRows;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
        private DevExpress.XtraGrid.Columns.GridColumn colCol;
        private DevExpress.XtraGrid.Columns.GridColumn colRow;
        private DevExpress.XtraGrid.Columns.GridColumn colColorARGB;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colFormattedSize;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSpeedMenus;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
    }
}
