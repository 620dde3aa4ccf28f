using System.Drawing;

namespace HeadOffice2_5
{
    partial class ProductEdit
    {
        private void InitializeComponentPart2()
        {
            this.chkAllowOnServiceOrder.Properties.ReadOnly = true;
            this.chkAllowOnServiceOrder.Size = new System.Drawing.Size(216, 21);
            this.chkAllowOnServiceOrder.TabIndex = 8;
            this.chkAllowOnSalesOrder.Location = new System.Drawing.Point(6, 110);
            this.chkAllowOnSalesOrder.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkAllowOnSalesOrder.Name = "chkAllowOnSalesOrder";
            this.chkAllowOnSalesOrder.Properties.Caption = "Allow On Sales Order";
            this.chkAllowOnSalesOrder.Properties.ReadOnly = true;
            this.chkAllowOnSalesOrder.Size = new System.Drawing.Size(216, 21);
            this.chkAllowOnSalesOrder.TabIndex = 6;
            this.chkAllowOnTransfer.Location = new System.Drawing.Point(6, 135);
            this.chkAllowOnTransfer.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkAllowOnTransfer.Name = "chkAllowOnTransfer";
            this.chkAllowOnTransfer.Properties.Caption = "Allow On Transfer";
            this.chkAllowOnTransfer.Properties.ReadOnly = true;
            this.chkAllowOnTransfer.Size = new System.Drawing.Size(216, 21);
            this.chkAllowOnTransfer.TabIndex = 7;
            this.groupBarcodes.Controls.Add(this.tablePanel8);
            this.groupBarcodes.Location = new System.Drawing.Point(863, 206);
            this.groupBarcodes.Name = "groupBarcodes";
            this.groupBarcodes.Size = new System.Drawing.Size(351, 418);
            this.groupBarcodes.TabIndex = 63;
            this.groupBarcodes.Text = "Product Barcodes";
            this.tablePanel8.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33.56f),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26.44f)
            });
            this.tablePanel8.Controls.Add(this.stackPanel2);
            this.tablePanel8.Controls.Add(this.gcBarcodes);
            this.tablePanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel8.Location = new System.Drawing.Point(2, 24);
            this.tablePanel8.Name = "tablePanel8";
            this.tablePanel8.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26f)
            });
            this.tablePanel8.Size = new System.Drawing.Size(347, 392);
            this.tablePanel8.TabIndex = 0;
            this.tablePanel8.SetColumn(this.stackPanel2, 1);
            this.stackPanel2.Controls.Add(this.btnAddBarcode);
            this.stackPanel2.Controls.Add(this.btnCreateShortBarcode);
            this.stackPanel2.Controls.Add(this.btnRemoveBarcode);
            this.stackPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel2.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel2.Location = new System.Drawing.Point(197, 3);
            this.stackPanel2.Name = "stackPanel2";
            this.tablePanel8.SetRow(this.stackPanel2, 0);
            this.stackPanel2.Size = new System.Drawing.Size(147, 386);
            this.stackPanel2.TabIndex = 1;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnAddBarcode).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnAddBarcode).Appearance.Options.UseBackColor = true;
            this.btnAddBarcode.Location = new System.Drawing.Point(6, 3);
            this.btnAddBarcode.Name = "btnAddBarcode";
            this.btnAddBarcode.Size = new System.Drawing.Size(135, 27);
            this.btnAddBarcode.TabIndex = 0;
            this.btnAddBarcode.Text = "Add Barcode";
            this.btnAddBarcode.Click += new System.EventHandler(this.btnAddBarcode_Click);
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnCreateShortBarcode).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnCreateShortBarcode).Appearance.Options.UseBackColor = true;
            this.btnCreateShortBarcode.Location = new System.Drawing.Point(6, 36);
            this.btnCreateShortBarcode.Name = "btnCreateShortBarcode";
            this.btnCreateShortBarcode.Size = new System.Drawing.Size(135, 27);
            this.btnCreateShortBarcode.TabIndex = 2;
            this.btnCreateShortBarcode.Text = "Create Short Barcode";
            this.btnCreateShortBarcode.Click += new System.EventHandler(this.btnCreateShortBarcode_Click);
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnRemoveBarcode).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnRemoveBarcode).Appearance.Options.UseBackColor = true;
            this.btnRemoveBarcode.Location = new System.Drawing.Point(6, 69);
            this.btnRemoveBarcode.Name = "btnRemoveBarcode";
            this.btnRemoveBarcode.Size = new System.Drawing.Size(135, 27);
            this.btnRemoveBarcode.TabIndex = 1;
            this.btnRemoveBarcode.Text = "Remove Selected ";
            this.btnRemoveBarcode.Click += new System.EventHandler(this.btnRemoveBarcode_Click);
            this.tablePanel8.SetColumn(this.gcBarcodes, 0);
            this.gcBarcodes.DataSource = this.bsBarcodes;
            this.gcBarcodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBarcodes.Location = new System.Drawing.Point(3, 3);
            this.gcBarcodes.MainView = this.gvBarcodes;
            this.gcBarcodes.Name = "gcBarcodes";
            this.tablePanel8.SetRow(this.gcBarcodes, 0);
            this.gcBarcodes.Size = new System.Drawing.Size(188, 386);
            this.gcBarcodes.TabIndex = 0;
            this.gcBarcodes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
            {
                this.gvBarcodes
            });
            this.bsBarcodes.DataSource = typeof(EntityServices.ViewModels.ProductBarcodeViewModel);
            this.gvBarcodes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[1]
            {
                this.colBarcode
            });
            this.gvBarcodes.GridControl = this.gcBarcodes;
            this.gvBarcodes.Name = "gvBarcodes";
            this.gvBarcodes.OptionsBehavior.Editable = false;
            this.gvBarcodes.OptionsCustomization.AllowGroup = false;
            this.gvBarcodes.OptionsView.ShowGroupPanel = false;
            this.gvBarcodes.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvBarcodes_FocusedRowChanged);
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 0;
            this.groupSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupSettings.Controls.Add(this.chkEnableSnPromptComplete);
            this.groupSettings.Controls.Add(this.chkEnableSnPromptTender);
            this.groupSettings.Controls.Add(this.chkEnableSnPromptAddItem);
            this.groupSettings.Controls.Add(this.chkReturnRequiresManager);
            this.groupSettings.Controls.Add(this.chkUseAltTaxRate);
            this.groupSettings.Controls.Add(this.chkEnableSN);
            this.groupSettings.Controls.Add(this.btnManageSNs);
            this.groupSettings.Controls.Add(this.spinVarPriceMax);
            this.groupSettings.Controls.Add(this.labelControl25);
            this.groupSettings.Controls.Add(this.spinVarPriceMin);
            this.groupSettings.Controls.Add(this.labelControl24);
            this.groupSettings.Controls.Add(this.txtWeightUnit);
            this.groupSettings.Controls.Add(this.chkIsVariablePricedItem);
            this.groupSettings.Controls.Add(this.chkIsUOM);
            this.groupSettings.Controls.Add(this.chkIsCaseProduct);
            this.groupSettings.Controls.Add(this.chkEnforeSN);
            this.groupSettings.Controls.Add(this.chkAllowPriceChange);
            this.groupSettings.Controls.Add(this.chkAllowPriceLevels);
            this.groupSettings.Controls.Add(this.spinMinAgeRestriction);
            this.groupSettings.Controls.Add(this.chkNonCommission);
            this.groupSettings.Controls.Add(this.chkApplyRestockingFee);
            this.groupSettings.Controls.Add(this.chkIsWebItem);
            this.groupSettings.Controls.Add(this.chkNonInventoryItem);
            this.groupSettings.Controls.Add(this.chkIsNonDiscount);
            this.groupSettings.Controls.Add(this.chkAgeRestricted);
            this.groupSettings.Controls.Add(this.chkNonReturnable);
            this.groupSettings.Controls.Add(this.chkSupplementalTaxReq);
            this.groupSettings.Controls.Add(this.chkIsFood);
            this.groupSettings.Controls.Add(this.chkInactive);
            this.groupSettings.Controls.Add(this.chkIsTaxable);
            this.groupSettings.Controls.Add(this.chkIsTobacco);
            this.groupSettings.Location = new System.Drawing.Point(629, 12);
            this.groupSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.Size = new System.Drawing.Size(230, 680);
            this.groupSettings.TabIndex = 71;
            this.groupSettings.Text = "Settings";
            this.groupSettings.Paint += new System.Windows.Forms.PaintEventHandler(this.groupSettings_Paint);
            this.chkEnableSnPromptComplete.Location = new System.Drawing.Point(33, 298);
            this.chkEnableSnPromptComplete.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkEnableSnPromptComplete.Name = "chkEnableSnPromptComplete";
            this.chkEnableSnPromptComplete.Properties.Caption = "Prompt At Complete";
            this.chkEnableSnPromptComplete.Size = new System.Drawing.Size(163, 21);
            this.chkEnableSnPromptComplete.TabIndex = 91;
            this.chkEnableSnPromptTender.Location = new System.Drawing.Point(33, 274);
            this.chkEnableSnPromptTender.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkEnableSnPromptTender.Name = "chkEnableSnPromptTender";
            this.chkEnableSnPromptTender.Properties.Caption = "Prompt At Tender";
            this.chkEnableSnPromptTender.Size = new System.Drawing.Size(163, 21);
            this.chkEnableSnPromptTender.TabIndex = 90;
            this.chkEnableSnPromptAddItem.Location = new System.Drawing.Point(33, 250);
            this.chkEnableSnPromptAddItem.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkEnableSnPromptAddItem.Name = "chkEnableSnPromptAddItem";
            this.chkEnableSnPromptAddItem.Properties.Caption = "Prompt At Add Item";
            this.chkEnableSnPromptAddItem.Size = new System.Drawing.Size(163, 21);
            this.chkEnableSnPromptAddItem.TabIndex = 89;
            this.chkReturnRequiresManager.Location = new System.Drawing.Point(10, 125);
            this.chkReturnRequiresManager.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkReturnRequiresManager.Name = "chkReturnRequiresManager";
            this.chkReturnRequiresManager.Properties.Caption = "Return Requires Manager";
            this.chkReturnRequiresManager.Size = new System.Drawing.Size(202, 21);
            this.chkReturnRequiresManager.TabIndex = 88;
            this.chkUseAltTaxRate.Location = new System.Drawing.Point(11, 467);
            this.chkUseAltTaxRate.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkUseAltTaxRate.Name = "chkUseAltTaxRate";
            this.chkUseAltTaxRate.Properties.Caption = "Use Alt Tax Rate";
            this.chkUseAltTaxRate.Size = new System.Drawing.Size(202, 21);
            this.chkUseAltTaxRate.TabIndex = 87;
            this.chkEnableSN.Location = new System.Drawing.Point(10, 221);
            this.chkEnableSN.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkEnableSN.Name = "chkEnableSN";
            this.chkEnableSN.Properties.Caption = "Enable Serial Number";
            this.chkEnableSN.Size = new System.Drawing.Size(163, 21);
            this.chkEnableSN.TabIndex = 86;
            this.chkEnableSN.CheckedChanged += new System.EventHandler(this.chkEnableSN_CheckedChanged);
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnManageSNs).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnManageSNs).Appearance.Options.UseBackColor = true;
            this.btnManageSNs.Location = new System.Drawing.Point(179, 323);
            this.btnManageSNs.Name = "btnManageSNs";
            this.btnManageSNs.Size = new System.Drawing.Size(46, 23);
            this.btnManageSNs.TabIndex = 85;
            this.btnManageSNs.Text = "SN's";
            this.btnManageSNs.Click += new System.EventHandler(this.btnManageSNs_Click);
            this.spinVarPriceMax.EditValue = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            this.spinVarPriceMax.Location = new System.Drawing.Point(130, 645);
            this.spinVarPriceMax.Name = "spinVarPriceMax";
            this.spinVarPriceMax.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVarPriceMax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVarPriceMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)this.spinVarPriceMax.Properties.MaskSettings).Set("mask", "c");
            this.spinVarPriceMax.Properties.UseMaskAsDisplayFormat = true;
            this.spinVarPriceMax.Size = new System.Drawing.Size(95, 24);
            this.spinVarPriceMax.TabIndex = 84;
            this.labelControl25.Location = new System.Drawing.Point(10, 648);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(109, 17);
            this.labelControl25.TabIndex = 83;
            this.labelControl25.Text = "Variable Price Max";
            this.spinVarPriceMin.EditValue = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            this.spinVarPriceMin.Location = new System.Drawing.Point(130, 615);
            this.spinVarPriceMin.Name = "spinVarPriceMin";
            this.spinVarPriceMin.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVarPriceMin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVarPriceMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)this.spinVarPriceMin.Properties.MaskSettings).Set("mask", "c");
            this.spinVarPriceMin.Properties.UseMaskAsDisplayFormat = true;
            this.spinVarPriceMin.Size = new System.Drawing.Size(95, 24);
            this.spinVarPriceMin.TabIndex = 82;
            this.labelControl24.Location = new System.Drawing.Point(10, 621);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(106, 17);
            this.labelControl24.TabIndex = 81;
            this.labelControl24.Text = "Variable Price Min";
            this.txtWeightUnit.Location = new System.Drawing.Point(130, 565);
            this.txtWeightUnit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWeightUnit.Name = "txtWeightUnit";
            this.txtWeightUnit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.txtWeightUnit.Properties.Appearance.Options.UseFont = true;
            this.txtWeightUnit.Size = new System.Drawing.Size(95, 24);
            this.txtWeightUnit.TabIndex = 76;
            this.chkIsVariablePricedItem.Location = new System.Drawing.Point(10, 593);
            this.chkIsVariablePricedItem.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkIsVariablePricedItem.Name = "chkIsVariablePricedItem";
            this.chkIsVariablePricedItem.Properties.Caption = "Is Variable Priced Item";
            this.chkIsVariablePricedItem.Size = new System.Drawing.Size(163, 21);
            this.chkIsVariablePricedItem.TabIndex = 80;
            this.chkIsUOM.Location = new System.Drawing.Point(10, 568);
            this.chkIsUOM.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkIsUOM.Name = "chkIsUOM";
            this.chkIsUOM.Properties.Caption = "Unit of Measure";
            this.chkIsUOM.Size = new System.Drawing.Size(146, 21);
            this.chkIsUOM.TabIndex = 79;
            this.chkIsCaseProduct.Location = new System.Drawing.Point(10, 543);
            this.chkIsCaseProduct.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkIsCaseProduct.Name = "chkIsCaseProduct";
            this.chkIsCaseProduct.Properties.Caption = "Box Product";
            this.chkIsCaseProduct.Size = new System.Drawing.Size(125, 21);
            this.chkIsCaseProduct.TabIndex = 78;
            this.chkIsCaseProduct.ToolTip = "If checked, this product contains another resellable product. Ex., a box of trading card booster packs.";
            this.chkIsCaseProduct.CheckedChanged += new System.EventHandler(this.chkIsCaseProduct_CheckedChanged);
            this.chkEnforeSN.Location = new System.Drawing.Point(11, 323);
            this.chkEnforeSN.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkEnforeSN.Name = "chkEnforeSN";
            this.chkEnforeSN.Properties.Caption = "Enforce Serial Number";
            this.chkEnforeSN.Size = new System.Drawing.Size(163, 21);
            this.chkEnforeSN.TabIndex = 77;
            this.chkEnforeSN.CheckedChanged += new System.EventHandler(this.chkEnforeSN_CheckedChanged);
            this.chkAllowPriceChange.Location = new System.Drawing.Point(10, 173);
            this.chkAllowPriceChange.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkAllowPriceChange.Name = "chkAllowPriceChange";
            this.chkAllowPriceChange.Properties.Caption = "Allow Price Change";
            this.chkAllowPriceChange.Size = new System.Drawing.Size(146, 21);
            this.chkAllowPriceChange.TabIndex = 76;
            this.chkAllowPriceLevels.Location = new System.Drawing.Point(11, 347);
            this.chkAllowPriceLevels.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkAllowPriceLevels.Name = "chkAllowPriceLevels";
            this.chkAllowPriceLevels.Properties.Caption = "Allow Price Levels";
            this.chkAllowPriceLevels.Size = new System.Drawing.Size(146, 21);
            this.chkAllowPriceLevels.TabIndex = 75;
            this.spinMinAgeRestriction.EditValue = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            this.spinMinAgeRestriction.Location = new System.Drawing.Point(128, 517);
            this.spinMinAgeRestriction.Name = "spinMinAgeRestriction";
            this.spinMinAgeRestriction.Properties.Appearance.Options.UseTextOptions = true;
            this.spinMinAgeRestriction.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinMinAgeRestriction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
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
            this.spinMinAgeRestriction.Size = new System.Drawing.Size(97, 24);
            this.spinMinAgeRestriction.TabIndex = 74;
            this.chkNonCommission.Location = new System.Drawing.Point(10, 53);
            this.chkNonCommission.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkNonCommission.Name = "chkNonCommission";
            this.chkNonCommission.Properties.Caption = "Non-Commission";
            this.chkNonCommission.Size = new System.Drawing.Size(146, 21);
            this.chkNonCommission.TabIndex = 16;
            this.chkApplyRestockingFee.Location = new System.Drawing.Point(10, 197);
            this.chkApplyRestockingFee.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkApplyRestockingFee.Name = "chkApplyRestockingFee";
            this.chkApplyRestockingFee.Properties.Caption = "Apply Restocking Fee";
            this.chkApplyRestockingFee.Size = new System.Drawing.Size(146, 21);
            this.chkApplyRestockingFee.TabIndex = 11;
            this.chkIsWebItem.Location = new System.Drawing.Point(11, 371);
            this.chkIsWebItem.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkIsWebItem.Name = "chkIsWebItem";
            this.chkIsWebItem.Properties.Caption = "Web Item";
            this.chkIsWebItem.Size = new System.Drawing.Size(202, 21);
            this.chkIsWebItem.TabIndex = 21;
            this.chkNonInventoryItem.Location = new System.Drawing.Point(10, 149);
            this.chkNonInventoryItem.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkNonInventoryItem.Name = "chkNonInventoryItem";
            this.chkNonInventoryItem.Properties.Caption = "Non-Inventory Item";
            this.chkNonInventoryItem.Size = new System.Drawing.Size(146, 21);
            this.chkNonInventoryItem.TabIndex = 15;
            this.chkIsNonDiscount.Location = new System.Drawing.Point(10, 77);
            this.chkIsNonDiscount.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkIsNonDiscount.Name = "chkIsNonDiscount";
            this.chkIsNonDiscount.Properties.Caption = "Non-Discount";
            this.chkIsNonDiscount.Size = new System.Drawing.Size(146, 21);
            this.chkIsNonDiscount.TabIndex = 20;
            this.chkAgeRestricted.Location = new System.Drawing.Point(10, 518);
            this.chkAgeRestricted.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.chkAgeRestricted.Name = "chkAgeRestricted";
            this.chkAgeRestricted.Properties.Caption = "Age Restricted";
            this.chkAgeRestricted.Size = new System.Drawing.Size(112, 21);
            this.chkAgeRestricted.TabIndex = 73;
            this.chkAgeRestricted.CheckedChanged += new System.EventHandler(this.chkAgeRestricted_CheckedChanged);
            this.chkNonReturnable.Location = new System.Drawing.Point(10, 101);
            this.chkNonReturnable.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkNonReturnable.Name = "chkNonReturnable";
            this.chkNonReturnable.Properties.Caption = "Non-Returnable";
            this.chkNonReturnable.Size = new System.Drawing.Size(146, 21);
            this.chkNonReturnable.TabIndex = 14;
            this.chkNonReturnable.CheckedChanged += new System.EventHandler(this.chkNonReturnable_CheckedChanged);
            this.chkSupplementalTaxReq.Location = new System.Drawing.Point(11, 491);
            this.chkSupplementalTaxReq.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkSupplementalTaxReq.Name = "chkSupplementalTaxReq";
            this.chkSupplementalTaxReq.Properties.Caption = "Supplemental Tax Required";
            this.chkSupplementalTaxReq.Size = new System.Drawing.Size(202, 21);
            this.chkSupplementalTaxReq.TabIndex = 22;
            this.chkIsFood.Location = new System.Drawing.Point(11, 419);
            this.chkIsFood.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkIsFood.Name = "chkIsFood";
            this.chkIsFood.Properties.Caption = "Food";
            this.chkIsFood.Size = new System.Drawing.Size(202, 21);
            this.chkIsFood.TabIndex = 17;
            this.chkInactive.Location = new System.Drawing.Point(10, 29);
            this.chkInactive.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Properties.Caption = "Inactive";
            this.chkInactive.Size = new System.Drawing.Size(91, 21);
            this.chkInactive.TabIndex = 9;
            this.chkIsTaxable.Location = new System.Drawing.Point(11, 395);
            this.chkIsTaxable.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkIsTaxable.Name = "chkIsTaxable";
            this.chkIsTaxable.Properties.Caption = "Taxable";
            this.chkIsTaxable.Size = new System.Drawing.Size(202, 21);
            this.chkIsTaxable.TabIndex = 12;
            this.chkIsTobacco.Location = new System.Drawing.Point(11, 443);
            this.chkIsTobacco.Margin = new System.Windows.Forms.Padding(23, 4, 3, 4);
            this.chkIsTobacco.Name = "chkIsTobacco";
            this.chkIsTobacco.Properties.Caption = "Tobacco";
            this.chkIsTobacco.Size = new System.Drawing.Size(202, 21);
            this.chkIsTobacco.TabIndex = 18;
            this.xtraTabControl1.Location = new System.Drawing.Point(865, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabVisibleNotes;
            this.xtraTabControl1.Size = new System.Drawing.Size(349, 188);
            this.xtraTabControl1.TabIndex = 72;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[2]
            {
                this.tabVisibleNotes,
                this.tabInternalNotes
            });
            this.tabVisibleNotes.Controls.Add(this.lblVisibleNotes);
            this.tabVisibleNotes.Controls.Add(this.memoVisibleNotes);
            this.tabVisibleNotes.Name = "tabVisibleNotes";
            this.tabVisibleNotes.Size = new System.Drawing.Size(347, 161);
            this.tabVisibleNotes.Text = "VisibleNotes";
            this.lblVisibleNotes.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblVisibleNotes.Location = new System.Drawing.Point(2, 136);
            this.lblVisibleNotes.Name = "lblVisibleNotes";
            this.lblVisibleNotes.Size = new System.Drawing.Size(155, 17);
            this.lblVisibleNotes.TabIndex = 3;
            this.lblVisibleNotes.Text = "Remaining Characters: 500";
            this.memoVisibleNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.memoVisibleNotes.Location = new System.Drawing.Point(0, 0);
            this.memoVisibleNotes.Name = "memoVisibleNotes";
            this.memoVisibleNotes.Size = new System.Drawing.Size(342, 135);
            this.memoVisibleNotes.TabIndex = 2;
            this.memoVisibleNotes.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.memoVisibleNotes_EditValueChanging);
            this.tabInternalNotes.Controls.Add(this.lblInternalNotes);
            this.tabInternalNotes.Controls.Add(this.memoInternalNotes);
            this.tabInternalNotes.Name = "tabInternalNotes";
            this.tabInternalNotes.Size = new System.Drawing.Size(347, 161);
            this.tabInternalNotes.Text = "Internal Notes";
            this.lblInternalNotes.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblInternalNotes.Location = new System.Drawing.Point(2, 137);
            this.lblInternalNotes.Name = "lblInternalNotes";
            this.lblInternalNotes.Size = new System.Drawing.Size(155, 17);
            this.lblInternalNotes.TabIndex = 1;
            this.lblInternalNotes.Text = "Remaining Characters: 500";
            this.memoInternalNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.memoInternalNotes.Location = new System.Drawing.Point(0, 0);
            this.memoInternalNotes.Name = "memoInternalNotes";
            this.memoInternalNotes.Size = new System.Drawing.Size(348, 135);
            this.memoInternalNotes.TabIndex = 0;
            this.memoInternalNotes.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.memoInternalNotes_EditValueChanging);
            this.labelDesc1.Location = new System.Drawing.Point(19, 18);
            this.labelDesc1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelDesc1.Name = "labelDesc1";
            this.labelDesc1.Size = new System.Drawing.Size(66, 17);
            this.labelDesc1.TabIndex = 62;
            this.labelDesc1.Text = "Description";
            this.lookupLabelLayout.Location = new System.Drawing.Point(90, 438);
            this.lookupLabelLayout.Name = "lookupLabelLayout";
            this.lookupLabelLayout.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.lookupLabelLayout.Properties.Appearance.Options.UseFont = true;
            this.lookupLabelLayout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            });
            this.lookupLabelLayout.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
            {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")
            });
            this.lookupLabelLayout.Properties.DataSource = this.bsLabelLayouts;
            this.lookupLabelLayout.Properties.DisplayMember = "Name";
            this.lookupLabelLayout.Properties.NullText = "[Default]";
            this.lookupLabelLayout.Properties.ValueMember = "Id";
            this.lookupLabelLayout.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookupLabelLayout_Properties_ButtonClick);
            this.lookupLabelLayout.Size = new System.Drawing.Size(244, 24);
            this.lookupLabelLayout.TabIndex = 66;
            this.bsLabelLayouts.DataSource = typeof(EntityServices.ViewModels.PrinterLayoutViewModel);
            this.spinMax.EditValue = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            this.spinMax.Location = new System.Drawing.Point(90, 505);
            this.spinMax.Name = "spinMax";
            this.spinMax.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.spinMax.Properties.Appearance.Options.UseFont = true;
            this.spinMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.spinMax.Size = new System.Drawing.Size(244, 24);
            this.spinMax.TabIndex = 70;
            this.lblDepartment.Location = new System.Drawing.Point(15, 149);
            this.lblDepartment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(69, 17);
            this.lblDepartment.TabIndex = 6;
            this.lblDepartment.Text = "Department";
            this.lblDepartment.Click += new System.EventHandler(this.lblDepartment_Click);
            this.spinMin.EditValue = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            this.spinMin.Location = new System.Drawing.Point(90, 472);
            this.spinMin.Name = "spinMin";
            this.spinMin.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.spinMin.Properties.Appearance.Options.UseFont = true;
            this.spinMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.spinMin.Size = new System.Drawing.Size(244, 24);
            this.spinMin.TabIndex = 68;
            this.labelControl9.Location = new System.Drawing.Point(14, 509);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(70, 17);
            this.labelControl9.TabIndex = 69;
            this.labelControl9.Text = "Default Max";
            this.lblCategory.Location = new System.Drawing.Point(30, 182);
            this.lblCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(53, 17);
            this.lblCategory.TabIndex = 7;
            this.lblCategory.Text = "Category";
            this.lblSubCategory.Location = new System.Drawing.Point(10, 214);
            this.lblSubCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSubCategory.Name = "lblSubCategory";
            this.lblSubCategory.Size = new System.Drawing.Size(73, 17);
            this.lblSubCategory.TabIndex = 8;
            this.lblSubCategory.Text = "Subcategory";
            this.labelControl8.Location = new System.Drawing.Point(17, 476);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(67, 17);
            this.labelControl8.TabIndex = 67;
            this.labelControl8.Text = "Default Min";
            this.lblBrand.Location = new System.Drawing.Point(49, 247);
            this.lblBrand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(34, 17);
            this.lblBrand.TabIndex = 25;
            this.lblBrand.Text = "Brand";
            this.lblSize1Description.Location = new System.Drawing.Point(17, 280);
            this.lblSize1Description.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSize1Description.Name = "lblSize1Description";
            this.lblSize1Description.Size = new System.Drawing.Size(69, 17);
            this.lblSize1Description.TabIndex = 31;
            this.lblSize1Description.Text = "Size 1 Desc.";
            this.labelControl7.Location = new System.Drawing.Point(13, 442);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(73, 17);
            this.labelControl7.TabIndex = 65;
            this.labelControl7.Text = "Label Layout";
            this.lblSize1.Location = new System.Drawing.Point(55, 314);
            this.lblSize1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSize1.Name = "lblSize1";
            this.lblSize1.Size = new System.Drawing.Size(30, 17);
            this.lblSize1.TabIndex = 33;
            this.lblSize1.Text = "Size1";
            this.labelControl3.Location = new System.Drawing.Point(17, 345);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(69, 17);
            this.labelControl3.TabIndex = 35;
            this.labelControl3.Text = "Size 2 Desc.";
            this.lblSize2.Location = new System.Drawing.Point(50, 378);
            this.lblSize2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSize2.Name = "lblSize2";
            this.lblSize2.Size = new System.Drawing.Size(34, 17);
            this.lblSize2.TabIndex = 37;
            this.lblSize2.Text = "Size 2";
            this.txtDescription4.Location = new System.Drawing.Point(90, 112);
            this.txtDescription4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescription4.Name = "txtDescription4";
            this.txtDescription4.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.txtDescription4.Properties.Appearance.Options.UseFont = true;
            this.txtDescription4.Size = new System.Drawing.Size(244, 24);
            this.txtDescription4.TabIndex = 55;
            this.lblColor.Location = new System.Drawing.Point(54, 411);
            this.lblColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(32, 17);
            this.lblColor.TabIndex = 39;
            this.lblColor.Text = "Color";
            this.txtDescription3.Location = new System.Drawing.Point(90, 80);
            this.txtDescription3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescription3.Name = "txtDescription3";
            this.txtDescription3.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.txtDescription3.Properties.Appearance.Options.UseFont = true;
            this.txtDescription3.Size = new System.Drawing.Size(244, 24);
            this.txtDescription3.TabIndex = 54;
            this.labelDesc2.Location = new System.Drawing.Point(12, 48);
            this.labelDesc2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelDesc2.Name = "labelDesc2";
            this.labelDesc2.Size = new System.Drawing.Size(73, 17);
            this.labelDesc2.TabIndex = 44;
            this.labelDesc2.Text = "Description2";
            this.labelDesc2.Click += new System.EventHandler(this.lblDescription2_Click);
            this.txtDescription2.Location = new System.Drawing.Point(90, 44);
            this.txtDescription2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescription2.Name = "txtDescription2";
            this.txtDescription2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.txtDescription2.Properties.Appearance.Options.UseFont = true;
            this.txtDescription2.Size = new System.Drawing.Size(244, 24);
            this.txtDescription2.TabIndex = 53;
            this.labelDesc3.Location = new System.Drawing.Point(13, 84);
            this.labelDesc3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelDesc3.Name = "labelDesc3";
            this.labelDesc3.Size = new System.Drawing.Size(73, 17);
            this.labelDesc3.TabIndex = 45;
            this.labelDesc3.Text = "Description3";
            this.labelDesc4.Location = new System.Drawing.Point(10, 116);
            this.labelDesc4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelDesc4.Name = "labelDesc4";
            this.labelDesc4.Size = new System.Drawing.Size(73, 17);
            this.labelDesc4.TabIndex = 46;
            this.labelDesc4.Text = "Description4";
            this.txtDescription.Location = new System.Drawing.Point(90, 14);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.txtDescription.Properties.Appearance.Options.UseFont = true;
            this.txtDescription.Size = new System.Drawing.Size(244, 24);
            this.txtDescription.TabIndex = 11;
            this.lookupDepartment.Location = new System.Drawing.Point(90, 144);
            this.lookupDepartment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookupDepartment.Name = "lookupDepartment";
            this.lookupDepartment.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.lookupDepartment.Properties.Appearance.Options.UseFont = true;
            this.lookupDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.lookupDepartment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
            {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 93, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
            });
            this.lookupDepartment.Properties.DataSource = this.bsDepartments;
            this.lookupDepartment.Properties.DisplayMember = "Description";
            this.lookupDepartment.Properties.NullText = "";
            this.lookupDepartment.Properties.ValueMember = "DepartmentCode";
            this.lookupDepartment.Size = new System.Drawing.Size(244, 24);
            this.lookupDepartment.TabIndex = 21;
            this.lookupDepartment.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupDepartment_CloseUp);
            this.bsDepartments.DataSource = typeof(EntityServices.ViewModels.DepartmentViewModel);
            this.lookupCategory.Location = new System.Drawing.Point(90, 178);
            this.lookupCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookupCategory.Name = "lookupCategory";
            this.lookupCategory.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.lookupCategory.Properties.Appearance.Options.UseFont = true;
            this.lookupCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            });
            this.lookupCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
            {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 93, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
            });
            this.lookupCategory.Properties.DataSource = this.bsCategories;
            this.lookupCategory.Properties.DisplayMember = "Description";
            this.lookupCategory.Properties.NullText = "";
            this.lookupCategory.Properties.ValueMember = "CategoryCode";
            this.lookupCategory.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookupCategory_Properties_ButtonClick);
            this.lookupCategory.Size = new System.Drawing.Size(244, 24);
            this.lookupCategory.TabIndex = 22;
            this.lookupCategory.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupCategory_CloseUp);
        }
    }
}
