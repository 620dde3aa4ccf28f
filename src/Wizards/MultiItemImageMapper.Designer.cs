namespace HeadOffice2_5.Wizards
{
    partial class MultiItemImageMapper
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiItemImageMapper));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddImage = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnSelectExisting = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnRemoveImage = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnLeave = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.gcProducts = new DevExpress.XtraGrid.GridControl();
            this.bsProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gvProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 46.31F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 13.69F)});
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.gcProducts);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(780, 436);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnAddImage);
            this.stackPanel1.Controls.Add(this.btnSelectExisting);
            this.stackPanel1.Controls.Add(this.btnRemoveImage);
            this.stackPanel1.Controls.Add(this.btnLeave);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(567, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(210, 430);
            this.stackPanel1.TabIndex = 1;
            // 
            // btnAddImage
            // 
            this.btnAddImage.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddImage.Appearance.Options.UseBackColor = true;
            this.btnAddImage.Location = new System.Drawing.Point(3, 3);
            this.btnAddImage.Name = "btnAddImage";
            this.btnAddImage.Size = new System.Drawing.Size(204, 35);
            this.btnAddImage.TabIndex = 0;
            this.btnAddImage.Text = "Add New Image";
            this.btnAddImage.Click += new System.EventHandler(this.btnAddImage_Click);
            // 
            // btnSelectExisting
            // 
            this.btnSelectExisting.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSelectExisting.Appearance.Options.UseBackColor = true;
            this.btnSelectExisting.Location = new System.Drawing.Point(3, 44);
            this.btnSelectExisting.Name = "btnSelectExisting";
            this.btnSelectExisting.Size = new System.Drawing.Size(204, 35);
            this.btnSelectExisting.TabIndex = 1;
            this.btnSelectExisting.Text = "Add Existing Image";
            this.btnSelectExisting.Click += new System.EventHandler(this.btnSelectExisting_Click);
            // 
            // btnRemoveImage
            // 
            this.btnRemoveImage.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnRemoveImage.Appearance.Options.UseBackColor = true;
            this.btnRemoveImage.Location = new System.Drawing.Point(3, 85);
            this.btnRemoveImage.Name = "btnRemoveImage";
            this.btnRemoveImage.Size = new System.Drawing.Size(204, 35);
            this.btnRemoveImage.TabIndex = 2;
            this.btnRemoveImage.Text = "Remove Images From Selected";
            this.btnRemoveImage.Click += new System.EventHandler(this.btnRemoveImage_Click);
            // 
            // btnLeave
            // 
            this.btnLeave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnLeave.Appearance.Options.UseBackColor = true;
            this.btnLeave.Location = new System.Drawing.Point(3, 126);
            this.btnLeave.Name = "btnLeave";
            this.btnLeave.Size = new System.Drawing.Size(204, 35);
            this.btnLeave.TabIndex = 3;
            this.btnLeave.Text = "Leave ";
            this.btnLeave.Click += new System.EventHandler(this.btnLeave_Click);
            // 
            // gcProducts
            // 
            this.tablePanel1.SetColumn(this.gcProducts, 0);
            this.gcProducts.DataSource = this.bsProducts;
            this.gcProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProducts.Location = new System.Drawing.Point(3, 3);
            this.gcProducts.MainView = this.gvProducts;
            this.gcProducts.Name = "gcProducts";
            this.tablePanel1.SetRow(this.gcProducts, 0);
            this.gcProducts.Size = new System.Drawing.Size(558, 430);
            this.gcProducts.TabIndex = 0;
            this.gcProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProducts});
            // 
            // bsProducts
            // 
            this.bsProducts.DataSource = typeof(EntityServices.ViewModels.ProductViewModel);
            // 
            // gvProducts
            // 
            this.gvProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colDescription,
            this.colPrimaryImage,
            this.colSelected});
            this.gvProducts.GridControl = this.gcProducts;
            this.gvProducts.Name = "gvProducts";
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colSku.Width = 319;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            this.colSkuExtended.Width = 319;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 429;
            // 
            // colPrimaryImage
            // 
            this.colPrimaryImage.FieldName = "PrimaryImage";
            this.colPrimaryImage.Name = "colPrimaryImage";
            this.colPrimaryImage.OptionsColumn.AllowEdit = false;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 3;
            this.colSelected.Width = 209;
            // 
            // MultiItemImageMapper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 436);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MultiItemImageMapper.IconOptions.Icon")));
            this.Name = "MultiItemImageMapper";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MultiItemImageMapper";
            this.Load += new System.EventHandler(this.MultiItemImageMapper_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Primary btnAddImage;
        private RT_CoreUi.Controls.SimpleButton_Primary btnSelectExisting;
        private RT_CoreUi.Controls.SimpleButton_Danger btnRemoveImage;
        private RT_CoreUi.Controls.SimpleButton_Danger btnLeave;
        private DevExpress.XtraGrid.GridControl gcProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProducts;
        private System.Windows.Forms.BindingSource bsProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryImage;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
    }
}
