using System.Drawing;

namespace HeadOffice2_5
{
    partial class ProductEdit
    {
        private void InitializeComponentPart2()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.chkAllowOnServiceOrder.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)this.chkAllowOnServiceOrder).Size = new System.Drawing.Size(216, 21);
            ((System.Windows.Forms.Control)this.chkAllowOnServiceOrder).TabIndex = 8;
            ((System.Windows.Forms.Control)this.chkAllowOnSalesOrder).Location = new System.Drawing.Point(6, 110);
            ((System.Windows.Forms.Control)this.chkAllowOnSalesOrder).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkAllowOnSalesOrder).Name = "chkAllowOnSalesOrder";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkAllowOnSalesOrder.Properties).Caption = "Allow On Sales Order";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.chkAllowOnSalesOrder.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)this.chkAllowOnSalesOrder).Size = new System.Drawing.Size(216, 21);
            ((System.Windows.Forms.Control)this.chkAllowOnSalesOrder).TabIndex = 6;
            ((System.Windows.Forms.Control)this.chkAllowOnTransfer).Location = new System.Drawing.Point(6, 135);
            ((System.Windows.Forms.Control)this.chkAllowOnTransfer).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkAllowOnTransfer).Name = "chkAllowOnTransfer";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkAllowOnTransfer.Properties).Caption = "Allow On Transfer";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.chkAllowOnTransfer.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)this.chkAllowOnTransfer).Size = new System.Drawing.Size(216, 21);
            ((System.Windows.Forms.Control)this.chkAllowOnTransfer).TabIndex = 7;
            ((System.Windows.Forms.Control)this.groupBarcodes).Controls.Add((System.Windows.Forms.Control)this.tablePanel8);
            ((System.Windows.Forms.Control)this.groupBarcodes).Location = new System.Drawing.Point(863, 206);
            ((System.Windows.Forms.Control)this.groupBarcodes).Name = "groupBarcodes";
            ((System.Windows.Forms.Control)this.groupBarcodes).Size = new System.Drawing.Size(351, 418);
            ((System.Windows.Forms.Control)this.groupBarcodes).TabIndex = 63;
            ((System.Windows.Forms.Control)this.groupBarcodes).Text = "Product Barcodes";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)this.tablePanel8.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33.56f),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26.44f)
            });
            ((System.Windows.Forms.Control)this.tablePanel8).Controls.Add((System.Windows.Forms.Control)this.stackPanel2);
            ((System.Windows.Forms.Control)this.tablePanel8).Controls.Add((System.Windows.Forms.Control)this.gcBarcodes);
            ((System.Windows.Forms.Control)this.tablePanel8).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)this.tablePanel8).Location = new System.Drawing.Point(2, 24);
            ((System.Windows.Forms.Control)this.tablePanel8).Name = "tablePanel8";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)this.tablePanel8.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26f)
            });
            ((System.Windows.Forms.Control)this.tablePanel8).Size = new System.Drawing.Size(347, 392);
            ((System.Windows.Forms.Control)this.tablePanel8).TabIndex = 0;
            this.tablePanel8.SetColumn((System.Windows.Forms.Control)this.stackPanel2, 1);
            ((System.Windows.Forms.Control)this.stackPanel2).Controls.Add((System.Windows.Forms.Control)this.btnAddBarcode);
            ((System.Windows.Forms.Control)this.stackPanel2).Controls.Add((System.Windows.Forms.Control)this.btnCreateShortBarcode);
            ((System.Windows.Forms.Control)this.stackPanel2).Controls.Add((System.Windows.Forms.Control)this.btnRemoveBarcode);
            ((System.Windows.Forms.Control)this.stackPanel2).Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel2.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            ((System.Windows.Forms.Control)this.stackPanel2).Location = new System.Drawing.Point(197, 3);
            ((System.Windows.Forms.Control)this.stackPanel2).Name = "stackPanel2";
            this.tablePanel8.SetRow((System.Windows.Forms.Control)this.stackPanel2, 0);
            ((System.Windows.Forms.Control)this.stackPanel2).Size = new System.Drawing.Size(147, 386);
            ((System.Windows.Forms.Control)this.stackPanel2).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnAddBarcode).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnAddBarcode).Appearance.Options.UseBackColor = true;
            ((System.Windows.Forms.Control)this.btnAddBarcode).Location = new System.Drawing.Point(6, 3);
            ((System.Windows.Forms.Control)this.btnAddBarcode).Name = "btnAddBarcode";
            ((System.Windows.Forms.Control)this.btnAddBarcode).Size = new System.Drawing.Size(135, 27);
            ((System.Windows.Forms.Control)this.btnAddBarcode).TabIndex = 0;
            ((System.Windows.Forms.Control)this.btnAddBarcode).Text = "Add Barcode";
            ((System.Windows.Forms.Control)this.btnAddBarcode).Click += new System.EventHandler(this.btnAddBarcode_Click);
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnCreateShortBarcode).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnCreateShortBarcode).Appearance.Options.UseBackColor = true;
            ((System.Windows.Forms.Control)this.btnCreateShortBarcode).Location = new System.Drawing.Point(6, 36);
            ((System.Windows.Forms.Control)this.btnCreateShortBarcode).Name = "btnCreateShortBarcode";
            ((System.Windows.Forms.Control)this.btnCreateShortBarcode).Size = new System.Drawing.Size(135, 27);
            ((System.Windows.Forms.Control)this.btnCreateShortBarcode).TabIndex = 2;
            ((System.Windows.Forms.Control)this.btnCreateShortBarcode).Text = "Create Short Barcode";
            ((System.Windows.Forms.Control)this.btnCreateShortBarcode).Click += new System.EventHandler(this.btnCreateShortBarcode_Click);
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnRemoveBarcode).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnRemoveBarcode).Appearance.Options.UseBackColor = true;
            ((System.Windows.Forms.Control)this.btnRemoveBarcode).Location = new System.Drawing.Point(6, 69);
            ((System.Windows.Forms.Control)this.btnRemoveBarcode).Name = "btnRemoveBarcode";
            ((System.Windows.Forms.Control)this.btnRemoveBarcode).Size = new System.Drawing.Size(135, 27);
            ((System.Windows.Forms.Control)this.btnRemoveBarcode).TabIndex = 1;
            ((System.Windows.Forms.Control)this.btnRemoveBarcode).Text = "Remove Selected ";
            ((System.Windows.Forms.Control)this.btnRemoveBarcode).Click += new System.EventHandler(this.btnRemoveBarcode_Click);
            this.tablePanel8.SetColumn((System.Windows.Forms.Control)this.gcBarcodes, 0);
            this.gcBarcodes.DataSource = (object)this.bsBarcodes;
            ((System.Windows.Forms.Control)this.gcBarcodes).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)this.gcBarcodes).Location = new System.Drawing.Point(3, 3);
            this.gcBarcodes.MainView = (DevExpress.XtraGrid.Views.Base.BaseView)this.gvBarcodes;
            ((System.Windows.Forms.Control)this.gcBarcodes).Name = "gcBarcodes";
            this.tablePanel8.SetRow((System.Windows.Forms.Control)this.gcBarcodes, 0);
            ((System.Windows.Forms.Control)this.gcBarcodes).Size = new System.Drawing.Size(188, 386);
            ((System.Windows.Forms.Control)this.gcBarcodes).TabIndex = 0;
            this.gcBarcodes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
            {
                (DevExpress.XtraGrid.Views.Base.BaseView) this.gvBarcodes
            });
            this.bsBarcodes.DataSource = (object)typeof(EntityServices.ViewModels.ProductBarcodeViewModel);
            ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gvBarcodes).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[1]
            {
                this.colBarcode
            });
            ((DevExpress.XtraGrid.Views.Base.BaseView)this.gvBarcodes).GridControl = this.gcBarcodes;
            ((DevExpress.XtraGrid.Views.Base.BaseView)this.gvBarcodes).Name = "gvBarcodes";
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)this.gvBarcodes.OptionsBehavior).Editable = false;
            this.gvBarcodes.OptionsCustomization.AllowGroup = false;
            this.gvBarcodes.OptionsView.ShowGroupPanel = false;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gvBarcodes).FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvBarcodes_FocusedRowChanged);
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 0;
            ((DevExpress.XtraEditors.XtraPanel)this.groupSettings).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkEnableSnPromptComplete);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkEnableSnPromptTender);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkEnableSnPromptAddItem);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkReturnRequiresManager);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkUseAltTaxRate);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkEnableSN);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.btnManageSNs);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.spinVarPriceMax);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.labelControl25);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.spinVarPriceMin);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.labelControl24);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.txtWeightUnit);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkIsVariablePricedItem);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkIsUOM);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkIsCaseProduct);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkEnforeSN);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkAllowPriceChange);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkAllowPriceLevels);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.spinMinAgeRestriction);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkNonCommission);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkApplyRestockingFee);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkIsWebItem);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkNonInventoryItem);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkIsNonDiscount);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkAgeRestricted);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkNonReturnable);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkSupplementalTaxReq);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkIsFood);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkInactive);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkIsTaxable);
            ((System.Windows.Forms.Control)this.groupSettings).Controls.Add((System.Windows.Forms.Control)this.chkIsTobacco);
            ((System.Windows.Forms.Control)this.groupSettings).Location = new System.Drawing.Point(629, 12);
            ((System.Windows.Forms.Control)this.groupSettings).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.groupSettings).Name = "groupSettings";
            ((System.Windows.Forms.Control)this.groupSettings).Size = new System.Drawing.Size(230, 680);
            ((System.Windows.Forms.Control)this.groupSettings).TabIndex = 71;
            ((System.Windows.Forms.Control)this.groupSettings).Text = "Settings";
            ((System.Windows.Forms.Control)this.groupSettings).Paint += new System.Windows.Forms.PaintEventHandler(this.groupSettings_Paint);
            ((System.Windows.Forms.Control)this.chkEnableSnPromptComplete).Location = new System.Drawing.Point(33, 298);
            ((System.Windows.Forms.Control)this.chkEnableSnPromptComplete).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkEnableSnPromptComplete).Name = "chkEnableSnPromptComplete";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkEnableSnPromptComplete.Properties).Caption = "Prompt At Complete";
            ((System.Windows.Forms.Control)this.chkEnableSnPromptComplete).Size = new System.Drawing.Size(163, 21);
            ((System.Windows.Forms.Control)this.chkEnableSnPromptComplete).TabIndex = 91;
            ((System.Windows.Forms.Control)this.chkEnableSnPromptTender).Location = new System.Drawing.Point(33, 274);
            ((System.Windows.Forms.Control)this.chkEnableSnPromptTender).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkEnableSnPromptTender).Name = "chkEnableSnPromptTender";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkEnableSnPromptTender.Properties).Caption = "Prompt At Tender";
            ((System.Windows.Forms.Control)this.chkEnableSnPromptTender).Size = new System.Drawing.Size(163, 21);
            ((System.Windows.Forms.Control)this.chkEnableSnPromptTender).TabIndex = 90;
            ((System.Windows.Forms.Control)this.chkEnableSnPromptAddItem).Location = new System.Drawing.Point(33, 250);
            ((System.Windows.Forms.Control)this.chkEnableSnPromptAddItem).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkEnableSnPromptAddItem).Name = "chkEnableSnPromptAddItem";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkEnableSnPromptAddItem.Properties).Caption = "Prompt At Add Item";
            ((System.Windows.Forms.Control)this.chkEnableSnPromptAddItem).Size = new System.Drawing.Size(163, 21);
            ((System.Windows.Forms.Control)this.chkEnableSnPromptAddItem).TabIndex = 89;
            ((System.Windows.Forms.Control)this.chkReturnRequiresManager).Location = new System.Drawing.Point(10, 125);
            ((System.Windows.Forms.Control)this.chkReturnRequiresManager).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkReturnRequiresManager).Name = "chkReturnRequiresManager";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkReturnRequiresManager.Properties).Caption = "Return Requires Manager";
            ((System.Windows.Forms.Control)this.chkReturnRequiresManager).Size = new System.Drawing.Size(202, 21);
            ((System.Windows.Forms.Control)this.chkReturnRequiresManager).TabIndex = 88;
            ((System.Windows.Forms.Control)this.chkUseAltTaxRate).Location = new System.Drawing.Point(11, 467);
            ((System.Windows.Forms.Control)this.chkUseAltTaxRate).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkUseAltTaxRate).Name = "chkUseAltTaxRate";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkUseAltTaxRate.Properties).Caption = "Use Alt Tax Rate";
            ((System.Windows.Forms.Control)this.chkUseAltTaxRate).Size = new System.Drawing.Size(202, 21);
            ((System.Windows.Forms.Control)this.chkUseAltTaxRate).TabIndex = 87;
            ((System.Windows.Forms.Control)this.chkEnableSN).Location = new System.Drawing.Point(10, 221);
            ((System.Windows.Forms.Control)this.chkEnableSN).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkEnableSN).Name = "chkEnableSN";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkEnableSN.Properties).Caption = "Enable Serial Number";
            ((System.Windows.Forms.Control)this.chkEnableSN).Size = new System.Drawing.Size(163, 21);
            ((System.Windows.Forms.Control)this.chkEnableSN).TabIndex = 86;
            this.chkEnableSN.CheckedChanged += new System.EventHandler(this.chkEnableSN_CheckedChanged);
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnManageSNs).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnManageSNs).Appearance.Options.UseBackColor = true;
            ((System.Windows.Forms.Control)this.btnManageSNs).Location = new System.Drawing.Point(179, 323);
            ((System.Windows.Forms.Control)this.btnManageSNs).Name = "btnManageSNs";
            ((System.Windows.Forms.Control)this.btnManageSNs).Size = new System.Drawing.Size(46, 23);
            ((System.Windows.Forms.Control)this.btnManageSNs).TabIndex = 85;
            ((System.Windows.Forms.Control)this.btnManageSNs).Text = "SN's";
            ((System.Windows.Forms.Control)this.btnManageSNs).Click += new System.EventHandler(this.btnManageSNs_Click);
            ((DevExpress.XtraEditors.BaseEdit)this.spinVarPriceMax).EditValue = (object)new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            ((System.Windows.Forms.Control)this.spinVarPriceMax).Location = new System.Drawing.Point(130, 645);
            ((System.Windows.Forms.Control)this.spinVarPriceMax).Name = "spinVarPriceMax";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinVarPriceMax.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinVarPriceMax.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinVarPriceMax.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spinVarPriceMax.Properties).MaskSettings).Set("mask", (object)"c");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spinVarPriceMax.Properties).UseMaskAsDisplayFormat = true;
            ((System.Windows.Forms.Control)this.spinVarPriceMax).Size = new System.Drawing.Size(95, 24);
            ((System.Windows.Forms.Control)this.spinVarPriceMax).TabIndex = 84;
            ((System.Windows.Forms.Control)this.labelControl25).Location = new System.Drawing.Point(10, 648);
            ((System.Windows.Forms.Control)this.labelControl25).Name = "labelControl25";
            ((System.Windows.Forms.Control)this.labelControl25).Size = new System.Drawing.Size(109, 17);
            ((System.Windows.Forms.Control)this.labelControl25).TabIndex = 83;
            ((System.Windows.Forms.Control)this.labelControl25).Text = "Variable Price Max";
            ((DevExpress.XtraEditors.BaseEdit)this.spinVarPriceMin).EditValue = (object)new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            ((System.Windows.Forms.Control)this.spinVarPriceMin).Location = new System.Drawing.Point(130, 615);
            ((System.Windows.Forms.Control)this.spinVarPriceMin).Name = "spinVarPriceMin";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinVarPriceMin.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinVarPriceMin.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinVarPriceMin.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spinVarPriceMin.Properties).MaskSettings).Set("mask", (object)"c");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spinVarPriceMin.Properties).UseMaskAsDisplayFormat = true;
            ((System.Windows.Forms.Control)this.spinVarPriceMin).Size = new System.Drawing.Size(95, 24);
            ((System.Windows.Forms.Control)this.spinVarPriceMin).TabIndex = 82;
            ((System.Windows.Forms.Control)this.labelControl24).Location = new System.Drawing.Point(10, 621);
            ((System.Windows.Forms.Control)this.labelControl24).Name = "labelControl24";
            ((System.Windows.Forms.Control)this.labelControl24).Size = new System.Drawing.Size(106, 17);
            ((System.Windows.Forms.Control)this.labelControl24).TabIndex = 81;
            ((System.Windows.Forms.Control)this.labelControl24).Text = "Variable Price Min";
            ((System.Windows.Forms.Control)this.txtWeightUnit).Location = new System.Drawing.Point(130, 565);
            ((System.Windows.Forms.Control)this.txtWeightUnit).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.txtWeightUnit).Name = "txtWeightUnit";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtWeightUnit.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtWeightUnit.Properties).Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)this.txtWeightUnit).Size = new System.Drawing.Size(95, 24);
            ((System.Windows.Forms.Control)this.txtWeightUnit).TabIndex = 76;
            ((System.Windows.Forms.Control)this.chkIsVariablePricedItem).Location = new System.Drawing.Point(10, 593);
            ((System.Windows.Forms.Control)this.chkIsVariablePricedItem).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkIsVariablePricedItem).Name = "chkIsVariablePricedItem";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkIsVariablePricedItem.Properties).Caption = "Is Variable Priced Item";
            ((System.Windows.Forms.Control)this.chkIsVariablePricedItem).Size = new System.Drawing.Size(163, 21);
            ((System.Windows.Forms.Control)this.chkIsVariablePricedItem).TabIndex = 80;
            ((System.Windows.Forms.Control)this.chkIsUOM).Location = new System.Drawing.Point(10, 568);
            ((System.Windows.Forms.Control)this.chkIsUOM).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkIsUOM).Name = "chkIsUOM";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkIsUOM.Properties).Caption = "Unit of Measure";
            ((System.Windows.Forms.Control)this.chkIsUOM).Size = new System.Drawing.Size(146, 21);
            ((System.Windows.Forms.Control)this.chkIsUOM).TabIndex = 79;
            ((System.Windows.Forms.Control)this.chkIsCaseProduct).Location = new System.Drawing.Point(10, 543);
            ((System.Windows.Forms.Control)this.chkIsCaseProduct).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkIsCaseProduct).Name = "chkIsCaseProduct";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkIsCaseProduct.Properties).Caption = "Box Product";
            ((System.Windows.Forms.Control)this.chkIsCaseProduct).Size = new System.Drawing.Size(125, 21);
            ((System.Windows.Forms.Control)this.chkIsCaseProduct).TabIndex = 78;
            ((DevExpress.XtraEditors.BaseControl)this.chkIsCaseProduct).ToolTip = "If checked, this product contains another resellable product. Ex., a box of trading card booster packs.";
            this.chkIsCaseProduct.CheckedChanged += new System.EventHandler(this.chkIsCaseProduct_CheckedChanged);
            ((System.Windows.Forms.Control)this.chkEnforeSN).Location = new System.Drawing.Point(11, 323);
            ((System.Windows.Forms.Control)this.chkEnforeSN).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkEnforeSN).Name = "chkEnforeSN";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkEnforeSN.Properties).Caption = "Enforce Serial Number";
            ((System.Windows.Forms.Control)this.chkEnforeSN).Size = new System.Drawing.Size(163, 21);
            ((System.Windows.Forms.Control)this.chkEnforeSN).TabIndex = 77;
            this.chkEnforeSN.CheckedChanged += new System.EventHandler(this.chkEnforeSN_CheckedChanged);
            ((System.Windows.Forms.Control)this.chkAllowPriceChange).Location = new System.Drawing.Point(10, 173);
            ((System.Windows.Forms.Control)this.chkAllowPriceChange).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkAllowPriceChange).Name = "chkAllowPriceChange";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkAllowPriceChange.Properties).Caption = "Allow Price Change";
            ((System.Windows.Forms.Control)this.chkAllowPriceChange).Size = new System.Drawing.Size(146, 21);
            ((System.Windows.Forms.Control)this.chkAllowPriceChange).TabIndex = 76;
            ((System.Windows.Forms.Control)this.chkAllowPriceLevels).Location = new System.Drawing.Point(11, 347);
            ((System.Windows.Forms.Control)this.chkAllowPriceLevels).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkAllowPriceLevels).Name = "chkAllowPriceLevels";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkAllowPriceLevels.Properties).Caption = "Allow Price Levels";
            ((System.Windows.Forms.Control)this.chkAllowPriceLevels).Size = new System.Drawing.Size(146, 21);
            ((System.Windows.Forms.Control)this.chkAllowPriceLevels).TabIndex = 75;
            ((DevExpress.XtraEditors.BaseEdit)this.spinMinAgeRestriction).EditValue = (object)new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            ((System.Windows.Forms.Control)this.spinMinAgeRestriction).Location = new System.Drawing.Point(128, 517);
            ((System.Windows.Forms.Control)this.spinMinAgeRestriction).Name = "spinMinAgeRestriction";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinMinAgeRestriction.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinMinAgeRestriction.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinMinAgeRestriction.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.spinMinAgeRestriction.Properties.MaxValue = new decimal(new int[4]
            {
                99,
                0,
                0,
                0
            });
            ((System.Windows.Forms.Control)this.spinMinAgeRestriction).Size = new System.Drawing.Size(97, 24);
            ((System.Windows.Forms.Control)this.spinMinAgeRestriction).TabIndex = 74;
            ((System.Windows.Forms.Control)this.chkNonCommission).Location = new System.Drawing.Point(10, 53);
            ((System.Windows.Forms.Control)this.chkNonCommission).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkNonCommission).Name = "chkNonCommission";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkNonCommission.Properties).Caption = "Non-Commission";
            ((System.Windows.Forms.Control)this.chkNonCommission).Size = new System.Drawing.Size(146, 21);
            ((System.Windows.Forms.Control)this.chkNonCommission).TabIndex = 16;
            ((System.Windows.Forms.Control)this.chkApplyRestockingFee).Location = new System.Drawing.Point(10, 197);
            ((System.Windows.Forms.Control)this.chkApplyRestockingFee).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkApplyRestockingFee).Name = "chkApplyRestockingFee";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkApplyRestockingFee.Properties).Caption = "Apply Restocking Fee";
            ((System.Windows.Forms.Control)this.chkApplyRestockingFee).Size = new System.Drawing.Size(146, 21);
            ((System.Windows.Forms.Control)this.chkApplyRestockingFee).TabIndex = 11;
            ((System.Windows.Forms.Control)this.chkIsWebItem).Location = new System.Drawing.Point(11, 371);
            ((System.Windows.Forms.Control)this.chkIsWebItem).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkIsWebItem).Name = "chkIsWebItem";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkIsWebItem.Properties).Caption = "Web Item";
            ((System.Windows.Forms.Control)this.chkIsWebItem).Size = new System.Drawing.Size(202, 21);
            ((System.Windows.Forms.Control)this.chkIsWebItem).TabIndex = 21;
            ((System.Windows.Forms.Control)this.chkNonInventoryItem).Location = new System.Drawing.Point(10, 149);
            ((System.Windows.Forms.Control)this.chkNonInventoryItem).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkNonInventoryItem).Name = "chkNonInventoryItem";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkNonInventoryItem.Properties).Caption = "Non-Inventory Item";
            ((System.Windows.Forms.Control)this.chkNonInventoryItem).Size = new System.Drawing.Size(146, 21);
            ((System.Windows.Forms.Control)this.chkNonInventoryItem).TabIndex = 15;
            ((System.Windows.Forms.Control)this.chkIsNonDiscount).Location = new System.Drawing.Point(10, 77);
            ((System.Windows.Forms.Control)this.chkIsNonDiscount).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkIsNonDiscount).Name = "chkIsNonDiscount";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkIsNonDiscount.Properties).Caption = "Non-Discount";
            ((System.Windows.Forms.Control)this.chkIsNonDiscount).Size = new System.Drawing.Size(146, 21);
            ((System.Windows.Forms.Control)this.chkIsNonDiscount).TabIndex = 20;
            ((System.Windows.Forms.Control)this.chkAgeRestricted).Location = new System.Drawing.Point(10, 518);
            ((System.Windows.Forms.Control)this.chkAgeRestricted).Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            ((System.Windows.Forms.Control)this.chkAgeRestricted).Name = "chkAgeRestricted";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkAgeRestricted.Properties).Caption = "Age Restricted";
            ((System.Windows.Forms.Control)this.chkAgeRestricted).Size = new System.Drawing.Size(112, 21);
            ((System.Windows.Forms.Control)this.chkAgeRestricted).TabIndex = 73;
            this.chkAgeRestricted.CheckedChanged += new System.EventHandler(this.chkAgeRestricted_CheckedChanged);
            ((System.Windows.Forms.Control)this.chkNonReturnable).Location = new System.Drawing.Point(10, 101);
            ((System.Windows.Forms.Control)this.chkNonReturnable).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkNonReturnable).Name = "chkNonReturnable";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkNonReturnable.Properties).Caption = "Non-Returnable";
            ((System.Windows.Forms.Control)this.chkNonReturnable).Size = new System.Drawing.Size(146, 21);
            ((System.Windows.Forms.Control)this.chkNonReturnable).TabIndex = 14;
            this.chkNonReturnable.CheckedChanged += new System.EventHandler(this.chkNonReturnable_CheckedChanged);
            ((System.Windows.Forms.Control)this.chkSupplementalTaxReq).Location = new System.Drawing.Point(11, 491);
            ((System.Windows.Forms.Control)this.chkSupplementalTaxReq).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkSupplementalTaxReq).Name = "chkSupplementalTaxReq";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkSupplementalTaxReq.Properties).Caption = "Supplemental Tax Required";
            ((System.Windows.Forms.Control)this.chkSupplementalTaxReq).Size = new System.Drawing.Size(202, 21);
            ((System.Windows.Forms.Control)this.chkSupplementalTaxReq).TabIndex = 22;
            ((System.Windows.Forms.Control)this.chkIsFood).Location = new System.Drawing.Point(11, 419);
            ((System.Windows.Forms.Control)this.chkIsFood).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkIsFood).Name = "chkIsFood";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkIsFood.Properties).Caption = "Food";
            ((System.Windows.Forms.Control)this.chkIsFood).Size = new System.Drawing.Size(202, 21);
            ((System.Windows.Forms.Control)this.chkIsFood).TabIndex = 17;
            ((System.Windows.Forms.Control)this.chkInactive).Location = new System.Drawing.Point(10, 29);
            ((System.Windows.Forms.Control)this.chkInactive).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkInactive).Name = "chkInactive";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkInactive.Properties).Caption = "Inactive";
            ((System.Windows.Forms.Control)this.chkInactive).Size = new System.Drawing.Size(91, 21);
            ((System.Windows.Forms.Control)this.chkInactive).TabIndex = 9;
            ((System.Windows.Forms.Control)this.chkIsTaxable).Location = new System.Drawing.Point(11, 395);
            ((System.Windows.Forms.Control)this.chkIsTaxable).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkIsTaxable).Name = "chkIsTaxable";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkIsTaxable.Properties).Caption = "Taxable";
            ((System.Windows.Forms.Control)this.chkIsTaxable).Size = new System.Drawing.Size(202, 21);
            ((System.Windows.Forms.Control)this.chkIsTaxable).TabIndex = 12;
            ((System.Windows.Forms.Control)this.chkIsTobacco).Location = new System.Drawing.Point(11, 443);
            ((System.Windows.Forms.Control)this.chkIsTobacco).Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            ((System.Windows.Forms.Control)this.chkIsTobacco).Name = "chkIsTobacco";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkIsTobacco.Properties).Caption = "Tobacco";
            ((System.Windows.Forms.Control)this.chkIsTobacco).Size = new System.Drawing.Size(202, 21);
            ((System.Windows.Forms.Control)this.chkIsTobacco).TabIndex = 18;
            ((System.Windows.Forms.Control)this.xtraTabControl1).Location = new System.Drawing.Point(865, 12);
            ((System.Windows.Forms.Control)this.xtraTabControl1).Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabVisibleNotes;
            ((System.Windows.Forms.Control)this.xtraTabControl1).Size = new System.Drawing.Size(349, 188);
            ((System.Windows.Forms.Control)this.xtraTabControl1).TabIndex = 72;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[2]
            {
                this.tabVisibleNotes,
                this.tabInternalNotes
            });
            ((System.Windows.Forms.Control)this.tabVisibleNotes).Controls.Add((System.Windows.Forms.Control)this.lblVisibleNotes);
            ((System.Windows.Forms.Control)this.tabVisibleNotes).Controls.Add((System.Windows.Forms.Control)this.memoVisibleNotes);
            ((System.Windows.Forms.Control)this.tabVisibleNotes).Name = "tabVisibleNotes";
            this.tabVisibleNotes.Size = new System.Drawing.Size(347, 161);
            ((System.Windows.Forms.Control)this.tabVisibleNotes).Text = "VisibleNotes";
            ((System.Windows.Forms.Control)this.lblVisibleNotes).Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            ((System.Windows.Forms.Control)this.lblVisibleNotes).Location = new System.Drawing.Point(2, 136);
            ((System.Windows.Forms.Control)this.lblVisibleNotes).Name = "lblVisibleNotes";
            ((System.Windows.Forms.Control)this.lblVisibleNotes).Size = new System.Drawing.Size(155, 17);
            ((System.Windows.Forms.Control)this.lblVisibleNotes).TabIndex = 3;
            ((System.Windows.Forms.Control)this.lblVisibleNotes).Text = "Remaining Characters: 500";
            ((System.Windows.Forms.Control)this.memoVisibleNotes).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)this.memoVisibleNotes).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.memoVisibleNotes).Name = "memoVisibleNotes";
            ((System.Windows.Forms.Control)this.memoVisibleNotes).Size = new System.Drawing.Size(342, 135);
            ((System.Windows.Forms.Control)this.memoVisibleNotes).TabIndex = 2;
            ((DevExpress.XtraEditors.BaseEdit)this.memoVisibleNotes).EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.memoVisibleNotes_EditValueChanging);
            ((System.Windows.Forms.Control)this.tabInternalNotes).Controls.Add((System.Windows.Forms.Control)this.lblInternalNotes);
            ((System.Windows.Forms.Control)this.tabInternalNotes).Controls.Add((System.Windows.Forms.Control)this.memoInternalNotes);
            ((System.Windows.Forms.Control)this.tabInternalNotes).Name = "tabInternalNotes";
            this.tabInternalNotes.Size = new System.Drawing.Size(347, 161);
            ((System.Windows.Forms.Control)this.tabInternalNotes).Text = "Internal Notes";
            ((System.Windows.Forms.Control)this.lblInternalNotes).Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            ((System.Windows.Forms.Control)this.lblInternalNotes).Location = new System.Drawing.Point(2, 137);
            ((System.Windows.Forms.Control)this.lblInternalNotes).Name = "lblInternalNotes";
            ((System.Windows.Forms.Control)this.lblInternalNotes).Size = new System.Drawing.Size(155, 17);
            ((System.Windows.Forms.Control)this.lblInternalNotes).TabIndex = 1;
            ((System.Windows.Forms.Control)this.lblInternalNotes).Text = "Remaining Characters: 500";
            ((System.Windows.Forms.Control)this.memoInternalNotes).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)this.memoInternalNotes).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.memoInternalNotes).Name = "memoInternalNotes";
            ((System.Windows.Forms.Control)this.memoInternalNotes).Size = new System.Drawing.Size(348, 135);
            ((System.Windows.Forms.Control)this.memoInternalNotes).TabIndex = 0;
            ((DevExpress.XtraEditors.BaseEdit)this.memoInternalNotes).EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.memoInternalNotes_EditValueChanging);
            ((System.Windows.Forms.Control)this.labelDesc1).Location = new System.Drawing.Point(19, 18);
            ((System.Windows.Forms.Control)this.labelDesc1).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.labelDesc1).Name = "labelDesc1";
            ((System.Windows.Forms.Control)this.labelDesc1).Size = new System.Drawing.Size(66, 17);
            ((System.Windows.Forms.Control)this.labelDesc1).TabIndex = 62;
            ((System.Windows.Forms.Control)this.labelDesc1).Text = "Description";
            ((System.Windows.Forms.Control)this.lookupLabelLayout).Location = new System.Drawing.Point(90, 438);
            ((System.Windows.Forms.Control)this.lookupLabelLayout).Name = "lookupLabelLayout";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookupLabelLayout.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookupLabelLayout.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.lookupLabelLayout.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            });
            this.lookupLabelLayout.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
            {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookupLabelLayout.Properties).DataSource = (object)this.bsLabelLayouts;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookupLabelLayout.Properties).DisplayMember = "Name";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookupLabelLayout.Properties).NullText = "[Default]";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookupLabelLayout.Properties).ValueMember = "Id";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.lookupLabelLayout.Properties).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookupLabelLayout_Properties_ButtonClick);
            ((System.Windows.Forms.Control)this.lookupLabelLayout).Size = new System.Drawing.Size(244, 24);
            ((System.Windows.Forms.Control)this.lookupLabelLayout).TabIndex = 66;
            this.bsLabelLayouts.DataSource = (object)typeof(EntityServices.ViewModels.PrinterLayoutViewModel);
            ((DevExpress.XtraEditors.BaseEdit)this.spinMax).EditValue = (object)new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            ((System.Windows.Forms.Control)this.spinMax).Location = new System.Drawing.Point(90, 505);
            ((System.Windows.Forms.Control)this.spinMax).Name = "spinMax";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinMax.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinMax.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinMax.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((System.Windows.Forms.Control)this.spinMax).Size = new System.Drawing.Size(244, 24);
            ((System.Windows.Forms.Control)this.spinMax).TabIndex = 70;
            ((System.Windows.Forms.Control)this.lblDepartment).Location = new System.Drawing.Point(15, 149);
            ((System.Windows.Forms.Control)this.lblDepartment).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.lblDepartment).Name = "lblDepartment";
            ((System.Windows.Forms.Control)this.lblDepartment).Size = new System.Drawing.Size(69, 17);
            ((System.Windows.Forms.Control)this.lblDepartment).TabIndex = 6;
            ((System.Windows.Forms.Control)this.lblDepartment).Text = "Department";
            ((System.Windows.Forms.Control)this.lblDepartment).Click += new System.EventHandler(this.lblDepartment_Click);
            ((DevExpress.XtraEditors.BaseEdit)this.spinMin).EditValue = (object)new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            ((System.Windows.Forms.Control)this.spinMin).Location = new System.Drawing.Point(90, 472);
            ((System.Windows.Forms.Control)this.spinMin).Name = "spinMin";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinMin.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinMin.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinMin.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((System.Windows.Forms.Control)this.spinMin).Size = new System.Drawing.Size(244, 24);
            ((System.Windows.Forms.Control)this.spinMin).TabIndex = 68;
            ((System.Windows.Forms.Control)this.labelControl9).Location = new System.Drawing.Point(14, 509);
            ((System.Windows.Forms.Control)this.labelControl9).Name = "labelControl9";
            ((System.Windows.Forms.Control)this.labelControl9).Size = new System.Drawing.Size(70, 17);
            ((System.Windows.Forms.Control)this.labelControl9).TabIndex = 69;
            ((System.Windows.Forms.Control)this.labelControl9).Text = "Default Max";
            ((System.Windows.Forms.Control)this.lblCategory).Location = new System.Drawing.Point(30, 182);
            ((System.Windows.Forms.Control)this.lblCategory).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.lblCategory).Name = "lblCategory";
            ((System.Windows.Forms.Control)this.lblCategory).Size = new System.Drawing.Size(53, 17);
            ((System.Windows.Forms.Control)this.lblCategory).TabIndex = 7;
            ((System.Windows.Forms.Control)this.lblCategory).Text = "Category";
            ((System.Windows.Forms.Control)this.lblSubCategory).Location = new System.Drawing.Point(10, 214);
            ((System.Windows.Forms.Control)this.lblSubCategory).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.lblSubCategory).Name = "lblSubCategory";
            ((System.Windows.Forms.Control)this.lblSubCategory).Size = new System.Drawing.Size(73, 17);
            ((System.Windows.Forms.Control)this.lblSubCategory).TabIndex = 8;
            ((System.Windows.Forms.Control)this.lblSubCategory).Text = "Subcategory";
            ((System.Windows.Forms.Control)this.labelControl8).Location = new System.Drawing.Point(17, 476);
            ((System.Windows.Forms.Control)this.labelControl8).Name = "labelControl8";
            ((System.Windows.Forms.Control)this.labelControl8).Size = new System.Drawing.Size(67, 17);
            ((System.Windows.Forms.Control)this.labelControl8).TabIndex = 67;
            ((System.Windows.Forms.Control)this.labelControl8).Text = "Default Min";
            ((System.Windows.Forms.Control)this.lblBrand).Location = new System.Drawing.Point(49, 247);
            ((System.Windows.Forms.Control)this.lblBrand).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.lblBrand).Name = "lblBrand";
            ((System.Windows.Forms.Control)this.lblBrand).Size = new System.Drawing.Size(34, 17);
            ((System.Windows.Forms.Control)this.lblBrand).TabIndex = 25;
            ((System.Windows.Forms.Control)this.lblBrand).Text = "Brand";
            ((System.Windows.Forms.Control)this.lblSize1Description).Location = new System.Drawing.Point(17, 280);
            ((System.Windows.Forms.Control)this.lblSize1Description).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.lblSize1Description).Name = "lblSize1Description";
            ((System.Windows.Forms.Control)this.lblSize1Description).Size = new System.Drawing.Size(69, 17);
            ((System.Windows.Forms.Control)this.lblSize1Description).TabIndex = 31;
            ((System.Windows.Forms.Control)this.lblSize1Description).Text = "Size 1 Desc.";
            ((System.Windows.Forms.Control)this.labelControl7).Location = new System.Drawing.Point(13, 442);
            ((System.Windows.Forms.Control)this.labelControl7).Name = "labelControl7";
            ((System.Windows.Forms.Control)this.labelControl7).Size = new System.Drawing.Size(73, 17);
            ((System.Windows.Forms.Control)this.labelControl7).TabIndex = 65;
            ((System.Windows.Forms.Control)this.labelControl7).Text = "Label Layout";
            ((System.Windows.Forms.Control)this.lblSize1).Location = new System.Drawing.Point(55, 314);
            ((System.Windows.Forms.Control)this.lblSize1).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.lblSize1).Name = "lblSize1";
            ((System.Windows.Forms.Control)this.lblSize1).Size = new System.Drawing.Size(30, 17);
            ((System.Windows.Forms.Control)this.lblSize1).TabIndex = 33;
            ((System.Windows.Forms.Control)this.lblSize1).Text = "Size1";
            ((System.Windows.Forms.Control)this.labelControl3).Location = new System.Drawing.Point(17, 345);
            ((System.Windows.Forms.Control)this.labelControl3).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.labelControl3).Name = "labelControl3";
            ((System.Windows.Forms.Control)this.labelControl3).Size = new System.Drawing.Size(69, 17);
            ((System.Windows.Forms.Control)this.labelControl3).TabIndex = 35;
            ((System.Windows.Forms.Control)this.labelControl3).Text = "Size 2 Desc.";
            ((System.Windows.Forms.Control)this.lblSize2).Location = new System.Drawing.Point(50, 378);
            ((System.Windows.Forms.Control)this.lblSize2).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.lblSize2).Name = "lblSize2";
            ((System.Windows.Forms.Control)this.lblSize2).Size = new System.Drawing.Size(34, 17);
            ((System.Windows.Forms.Control)this.lblSize2).TabIndex = 37;
            ((System.Windows.Forms.Control)this.lblSize2).Text = "Size 2";
            ((System.Windows.Forms.Control)this.txtDescription4).Location = new System.Drawing.Point(90, 112);
            ((System.Windows.Forms.Control)this.txtDescription4).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.txtDescription4).Name = "txtDescription4";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDescription4.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDescription4.Properties).Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)this.txtDescription4).Size = new System.Drawing.Size(244, 24);
            ((System.Windows.Forms.Control)this.txtDescription4).TabIndex = 55;
            ((System.Windows.Forms.Control)this.lblColor).Location = new System.Drawing.Point(54, 411);
            ((System.Windows.Forms.Control)this.lblColor).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.lblColor).Name = "lblColor";
            ((System.Windows.Forms.Control)this.lblColor).Size = new System.Drawing.Size(32, 17);
            ((System.Windows.Forms.Control)this.lblColor).TabIndex = 39;
            ((System.Windows.Forms.Control)this.lblColor).Text = "Color";
            ((System.Windows.Forms.Control)this.txtDescription3).Location = new System.Drawing.Point(90, 80);
            ((System.Windows.Forms.Control)this.txtDescription3).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.txtDescription3).Name = "txtDescription3";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDescription3.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDescription3.Properties).Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)this.txtDescription3).Size = new System.Drawing.Size(244, 24);
            ((System.Windows.Forms.Control)this.txtDescription3).TabIndex = 54;
            ((System.Windows.Forms.Control)this.labelDesc2).Location = new System.Drawing.Point(12, 48);
            ((System.Windows.Forms.Control)this.labelDesc2).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.labelDesc2).Name = "labelDesc2";
            ((System.Windows.Forms.Control)this.labelDesc2).Size = new System.Drawing.Size(73, 17);
            ((System.Windows.Forms.Control)this.labelDesc2).TabIndex = 44;
            ((System.Windows.Forms.Control)this.labelDesc2).Text = "Description2";
            ((System.Windows.Forms.Control)this.labelDesc2).Click += new System.EventHandler(this.lblDescription2_Click);
            ((System.Windows.Forms.Control)this.txtDescription2).Location = new System.Drawing.Point(90, 44);
            ((System.Windows.Forms.Control)this.txtDescription2).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.txtDescription2).Name = "txtDescription2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDescription2.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDescription2.Properties).Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)this.txtDescription2).Size = new System.Drawing.Size(244, 24);
            ((System.Windows.Forms.Control)this.txtDescription2).TabIndex = 53;
            ((System.Windows.Forms.Control)this.labelDesc3).Location = new System.Drawing.Point(13, 84);
            ((System.Windows.Forms.Control)this.labelDesc3).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.labelDesc3).Name = "labelDesc3";
            ((System.Windows.Forms.Control)this.labelDesc3).Size = new System.Drawing.Size(73, 17);
            ((System.Windows.Forms.Control)this.labelDesc3).TabIndex = 45;
            ((System.Windows.Forms.Control)this.labelDesc3).Text = "Description3";
            ((System.Windows.Forms.Control)this.labelDesc4).Location = new System.Drawing.Point(10, 116);
            ((System.Windows.Forms.Control)this.labelDesc4).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.labelDesc4).Name = "labelDesc4";
            ((System.Windows.Forms.Control)this.labelDesc4).Size = new System.Drawing.Size(73, 17);
            ((System.Windows.Forms.Control)this.labelDesc4).TabIndex = 46;
            ((System.Windows.Forms.Control)this.labelDesc4).Text = "Description4";
            ((System.Windows.Forms.Control)this.txtDescription).Location = new System.Drawing.Point(90, 14);
            ((System.Windows.Forms.Control)this.txtDescription).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.txtDescription).Name = "txtDescription";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDescription.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDescription.Properties).Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)this.txtDescription).Size = new System.Drawing.Size(244, 24);
            ((System.Windows.Forms.Control)this.txtDescription).TabIndex = 11;
            ((System.Windows.Forms.Control)this.lookupDepartment).Location = new System.Drawing.Point(90, 144);
            ((System.Windows.Forms.Control)this.lookupDepartment).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.lookupDepartment).Name = "lookupDepartment";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookupDepartment.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookupDepartment.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.lookupDepartment.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.lookupDepartment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
            {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 93, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookupDepartment.Properties).DataSource = (object)this.bsDepartments;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookupDepartment.Properties).DisplayMember = "Description";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookupDepartment.Properties).NullText = "";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookupDepartment.Properties).ValueMember = "DepartmentCode";
            ((System.Windows.Forms.Control)this.lookupDepartment).Size = new System.Drawing.Size(244, 24);
            ((System.Windows.Forms.Control)this.lookupDepartment).TabIndex = 21;
            ((DevExpress.XtraEditors.PopupBaseEdit)this.lookupDepartment).CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupDepartment_CloseUp);
            this.bsDepartments.DataSource = (object)typeof(EntityServices.ViewModels.DepartmentViewModel);
            ((System.Windows.Forms.Control)this.lookupCategory).Location = new System.Drawing.Point(90, 178);
            ((System.Windows.Forms.Control)this.lookupCategory).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this.lookupCategory).Name = "lookupCategory";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookupCategory.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookupCategory.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.lookupCategory.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            });
            this.lookupCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
            {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 93, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookupCategory.Properties).DataSource = (object)this.bsCategories;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookupCategory.Properties).DisplayMember = "Description";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookupCategory.Properties).NullText = "";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookupCategory.Properties).ValueMember = "CategoryCode";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.lookupCategory.Properties).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookupCategory_Properties_ButtonClick);
            ((System.Windows.Forms.Control)this.lookupCategory).Size = new System.Drawing.Size(244, 24);
            ((System.Windows.Forms.Control)this.lookupCategory).TabIndex = 22;
            ((DevExpress.XtraEditors.PopupBaseEdit)this.lookupCategory).CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupCategory_CloseUp);
        }
    }
}
