namespace HeadOffice2_5.Web.Api2Cart_Forms
{
    partial class Api2Cart_UpdateWebProduct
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Api2Cart_UpdateWebProduct));
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.gcVariants = new DevExpress.XtraGrid.GridControl();
            this.bsVariants = new System.Windows.Forms.BindingSource(this.components);
            this.gvVariants = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA2CProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebVariantGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebVariantId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnMatchItems = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnTest = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanelSave = new DevExpress.XtraWaitForm.ProgressPanel();
            this.richBodyHtml = new DevExpress.XtraRichEdit.RichEditControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.bgwAddItems = new System.ComponentModel.BackgroundWorker();
            this.btnRemoveProduct = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnRemoveVariant = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVariants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVariants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVariants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 6.6F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 53.4F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 233F)});
            this.tablePanel2.Controls.Add(this.gcVariants);
            this.tablePanel2.Controls.Add(this.labelControl2);
            this.tablePanel2.Controls.Add(this.stackPanel1);
            this.tablePanel2.Controls.Add(this.richBodyHtml);
            this.tablePanel2.Controls.Add(this.labelControl1);
            this.tablePanel2.Controls.Add(this.txtTitle);
            this.tablePanel2.Controls.Add(this.labelControl5);
            this.tablePanel2.Controls.Add(this.labelControl6);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(0, 0);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 45F)});
            this.tablePanel2.Size = new System.Drawing.Size(913, 641);
            this.tablePanel2.TabIndex = 2;
            // 
            // gcVariants
            // 
            this.tablePanel2.SetColumn(this.gcVariants, 1);
            this.gcVariants.DataSource = this.bsVariants;
            this.gcVariants.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVariants.Location = new System.Drawing.Point(75, 362);
            this.gcVariants.MainView = this.gvVariants;
            this.gcVariants.Name = "gcVariants";
            this.tablePanel2.SetRow(this.gcVariants, 3);
            this.gcVariants.ShowOnlyPredefinedDetails = true;
            this.gcVariants.Size = new System.Drawing.Size(602, 231);
            this.gcVariants.TabIndex = 13;
            this.gcVariants.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVariants});
            // 
            // bsVariants
            // 
            this.bsVariants.DataSource = typeof(EntityServices.ViewModels.Api2Cart_VariantViewModel);
            // 
            // gvVariants
            // 
            this.gvVariants.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colA2CProductId,
            this.colColor,
            this.colCompanyCode,
            this.colInactive,
            this.colProductId,
            this.colSize1,
            this.colSize2,
            this.colWebProductId,
            this.colWebVariantGUID,
            this.colWebVariantId,
            this.colSelected});
            this.gvVariants.GridControl = this.gcVariants;
            this.gvVariants.Name = "gvVariants";
            this.gvVariants.OptionsView.ShowDetailButtons = false;
            this.gvVariants.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            // 
            // colA2CProductId
            // 
            this.colA2CProductId.FieldName = "A2CProductId";
            this.colA2CProductId.Name = "colA2CProductId";
            this.colA2CProductId.OptionsColumn.AllowEdit = false;
            this.colA2CProductId.Visible = true;
            this.colA2CProductId.VisibleIndex = 1;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 2;
            // 
            // colCompanyCode
            // 
            this.colCompanyCode.FieldName = "CompanyCode";
            this.colCompanyCode.Name = "colCompanyCode";
            this.colCompanyCode.OptionsColumn.AllowEdit = false;
            this.colCompanyCode.Visible = true;
            this.colCompanyCode.VisibleIndex = 3;
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 4;
            // 
            // colProductId
            // 
            this.colProductId.FieldName = "ProductId";
            this.colProductId.Name = "colProductId";
            this.colProductId.OptionsColumn.AllowEdit = false;
            this.colProductId.Visible = true;
            this.colProductId.VisibleIndex = 5;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 6;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 7;
            // 
            // colWebProductId
            // 
            this.colWebProductId.FieldName = "WebProductId";
            this.colWebProductId.Name = "colWebProductId";
            this.colWebProductId.OptionsColumn.AllowEdit = false;
            this.colWebProductId.Visible = true;
            this.colWebProductId.VisibleIndex = 8;
            // 
            // colWebVariantGUID
            // 
            this.colWebVariantGUID.FieldName = "WebVariantGUID";
            this.colWebVariantGUID.Name = "colWebVariantGUID";
            this.colWebVariantGUID.OptionsColumn.AllowEdit = false;
            this.colWebVariantGUID.Visible = true;
            this.colWebVariantGUID.VisibleIndex = 9;
            // 
            // colWebVariantId
            // 
            this.colWebVariantId.FieldName = "WebVariantId";
            this.colWebVariantId.Name = "colWebVariantId";
            this.colWebVariantId.OptionsColumn.AllowEdit = false;
            this.colWebVariantId.Visible = true;
            this.colWebVariantId.VisibleIndex = 10;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.AllowEdit = false;
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tablePanel2.SetColumn(this.labelControl2, 0);
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(3, 362);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel2.SetRow(this.labelControl2, 3);
            this.labelControl2.Size = new System.Drawing.Size(66, 231);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Variants";
            // 
            // stackPanel1
            // 
            this.tablePanel2.SetColumn(this.stackPanel1, 2);
            this.stackPanel1.Controls.Add(this.btnSave);
            this.stackPanel1.Controls.Add(this.btnMatchItems);
            this.stackPanel1.Controls.Add(this.btnTest);
            this.stackPanel1.Controls.Add(this.btnRemoveProduct);
            this.stackPanel1.Controls.Add(this.btnRemoveVariant);
            this.stackPanel1.Controls.Add(this.btnCancel);
            this.stackPanel1.Controls.Add(this.progressPanelSave);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(683, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel2.SetRow(this.stackPanel1, 0);
            this.tablePanel2.SetRowSpan(this.stackPanel1, 5);
            this.stackPanel1.Size = new System.Drawing.Size(227, 635);
            this.stackPanel1.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(2, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(223, 40);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnMatchItems
            // 
            this.btnMatchItems.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnMatchItems.Appearance.Options.UseBackColor = true;
            this.btnMatchItems.Location = new System.Drawing.Point(2, 49);
            this.btnMatchItems.Name = "btnMatchItems";
            this.btnMatchItems.Size = new System.Drawing.Size(223, 40);
            this.btnMatchItems.TabIndex = 2;
            this.btnMatchItems.Text = "Match Items";
            this.btnMatchItems.Click += new System.EventHandler(this.btnMatchItems_Click);
            // 
            // btnTest
            // 
            this.btnTest.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnTest.Appearance.Options.UseBackColor = true;
            this.btnTest.Location = new System.Drawing.Point(2, 95);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(223, 40);
            this.btnTest.TabIndex = 5;
            this.btnTest.Text = "Test v1.1 Button";
            this.btnTest.Visible = false;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(2, 233);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(223, 40);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressPanelSave
            // 
            this.progressPanelSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanelSave.Appearance.Options.UseBackColor = true;
            this.progressPanelSave.AppearanceDescription.Options.UseTextOptions = true;
            this.progressPanelSave.AppearanceDescription.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.progressPanelSave.Description = "Saving Changes";
            this.progressPanelSave.Location = new System.Drawing.Point(3, 279);
            this.progressPanelSave.Name = "progressPanelSave";
            this.progressPanelSave.Size = new System.Drawing.Size(220, 100);
            this.progressPanelSave.TabIndex = 4;
            this.progressPanelSave.Text = "progressPanel1";
            this.progressPanelSave.Visible = false;
            // 
            // richBodyHtml
            // 
            this.richBodyHtml.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.tablePanel2.SetColumn(this.richBodyHtml, 1);
            this.richBodyHtml.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.richBodyHtml.Location = new System.Drawing.Point(75, 56);
            this.richBodyHtml.Name = "richBodyHtml";
            this.tablePanel2.SetRow(this.richBodyHtml, 2);
            this.richBodyHtml.Size = new System.Drawing.Size(602, 300);
            this.richBodyHtml.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.tablePanel2.SetColumn(this.labelControl1, 0);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(3, 56);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel2.SetRow(this.labelControl1, 2);
            this.labelControl1.Size = new System.Drawing.Size(66, 17);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Description";
            // 
            // txtTitle
            // 
            this.tablePanel2.SetColumn(this.txtTitle, 1);
            this.txtTitle.Location = new System.Drawing.Point(75, 26);
            this.txtTitle.Name = "txtTitle";
            this.tablePanel2.SetRow(this.txtTitle, 1);
            this.txtTitle.Size = new System.Drawing.Size(602, 24);
            this.txtTitle.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.tablePanel2.SetColumn(this.labelControl5, 0);
            this.labelControl5.Location = new System.Drawing.Point(3, 29);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel2.SetRow(this.labelControl5, 1);
            this.labelControl5.Size = new System.Drawing.Size(35, 17);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Name";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.tablePanel2.SetColumn(this.labelControl6, 0);
            this.tablePanel2.SetColumnSpan(this.labelControl6, 2);
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.Location = new System.Drawing.Point(3, 3);
            this.labelControl6.Name = "labelControl6";
            this.tablePanel2.SetRow(this.labelControl6, 0);
            this.labelControl6.Size = new System.Drawing.Size(674, 17);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Update Web Product";
            // 
            // bgwAddItems
            // 
            this.bgwAddItems.WorkerReportsProgress = true;
            this.bgwAddItems.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwAddItems_DoWork);
            this.bgwAddItems.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwAddItems_ProgressChanged);
            this.bgwAddItems.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwAddItems_RunWorkerCompleted);
            // 
            // btnRemoveProduct
            // 
            this.btnRemoveProduct.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRemoveProduct.Appearance.Options.UseBackColor = true;
            this.btnRemoveProduct.Location = new System.Drawing.Point(2, 141);
            this.btnRemoveProduct.Name = "btnRemoveProduct";
            this.btnRemoveProduct.Size = new System.Drawing.Size(223, 40);
            this.btnRemoveProduct.TabIndex = 6;
            this.btnRemoveProduct.Text = "Remove Product";
            this.btnRemoveProduct.Click += new System.EventHandler(this.btnRemoveProduct_Click);
            // 
            // btnRemoveVariant
            // 
            this.btnRemoveVariant.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRemoveVariant.Appearance.Options.UseBackColor = true;
            this.btnRemoveVariant.Location = new System.Drawing.Point(2, 187);
            this.btnRemoveVariant.Name = "btnRemoveVariant";
            this.btnRemoveVariant.Size = new System.Drawing.Size(223, 40);
            this.btnRemoveVariant.TabIndex = 7;
            this.btnRemoveVariant.Text = "Remove Variant";
            this.btnRemoveVariant.Click += new System.EventHandler(this.btnRemoveVariant_Click);
            // 
            // Api2Cart_UpdateWebProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 641);
            this.Controls.Add(this.tablePanel2);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Api2Cart_UpdateWebProduct.IconOptions.Icon")));
            this.MinimumSize = new System.Drawing.Size(921, 671);
            this.Name = "Api2Cart_UpdateWebProduct";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Api2Cart_UpdateWebProduct";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVariants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVariants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVariants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraRichEdit.RichEditControl richBodyHtml;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.GridControl gcVariants;
        private System.Windows.Forms.BindingSource bsVariants;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVariants;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colA2CProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colWebProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colWebVariantGUID;
        private DevExpress.XtraGrid.Columns.GridColumn colWebVariantId;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private RT_CoreUi.Controls.SimpleButton_Question btnMatchItems;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanelSave;
        private System.ComponentModel.BackgroundWorker bgwAddItems;
        private RT_CoreUi.Controls.SimpleButton_Question btnTest;
        private RT_CoreUi.Controls.SimpleButton_Question btnRemoveVariant;
        private RT_CoreUi.Controls.SimpleButton_Question btnRemoveProduct;
    }
}
