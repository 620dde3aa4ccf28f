namespace HeadOffice2_5.ProductCreation
{
    partial class ManageBrands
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageBrands));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddBrand = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateBrand = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveBrand = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gcBrands = new DevExpress.XtraGrid.GridControl();
            this.bsBrands = new System.Windows.Forms.BindingSource(this.components);
            this.gvBrands = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwLoadBrands = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBrands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBrands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBrands)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 47.07F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 12.93F)});
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.gcBrands);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(527, 479);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnAddBrand);
            this.stackPanel1.Controls.Add(this.btnUpdateBrand);
            this.stackPanel1.Controls.Add(this.btnRemoveBrand);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(327, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(197, 473);
            this.stackPanel1.TabIndex = 1;
            // 
            // btnAddBrand
            // 
            this.btnAddBrand.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddBrand.Appearance.Options.UseBackColor = true;
            this.btnAddBrand.Location = new System.Drawing.Point(3, 3);
            this.btnAddBrand.Name = "btnAddBrand";
            this.btnAddBrand.Size = new System.Drawing.Size(191, 27);
            this.btnAddBrand.TabIndex = 0;
            this.btnAddBrand.Text = "Add Brand";
            this.btnAddBrand.Click += new System.EventHandler(this.btnAddBrand_Click);
            // 
            // btnUpdateBrand
            // 
            this.btnUpdateBrand.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnUpdateBrand.Appearance.Options.UseBackColor = true;
            this.btnUpdateBrand.Location = new System.Drawing.Point(3, 36);
            this.btnUpdateBrand.Name = "btnUpdateBrand";
            this.btnUpdateBrand.Size = new System.Drawing.Size(191, 27);
            this.btnUpdateBrand.TabIndex = 1;
            this.btnUpdateBrand.Text = "Update Brand";
            this.btnUpdateBrand.Click += new System.EventHandler(this.btnUpdateBrand_Click);
            // 
            // btnRemoveBrand
            // 
            this.btnRemoveBrand.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnRemoveBrand.Appearance.Options.UseBackColor = true;
            this.btnRemoveBrand.Location = new System.Drawing.Point(3, 69);
            this.btnRemoveBrand.Name = "btnRemoveBrand";
            this.btnRemoveBrand.Size = new System.Drawing.Size(191, 27);
            this.btnRemoveBrand.TabIndex = 2;
            this.btnRemoveBrand.Text = "Remove Brand";
            this.btnRemoveBrand.Click += new System.EventHandler(this.btnRemoveBrand_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(3, 102);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(191, 57);
            this.progressPanel1.TabIndex = 3;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // gcBrands
            // 
            this.tablePanel1.SetColumn(this.gcBrands, 0);
            this.gcBrands.DataSource = this.bsBrands;
            this.gcBrands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBrands.Location = new System.Drawing.Point(3, 3);
            this.gcBrands.MainView = this.gvBrands;
            this.gcBrands.Name = "gcBrands";
            this.tablePanel1.SetRow(this.gcBrands, 0);
            this.gcBrands.Size = new System.Drawing.Size(318, 473);
            this.gcBrands.TabIndex = 0;
            this.gcBrands.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBrands});
            // 
            // bsBrands
            // 
            this.bsBrands.DataSource = typeof(EntityServices.ViewModels.BrandViewModel);
            // 
            // gvBrands
            // 
            this.gvBrands.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName});
            this.gvBrands.GridControl = this.gcBrands;
            this.gvBrands.Name = "gvBrands";
            this.gvBrands.OptionsCustomization.AllowGroup = false;
            this.gvBrands.OptionsFind.AlwaysVisible = true;
            this.gvBrands.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Brand";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.OptionsColumn.ReadOnly = true;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            this.colDisplayName.Width = 1310;
            // 
            // bgwLoadBrands
            // 
            this.bgwLoadBrands.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadBrands_DoWork);
            this.bgwLoadBrands.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadBrands_RunWorkerCompleted);
            // 
            // ManageBrands
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 479);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ManageBrands.IconOptions.Icon")));
            this.MinimumSize = new System.Drawing.Size(535, 510);
            this.Name = "ManageBrands";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ManageBrands";
            this.Load += new System.EventHandler(this.ManageBrands_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBrands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBrands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBrands)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraGrid.GridControl gcBrands;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBrands;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnAddBrand;
        private DevExpress.XtraEditors.SimpleButton btnUpdateBrand;
        private DevExpress.XtraEditors.SimpleButton btnRemoveBrand;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.Windows.Forms.BindingSource bsBrands;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private System.ComponentModel.BackgroundWorker bgwLoadBrands;
    }
}
