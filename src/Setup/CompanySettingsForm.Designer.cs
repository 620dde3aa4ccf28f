namespace HeadOffice2_5.Setup
{
    partial class CompanySettingsForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanySettingsForm));
            this.tcMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageLoading = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel4 = new DevExpress.Utils.Layout.StackPanel();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.tabPageBehavior = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.txtSearchSettings = new DevExpress.XtraEditors.TextEdit();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.propertyGridBehavior = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.bsTransactionTypes = new System.Windows.Forms.BindingSource(this.components);
            this.bsDocTrailerTemplates = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveChanges = new DevExpress.XtraEditors.SimpleButton();
            this.bgwLoadData = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).BeginInit();
            this.tcMain.SuspendLayout();
            this.tabPageLoading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).BeginInit();
            this.tablePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel4)).BeginInit();
            this.stackPanel4.SuspendLayout();
            this.tabPageBehavior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchSettings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridBehavior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransactionTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDocTrailerTemplates)).BeginInit();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedTabPage = this.tabPageLoading;
            this.tcMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tcMain.Size = new System.Drawing.Size(555, 670);
            this.tcMain.TabIndex = 0;
            this.tcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageLoading,
            this.tabPageBehavior});
            // 
            // tabPageLoading
            // 
            this.tabPageLoading.Controls.Add(this.tablePanel5);
            this.tabPageLoading.Name = "tabPageLoading";
            this.tabPageLoading.Size = new System.Drawing.Size(553, 668);
            this.tabPageLoading.Text = "Loading";
            // 
            // tablePanel5
            // 
            this.tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel5.Controls.Add(this.stackPanel4);
            this.tablePanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel5.Location = new System.Drawing.Point(0, 0);
            this.tablePanel5.Name = "tablePanel5";
            this.tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel5.Size = new System.Drawing.Size(553, 668);
            this.tablePanel5.TabIndex = 15;
            // 
            // stackPanel4
            // 
            this.stackPanel4.AutoSize = true;
            this.tablePanel5.SetColumn(this.stackPanel4, 1);
            this.stackPanel4.Controls.Add(this.progressPanel1);
            this.stackPanel4.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel4.Location = new System.Drawing.Point(145, 295);
            this.stackPanel4.Name = "stackPanel4";
            this.tablePanel5.SetRow(this.stackPanel4, 1);
            this.stackPanel4.Size = new System.Drawing.Size(263, 78);
            this.stackPanel4.TabIndex = 1;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.AppearanceCaption.Options.UseTextOptions = true;
            this.progressPanel1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.progressPanel1.AppearanceDescription.Options.UseTextOptions = true;
            this.progressPanel1.AppearanceDescription.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.progressPanel1.Description = "Fetching Latest Company Info";
            this.progressPanel1.Location = new System.Drawing.Point(3, 3);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(257, 72);
            this.progressPanel1.TabIndex = 0;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // tabPageBehavior
            // 
            this.tabPageBehavior.Controls.Add(this.tablePanel1);
            this.tabPageBehavior.Name = "tabPageBehavior";
            this.tabPageBehavior.Size = new System.Drawing.Size(553, 668);
            this.tabPageBehavior.Text = "Behavior";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.tablePanel1.Controls.Add(this.groupControl1);
            this.tablePanel1.Controls.Add(this.propertyDescriptionControl1);
            this.tablePanel1.Controls.Add(this.propertyGridBehavior);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 55F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 90F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 100F)});
            this.tablePanel1.Size = new System.Drawing.Size(553, 668);
            this.tablePanel1.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.tablePanel1.SetColumn(this.groupControl1, 0);
            this.groupControl1.Controls.Add(this.btnClear);
            this.groupControl1.Controls.Add(this.txtSearchSettings);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.tablePanel1.SetRow(this.groupControl1, 0);
            this.groupControl1.Size = new System.Drawing.Size(547, 49);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Search Settings";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(517, 24);
            this.btnClear.Margin = new System.Windows.Forms.Padding(0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(26, 24);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "X";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtSearchSettings
            // 
            this.txtSearchSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchSettings.Location = new System.Drawing.Point(2, 24);
            this.txtSearchSettings.Name = "txtSearchSettings";
            this.txtSearchSettings.Size = new System.Drawing.Size(513, 24);
            this.txtSearchSettings.TabIndex = 0;
            this.txtSearchSettings.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtSearchSettings_EditValueChanging);
            // 
            // propertyDescriptionControl1
            // 
            this.tablePanel1.SetColumn(this.propertyDescriptionControl1, 0);
            this.propertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyDescriptionControl1.Location = new System.Drawing.Point(3, 571);
            this.propertyDescriptionControl1.Name = "propertyDescriptionControl1";
            this.propertyDescriptionControl1.PropertyGrid = this.propertyGridBehavior;
            this.tablePanel1.SetRow(this.propertyDescriptionControl1, 2);
            this.propertyDescriptionControl1.Size = new System.Drawing.Size(547, 94);
            this.propertyDescriptionControl1.TabIndex = 1;
            // 
            // propertyGridBehavior
            // 
            this.propertyGridBehavior.ActiveViewType = DevExpress.XtraVerticalGrid.PropertyGridView.Office;
            this.tablePanel1.SetColumn(this.propertyGridBehavior, 0);
            this.propertyGridBehavior.Cursor = System.Windows.Forms.Cursors.Default;
            this.propertyGridBehavior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridBehavior.Location = new System.Drawing.Point(3, 58);
            this.propertyGridBehavior.Name = "propertyGridBehavior";
            this.propertyGridBehavior.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridBehavior.OptionsFind.Visibility = DevExpress.XtraVerticalGrid.FindPanelVisibility.Never;
            this.propertyGridBehavior.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.tablePanel1.SetRow(this.propertyGridBehavior, 1);
            this.propertyGridBehavior.Size = new System.Drawing.Size(547, 507);
            this.propertyGridBehavior.TabIndex = 0;
            this.propertyGridBehavior.CustomPropertyDescriptors += new DevExpress.XtraVerticalGrid.Events.CustomPropertyDescriptorsEventHandler(this.propertyGridBehavior_CustomPropertyDescriptors);
            this.propertyGridBehavior.CustomRowCreated += new DevExpress.XtraVerticalGrid.Events.CustomRowCreatedEventHandler(this.propertyGridBehavior_CustomRowCreated);
            this.propertyGridBehavior.RowChanged += new DevExpress.XtraVerticalGrid.Events.RowChangedEventHandler(this.propertyGridBehavior_RowChanged);
            this.propertyGridBehavior.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propertyGridBehavior_CellValueChanged);
            this.propertyGridBehavior.PopupMenuShowing += new DevExpress.XtraVerticalGrid.Events.PopupMenuShowingEventHandler(this.propertyGridBehavior_PopupMenuShowing);
            // 
            // bsTransactionTypes
            // 
            this.bsTransactionTypes.DataSource = typeof(EntityServices.ViewModels.TransactionTypeViewModel);
            // 
            // bsDocTrailerTemplates
            // 
            this.bsDocTrailerTemplates.DataSource = typeof(EntityServices.ViewModels.DocTrailerTemplateViewModel);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(320, 674);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(103, 35);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveChanges
            // 
            this.btnSaveChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveChanges.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSaveChanges.Appearance.Options.UseBackColor = true;
            this.btnSaveChanges.Location = new System.Drawing.Point(429, 674);
            this.btnSaveChanges.Name = "btnSaveChanges";
            this.btnSaveChanges.Size = new System.Drawing.Size(122, 35);
            this.btnSaveChanges.TabIndex = 14;
            this.btnSaveChanges.Text = "Save Changes";
            this.btnSaveChanges.Click += new System.EventHandler(this.btnSaveChanges_Click);
            // 
            // bgwLoadData
            // 
            this.bgwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadData_DoWork);
            this.bgwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadData_RunWorkerCompleted);
            // 
            // CompanySettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 712);
            this.Controls.Add(this.btnSaveChanges);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tcMain);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CompanySettingsForm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompanySettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CompanySettingsForm";
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).EndInit();
            this.tcMain.ResumeLayout(false);
            this.tabPageLoading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).EndInit();
            this.tablePanel5.ResumeLayout(false);
            this.tablePanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel4)).EndInit();
            this.stackPanel4.ResumeLayout(false);
            this.tabPageBehavior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchSettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridBehavior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransactionTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDocTrailerTemplates)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tcMain;
        private DevExpress.XtraTab.XtraTabPage tabPageBehavior;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridBehavior;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSaveChanges;
        private System.Windows.Forms.BindingSource bsTransactionTypes;
        private System.Windows.Forms.BindingSource bsDocTrailerTemplates;
        private System.ComponentModel.BackgroundWorker bgwLoadData;
        private DevExpress.XtraTab.XtraTabPage tabPageLoading;
        private DevExpress.Utils.Layout.TablePanel tablePanel5;
        private DevExpress.Utils.Layout.StackPanel stackPanel4;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtSearchSettings;
        private DevExpress.XtraEditors.SimpleButton btnClear;
    }
}
