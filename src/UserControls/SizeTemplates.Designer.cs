namespace HeadOffice2_5.UserControls
{
    partial class SizeTemplates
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gvSizeTemplateItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSizeTemplates = new DevExpress.XtraGrid.GridControl();
            this.bsSizeTemplates = new System.Windows.Forms.BindingSource(this.components);
            this.gvSizeTemplates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddSizeTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateSizeTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteSizeTemplate = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gvSizeTemplateItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSizeTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSizeTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSizeTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvSizeTemplateItems
            // 
            this.gvSizeTemplateItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription});
            this.gvSizeTemplateItems.GridControl = this.gcSizeTemplates;
            this.gvSizeTemplateItems.Name = "gvSizeTemplateItems";
            this.gvSizeTemplateItems.OptionsBehavior.Editable = false;
            this.gvSizeTemplateItems.OptionsCustomization.AllowGroup = false;
            this.gvSizeTemplateItems.OptionsView.ShowGroupPanel = false;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            // 
            // gcSizeTemplates
            // 
            this.tablePanel1.SetColumn(this.gcSizeTemplates, 0);
            this.gcSizeTemplates.DataSource = this.bsSizeTemplates;
            this.gcSizeTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvSizeTemplateItems;
            gridLevelNode1.RelationName = "SizeTemplateItems";
            this.gcSizeTemplates.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcSizeTemplates.Location = new System.Drawing.Point(3, 3);
            this.gcSizeTemplates.MainView = this.gvSizeTemplates;
            this.gcSizeTemplates.Name = "gcSizeTemplates";
            this.tablePanel1.SetRow(this.gcSizeTemplates, 0);
            this.gcSizeTemplates.ShowOnlyPredefinedDetails = true;
            this.gcSizeTemplates.Size = new System.Drawing.Size(578, 414);
            this.gcSizeTemplates.TabIndex = 1;
            this.gcSizeTemplates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSizeTemplates,
            this.gvSizeTemplateItems});
            // 
            // bsSizeTemplates
            // 
            this.bsSizeTemplates.AllowNew = true;
            this.bsSizeTemplates.DataSource = typeof(EntityServices.ViewModels.SizeTemplateViewModel);
            // 
            // gvSizeTemplates
            // 
            this.gvSizeTemplates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
            this.gvSizeTemplates.GridControl = this.gcSizeTemplates;
            this.gvSizeTemplates.Name = "gvSizeTemplates";
            this.gvSizeTemplates.OptionsBehavior.Editable = false;
            this.gvSizeTemplates.OptionsCustomization.AllowGroup = false;
            this.gvSizeTemplates.OptionsView.ShowGroupPanel = false;
            this.gvSizeTemplates.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSizeTemplates_FocusedRowChanged);
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tablePanel1.Controls.Add(this.gcSizeTemplates);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(760, 420);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnAddSizeTemplate);
            this.stackPanel1.Controls.Add(this.btnUpdateSizeTemplate);
            this.stackPanel1.Controls.Add(this.btnDeleteSizeTemplate);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(587, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(170, 414);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnAddSizeTemplate
            // 
            this.btnAddSizeTemplate.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddSizeTemplate.Appearance.Options.UseBackColor = true;
            this.btnAddSizeTemplate.Location = new System.Drawing.Point(3, 3);
            this.btnAddSizeTemplate.Name = "btnAddSizeTemplate";
            this.btnAddSizeTemplate.Size = new System.Drawing.Size(163, 27);
            this.btnAddSizeTemplate.TabIndex = 0;
            this.btnAddSizeTemplate.Text = "Add Size Template";
            this.btnAddSizeTemplate.Click += new System.EventHandler(this.btnAddSizeTemplate_Click);
            // 
            // btnUpdateSizeTemplate
            // 
            this.btnUpdateSizeTemplate.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnUpdateSizeTemplate.Appearance.Options.UseBackColor = true;
            this.btnUpdateSizeTemplate.Location = new System.Drawing.Point(3, 36);
            this.btnUpdateSizeTemplate.Name = "btnUpdateSizeTemplate";
            this.btnUpdateSizeTemplate.Size = new System.Drawing.Size(163, 27);
            this.btnUpdateSizeTemplate.TabIndex = 1;
            this.btnUpdateSizeTemplate.Text = "Update Size Template";
            this.btnUpdateSizeTemplate.Click += new System.EventHandler(this.btnUpdateSizeTemplate_Click);
            // 
            // btnDeleteSizeTemplate
            // 
            this.btnDeleteSizeTemplate.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnDeleteSizeTemplate.Appearance.Options.UseBackColor = true;
            this.btnDeleteSizeTemplate.Location = new System.Drawing.Point(3, 69);
            this.btnDeleteSizeTemplate.Name = "btnDeleteSizeTemplate";
            this.btnDeleteSizeTemplate.Size = new System.Drawing.Size(163, 27);
            this.btnDeleteSizeTemplate.TabIndex = 2;
            this.btnDeleteSizeTemplate.Text = "Remove Size Template";
            this.btnDeleteSizeTemplate.Click += new System.EventHandler(this.btnDeleteSizeTemplate_Click);
            // 
            // SizeTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "SizeTemplates";
            this.Size = new System.Drawing.Size(760, 420);
            this.Load += new System.EventHandler(this.SizeTemplates_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvSizeTemplateItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSizeTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSizeTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSizeTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraGrid.GridControl gcSizeTemplates;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSizeTemplates;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnAddSizeTemplate;
        private DevExpress.XtraEditors.SimpleButton btnUpdateSizeTemplate;
        private DevExpress.XtraEditors.SimpleButton btnDeleteSizeTemplate;
        private System.Windows.Forms.BindingSource bsSizeTemplates;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSizeTemplateItems;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
    }
}
