namespace HeadOffice2_5.UserControls
{
    partial class ColorTemplates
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gvColorTemplateItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcColorTemplates = new DevExpress.XtraGrid.GridControl();
            this.bsColorTemplates = new System.Windows.Forms.BindingSource(this.components);
            this.gvColorTemplates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddColorTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateColorTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveColorTempalte = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gvColorTemplateItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcColorTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColorTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColorTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvColorTemplateItems
            // 
            this.gvColorTemplateItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colShortName,
            this.colIsNew});
            this.gvColorTemplateItems.GridControl = this.gcColorTemplates;
            this.gvColorTemplateItems.Name = "gvColorTemplateItems";
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            // 
            // colShortName
            // 
            this.colShortName.FieldName = "ShortName";
            this.colShortName.Name = "colShortName";
            this.colShortName.Visible = true;
            this.colShortName.VisibleIndex = 1;
            // 
            // colIsNew
            // 
            this.colIsNew.FieldName = "IsNew";
            this.colIsNew.Name = "colIsNew";
            this.colIsNew.Visible = true;
            this.colIsNew.VisibleIndex = 2;
            // 
            // gcColorTemplates
            // 
            this.tablePanel1.SetColumn(this.gcColorTemplates, 0);
            this.gcColorTemplates.DataSource = this.bsColorTemplates;
            this.gcColorTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvColorTemplateItems;
            gridLevelNode1.RelationName = "ColorTemplateItems";
            this.gcColorTemplates.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcColorTemplates.Location = new System.Drawing.Point(3, 3);
            this.gcColorTemplates.MainView = this.gvColorTemplates;
            this.gcColorTemplates.Name = "gcColorTemplates";
            this.tablePanel1.SetRow(this.gcColorTemplates, 0);
            this.gcColorTemplates.Size = new System.Drawing.Size(587, 430);
            this.gcColorTemplates.TabIndex = 1;
            this.gcColorTemplates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvColorTemplates,
            this.gvColorTemplateItems});
            // 
            // bsColorTemplates
            // 
            this.bsColorTemplates.AllowNew = true;
            this.bsColorTemplates.DataSource = typeof(EntityServices.ViewModels.ColorTemplateViewModel);
            // 
            // gvColorTemplates
            // 
            this.gvColorTemplates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
            this.gvColorTemplates.GridControl = this.gcColorTemplates;
            this.gvColorTemplates.Name = "gvColorTemplates";
            this.gvColorTemplates.OptionsCustomization.AllowGroup = false;
            this.gvColorTemplates.OptionsView.ShowGroupPanel = false;
            this.gvColorTemplates.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvColorTemplates_FocusedRowChanged);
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
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40.92F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 19.08F)});
            this.tablePanel1.Controls.Add(this.gcColorTemplates);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(768, 436);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnAddColorTemplate);
            this.stackPanel1.Controls.Add(this.btnUpdateColorTemplate);
            this.stackPanel1.Controls.Add(this.btnRemoveColorTempalte);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(596, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(169, 430);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnAddColorTemplate
            // 
            this.btnAddColorTemplate.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddColorTemplate.Appearance.Options.UseBackColor = true;
            this.btnAddColorTemplate.Location = new System.Drawing.Point(3, 3);
            this.btnAddColorTemplate.Name = "btnAddColorTemplate";
            this.btnAddColorTemplate.Size = new System.Drawing.Size(163, 27);
            this.btnAddColorTemplate.TabIndex = 1;
            this.btnAddColorTemplate.Text = "Add Color Template";
            this.btnAddColorTemplate.Click += new System.EventHandler(this.btnAddColorTemplate_Click);
            // 
            // btnUpdateColorTemplate
            // 
            this.btnUpdateColorTemplate.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnUpdateColorTemplate.Appearance.Options.UseBackColor = true;
            this.btnUpdateColorTemplate.Location = new System.Drawing.Point(3, 36);
            this.btnUpdateColorTemplate.Name = "btnUpdateColorTemplate";
            this.btnUpdateColorTemplate.Size = new System.Drawing.Size(163, 27);
            this.btnUpdateColorTemplate.TabIndex = 0;
            this.btnUpdateColorTemplate.Text = "Update Color Template";
            this.btnUpdateColorTemplate.Click += new System.EventHandler(this.btnUpdateColorTemplate_Click);
            // 
            // btnRemoveColorTempalte
            // 
            this.btnRemoveColorTempalte.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnRemoveColorTempalte.Appearance.Options.UseBackColor = true;
            this.btnRemoveColorTempalte.Location = new System.Drawing.Point(3, 69);
            this.btnRemoveColorTempalte.Name = "btnRemoveColorTempalte";
            this.btnRemoveColorTempalte.Size = new System.Drawing.Size(163, 27);
            this.btnRemoveColorTempalte.TabIndex = 2;
            this.btnRemoveColorTempalte.Text = "Remove Color Template";
            this.btnRemoveColorTempalte.Click += new System.EventHandler(this.btnRemoveColorTempalte_Click);
            // 
            // ColorTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "ColorTemplates";
            this.Size = new System.Drawing.Size(768, 436);
            this.Load += new System.EventHandler(this.ColorTemplates_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvColorTemplateItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcColorTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColorTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColorTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraGrid.GridControl gcColorTemplates;
        private DevExpress.XtraGrid.Views.Grid.GridView gvColorTemplates;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnAddColorTemplate;
        private DevExpress.XtraEditors.SimpleButton btnUpdateColorTemplate;
        private DevExpress.XtraEditors.SimpleButton btnRemoveColorTempalte;
        private System.Windows.Forms.BindingSource bsColorTemplates;
        private DevExpress.XtraGrid.Views.Grid.GridView gvColorTemplateItems;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colShortName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNew;
        private DevExpress.XtraGrid.Columns.GridColumn colName;

    }
}
