namespace HeadOffice2_5.ProductCreation
{
    partial class UpdateProductsFilter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateProductsFilter));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.txtColor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtSize2 = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription4 = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSkuExtended = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelDesc4 = new DevExpress.XtraEditors.LabelControl();
            this.labelDesc2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtSize1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription3 = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelDesc3 = new DevExpress.XtraEditors.LabelControl();
            this.txtSku = new DevExpress.XtraEditors.TextEdit();
            this.bgwLoadLookups = new System.ComponentModel.BackgroundWorker();
            this.generalListVendors = new RT_CoreUi.Widgets.GeneralListSelectWidget();
            this.bsOperators = new System.Windows.Forms.BindingSource(this.components);
            this.generalListSelectDepartments = new RT_CoreUi.Widgets.GeneralListSelectWidget();
            this.generalListSelectCategories = new RT_CoreUi.Widgets.GeneralListSelectWidget();
            this.generalListSelectSubCategories = new RT_CoreUi.Widgets.GeneralListSelectWidget();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuExtended.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOperators)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.generalListVendors);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.groupControl4);
            this.tablePanel1.Controls.Add(this.generalListSelectDepartments);
            this.tablePanel1.Controls.Add(this.generalListSelectCategories);
            this.tablePanel1.Controls.Add(this.generalListSelectSubCategories);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 30F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1068, 544);
            this.tablePanel1.TabIndex = 3;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 0);
            this.tablePanel1.SetColumnSpan(this.stackPanel1, 4);
            this.stackPanel1.Controls.Add(this.btnSearch);
            this.stackPanel1.Controls.Add(this.btnCancel);
            this.stackPanel1.Controls.Add(this.panelControl1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            this.stackPanel1.Location = new System.Drawing.Point(3, 498);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 2);
            this.stackPanel1.Size = new System.Drawing.Size(1062, 43);
            this.stackPanel1.TabIndex = 4;
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSearch.Appearance.Options.UseBackColor = true;
            this.btnSearch.Location = new System.Drawing.Point(984, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 37);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(903, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 37);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lookUpOperator);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Location = new System.Drawing.Point(647, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(250, 37);
            this.panelControl1.TabIndex = 2;
            // 
            // lookUpOperator
            // 
            this.lookUpOperator.Location = new System.Drawing.Point(109, 5);
            this.lookUpOperator.Name = "lookUpOperator";
            this.lookUpOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpOperator.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpOperator.Properties.DataSource = this.bsOperators;
            this.lookUpOperator.Properties.DisplayMember = "Display";
            this.lookUpOperator.Properties.NullText = "";
            this.lookUpOperator.Properties.ValueMember = "Id";
            this.lookUpOperator.Size = new System.Drawing.Size(118, 36);
            this.lookUpOperator.TabIndex = 1;
            this.lookUpOperator.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lookUpOperator_EditValueChanging);
            this.lookUpOperator.Leave += new System.EventHandler(this.lookUpOperator_Leave);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(6, 6);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(97, 17);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Search Operator";
            // 
            // groupControl4
            // 
            this.tablePanel1.SetColumn(this.groupControl4, 0);
            this.tablePanel1.SetColumnSpan(this.groupControl4, 4);
            this.groupControl4.Controls.Add(this.tablePanel2);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(3, 3);
            this.groupControl4.Name = "groupControl4";
            this.tablePanel1.SetRow(this.groupControl4, 0);
            this.groupControl4.Size = new System.Drawing.Size(1062, 150);
            this.groupControl4.TabIndex = 3;
            this.groupControl4.Text = "Search Criteria";
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 13.1F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 46.9F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 36.56F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 63.44F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel2.Controls.Add(this.txtColor);
            this.tablePanel2.Controls.Add(this.labelControl9);
            this.tablePanel2.Controls.Add(this.txtSize2);
            this.tablePanel2.Controls.Add(this.txtDescription4);
            this.tablePanel2.Controls.Add(this.txtDescription2);
            this.tablePanel2.Controls.Add(this.txtSkuExtended);
            this.tablePanel2.Controls.Add(this.labelControl8);
            this.tablePanel2.Controls.Add(this.labelDesc4);
            this.tablePanel2.Controls.Add(this.labelDesc2);
            this.tablePanel2.Controls.Add(this.labelControl5);
            this.tablePanel2.Controls.Add(this.txtSize1);
            this.tablePanel2.Controls.Add(this.labelControl4);
            this.tablePanel2.Controls.Add(this.labelControl1);
            this.tablePanel2.Controls.Add(this.txtDescription3);
            this.tablePanel2.Controls.Add(this.txtDescription);
            this.tablePanel2.Controls.Add(this.labelDesc);
            this.tablePanel2.Controls.Add(this.labelDesc3);
            this.tablePanel2.Controls.Add(this.txtSku);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(2, 24);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel2.Size = new System.Drawing.Size(1058, 124);
            this.tablePanel2.TabIndex = 6;
            // 
            // txtColor
            // 
            this.tablePanel2.SetColumn(this.txtColor, 5);
            this.txtColor.Location = new System.Drawing.Point(805, 87);
            this.txtColor.Name = "txtColor";
            this.tablePanel2.SetRow(this.txtColor, 2);
            this.txtColor.Size = new System.Drawing.Size(250, 36);
            this.txtColor.TabIndex = 17;
            // 
            // labelControl9
            // 
            this.tablePanel2.SetColumn(this.labelControl9, 4);
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl9.Location = new System.Drawing.Point(767, 87);
            this.labelControl9.Name = "labelControl9";
            this.tablePanel2.SetRow(this.labelControl9, 2);
            this.labelControl9.Size = new System.Drawing.Size(32, 34);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "Color";
            // 
            // txtSize2
            // 
            this.tablePanel2.SetColumn(this.txtSize2, 3);
            this.txtSize2.Location = new System.Drawing.Point(402, 87);
            this.txtSize2.Name = "txtSize2";
            this.tablePanel2.SetRow(this.txtSize2, 2);
            this.txtSize2.Size = new System.Drawing.Size(318, 36);
            this.txtSize2.TabIndex = 15;
            // 
            // txtDescription4
            // 
            this.tablePanel2.SetColumn(this.txtDescription4, 5);
            this.txtDescription4.Location = new System.Drawing.Point(805, 45);
            this.txtDescription4.Name = "txtDescription4";
            this.tablePanel2.SetRow(this.txtDescription4, 1);
            this.txtDescription4.Size = new System.Drawing.Size(250, 36);
            this.txtDescription4.TabIndex = 14;
            // 
            // txtDescription2
            // 
            this.tablePanel2.SetColumn(this.txtDescription2, 1);
            this.txtDescription2.Location = new System.Drawing.Point(82, 45);
            this.txtDescription2.Name = "txtDescription2";
            this.tablePanel2.SetRow(this.txtDescription2, 1);
            this.txtDescription2.Size = new System.Drawing.Size(234, 36);
            this.txtDescription2.TabIndex = 13;
            // 
            // txtSkuExtended
            // 
            this.tablePanel2.SetColumn(this.txtSkuExtended, 3);
            this.txtSkuExtended.Location = new System.Drawing.Point(402, 3);
            this.txtSkuExtended.Name = "txtSkuExtended";
            this.tablePanel2.SetRow(this.txtSkuExtended, 0);
            this.txtSkuExtended.Size = new System.Drawing.Size(318, 36);
            this.txtSkuExtended.TabIndex = 12;
            // 
            // labelControl8
            // 
            this.tablePanel2.SetColumn(this.labelControl8, 2);
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl8.Location = new System.Drawing.Point(366, 87);
            this.labelControl8.Name = "labelControl8";
            this.tablePanel2.SetRow(this.labelControl8, 2);
            this.labelControl8.Size = new System.Drawing.Size(30, 34);
            this.labelControl8.TabIndex = 11;
            this.labelControl8.Text = "Size2";
            // 
            // labelDesc4
            // 
            this.tablePanel2.SetColumn(this.labelDesc4, 4);
            this.labelDesc4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelDesc4.Location = new System.Drawing.Point(726, 45);
            this.labelDesc4.Name = "labelDesc4";
            this.tablePanel2.SetRow(this.labelDesc4, 1);
            this.labelDesc4.Size = new System.Drawing.Size(73, 36);
            this.labelDesc4.TabIndex = 10;
            this.labelDesc4.Text = "Description4";
            // 
            // labelDesc2
            // 
            this.tablePanel2.SetColumn(this.labelDesc2, 0);
            this.labelDesc2.Location = new System.Drawing.Point(3, 54);
            this.labelDesc2.Name = "labelDesc2";
            this.tablePanel2.SetRow(this.labelDesc2, 1);
            this.labelDesc2.Size = new System.Drawing.Size(73, 17);
            this.labelDesc2.TabIndex = 9;
            this.labelDesc2.Text = "Description2";
            // 
            // labelControl5
            // 
            this.tablePanel2.SetColumn(this.labelControl5, 2);
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl5.Location = new System.Drawing.Point(322, 3);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel2.SetRow(this.labelControl5, 0);
            this.labelControl5.Size = new System.Drawing.Size(74, 36);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "SkuExtended";
            // 
            // txtSize1
            // 
            this.tablePanel2.SetColumn(this.txtSize1, 1);
            this.txtSize1.Location = new System.Drawing.Point(82, 87);
            this.txtSize1.Name = "txtSize1";
            this.tablePanel2.SetRow(this.txtSize1, 2);
            this.txtSize1.Size = new System.Drawing.Size(234, 36);
            this.txtSize1.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.tablePanel2.SetColumn(this.labelControl4, 0);
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.Location = new System.Drawing.Point(46, 87);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel2.SetRow(this.labelControl4, 2);
            this.labelControl4.Size = new System.Drawing.Size(30, 34);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Size1";
            // 
            // labelControl1
            // 
            this.tablePanel2.SetColumn(this.labelControl1, 0);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(56, 3);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel2.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(20, 36);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Sku";
            // 
            // txtDescription3
            // 
            this.tablePanel2.SetColumn(this.txtDescription3, 3);
            this.txtDescription3.Location = new System.Drawing.Point(402, 45);
            this.txtDescription3.Name = "txtDescription3";
            this.tablePanel2.SetRow(this.txtDescription3, 1);
            this.txtDescription3.Size = new System.Drawing.Size(318, 36);
            this.txtDescription3.TabIndex = 3;
            // 
            // txtDescription
            // 
            this.tablePanel2.SetColumn(this.txtDescription, 5);
            this.txtDescription.Location = new System.Drawing.Point(805, 3);
            this.txtDescription.Name = "txtDescription";
            this.tablePanel2.SetRow(this.txtDescription, 0);
            this.txtDescription.Size = new System.Drawing.Size(250, 36);
            this.txtDescription.TabIndex = 5;
            // 
            // labelDesc
            // 
            this.tablePanel2.SetColumn(this.labelDesc, 4);
            this.labelDesc.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelDesc.Location = new System.Drawing.Point(733, 3);
            this.labelDesc.Name = "labelDesc";
            this.tablePanel2.SetRow(this.labelDesc, 0);
            this.labelDesc.Size = new System.Drawing.Size(66, 36);
            this.labelDesc.TabIndex = 4;
            this.labelDesc.Text = "Description";
            // 
            // labelDesc3
            // 
            this.tablePanel2.SetColumn(this.labelDesc3, 2);
            this.labelDesc3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelDesc3.Location = new System.Drawing.Point(323, 45);
            this.labelDesc3.Name = "labelDesc3";
            this.tablePanel2.SetRow(this.labelDesc3, 1);
            this.labelDesc3.Size = new System.Drawing.Size(73, 36);
            this.labelDesc3.TabIndex = 2;
            this.labelDesc3.Text = "Description3";
            // 
            // txtSku
            // 
            this.tablePanel2.SetColumn(this.txtSku, 1);
            this.txtSku.Location = new System.Drawing.Point(82, 3);
            this.txtSku.Name = "txtSku";
            this.tablePanel2.SetRow(this.txtSku, 0);
            this.txtSku.Size = new System.Drawing.Size(234, 36);
            this.txtSku.TabIndex = 1;
            // 
            // bgwLoadLookups
            // 
            this.bgwLoadLookups.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadLookups_DoWork);
            this.bgwLoadLookups.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadLookups_RunWorkerCompleted);
            // 
            // generalListVendors
            // 
            this.tablePanel1.SetColumn(this.generalListVendors, 3);
            this.generalListVendors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generalListVendors.Location = new System.Drawing.Point(804, 159);
            this.generalListVendors.Name = "generalListVendors";
            this.tablePanel1.SetRow(this.generalListVendors, 1);
            this.generalListVendors.Size = new System.Drawing.Size(261, 333);
            this.generalListVendors.TabIndex = 5;
            // 
            // bsOperators
            // 
            this.bsOperators.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // generalListSelectDepartments
            // 
            this.tablePanel1.SetColumn(this.generalListSelectDepartments, 0);
            this.generalListSelectDepartments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generalListSelectDepartments.Location = new System.Drawing.Point(3, 159);
            this.generalListSelectDepartments.Name = "generalListSelectDepartments";
            this.tablePanel1.SetRow(this.generalListSelectDepartments, 1);
            this.generalListSelectDepartments.Size = new System.Drawing.Size(261, 333);
            this.generalListSelectDepartments.TabIndex = 0;
            // 
            // generalListSelectCategories
            // 
            this.tablePanel1.SetColumn(this.generalListSelectCategories, 1);
            this.generalListSelectCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generalListSelectCategories.Location = new System.Drawing.Point(270, 159);
            this.generalListSelectCategories.Name = "generalListSelectCategories";
            this.tablePanel1.SetRow(this.generalListSelectCategories, 1);
            this.generalListSelectCategories.Size = new System.Drawing.Size(261, 333);
            this.generalListSelectCategories.TabIndex = 0;
            // 
            // generalListSelectSubCategories
            // 
            this.tablePanel1.SetColumn(this.generalListSelectSubCategories, 2);
            this.generalListSelectSubCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generalListSelectSubCategories.Location = new System.Drawing.Point(537, 159);
            this.generalListSelectSubCategories.Name = "generalListSelectSubCategories";
            this.tablePanel1.SetRow(this.generalListSelectSubCategories, 1);
            this.generalListSelectSubCategories.Size = new System.Drawing.Size(261, 333);
            this.generalListSelectSubCategories.TabIndex = 0;
            // 
            // UpdateProductsFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1068, 544);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("UpdateProductsFilter.IconOptions.Icon")));
            this.Name = "UpdateProductsFilter";
            this.Text = "UpdateProductsFilter";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuExtended.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOperators)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.TextEdit txtColor;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtSize2;
        private DevExpress.XtraEditors.TextEdit txtDescription4;
        private DevExpress.XtraEditors.TextEdit txtDescription2;
        private DevExpress.XtraEditors.TextEdit txtSkuExtended;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelDesc4;
        private DevExpress.XtraEditors.LabelControl labelDesc2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtSize1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtDescription3;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl labelDesc;
        private DevExpress.XtraEditors.LabelControl labelDesc3;
        private DevExpress.XtraEditors.TextEdit txtSku;
        private RT_CoreUi.Widgets.GeneralListSelectWidget generalListSelectSubCategories;
        private RT_CoreUi.Widgets.GeneralListSelectWidget generalListSelectCategories;
        private RT_CoreUi.Widgets.GeneralListSelectWidget generalListSelectDepartments;
        private System.ComponentModel.BackgroundWorker bgwLoadLookups;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpOperator;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.BindingSource bsOperators;
        private RT_CoreUi.Widgets.GeneralListSelectWidget generalListVendors;
    }
}
