namespace HeadOffice2_5.ProductCreation
{
    partial class BELRELIOSettingsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BELRELIOSettingsForm));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.groupSettings = new DevExpress.XtraEditors.GroupControl();
            this.btnDefineDisplayOrder = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.chkClearSearchOnNoRecords = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllTextToUpper = new DevExpress.XtraEditors.CheckEdit();
            this.chkSkuToUpper = new DevExpress.XtraEditors.CheckEdit();
            this.lblFirstRun = new System.Windows.Forms.Label();
            this.chkAutoSearchForSkuExt = new DevExpress.XtraEditors.CheckEdit();
            this.chkDefaultSkuExtToSku = new DevExpress.XtraEditors.CheckEdit();
            this.chkPromptBeforeClose = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkCreateReceiving = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseNewProductDefaults = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.spinVarMaxPrice = new DevExpress.XtraEditors.SpinEdit();
            this.spinVarMinPrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkIsVariablePrice = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsUOM = new DevExpress.XtraEditors.CheckEdit();
            this.chkNonDiscountable = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnforceSN = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsNonCommission = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsWebItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkApplyRestockingFee = new DevExpress.XtraEditors.CheckEdit();
            this.lookupDefaultReturnType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsReturnType = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lookupProductType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsProductType = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lookupProductStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.bsProductStatus = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkIsNonReturnable = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsNonInventory = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsCaseProduct = new DevExpress.XtraEditors.CheckEdit();
            this.chkSupplementalRequired = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsTobacco = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsFood = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsTaxable = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllowPriceLevel = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllowPriceChange = new DevExpress.XtraEditors.CheckEdit();
            this.chkWarnOnDelete = new DevExpress.XtraEditors.CheckEdit();
            this.lblTitle = new System.Windows.Forms.Label();
            this.chkCloseOnSuccessfulSave = new DevExpress.XtraEditors.CheckEdit();
            this.chkDeleteKeyRemovesSelectedRow = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowStoreShoreName = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllowQuantityUpdatesOnExisting = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoGenSkuExt = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoSearchSku = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.chkEnableSN = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).BeginInit();
            this.groupSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkClearSearchOnNoRecords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllTextToUpper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkuToUpper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSearchForSkuExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefaultSkuExtToSku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPromptBeforeClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateReceiving.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseNewProductDefaults.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinVarMaxPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVarMinPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVariablePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonDiscountable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnforceSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNonCommission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWebItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyRestockingFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDefaultReturnType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReturnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNonReturnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNonInventory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCaseProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSupplementalRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTobacco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTaxable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPriceLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPriceChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWarnOnDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseOnSuccessfulSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteKeyRemovesSelectedRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowStoreShoreName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowQuantityUpdatesOnExisting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoGenSkuExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSearchSku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableSN.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50.26F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30.35F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29.39F)});
            this.tablePanel1.Controls.Add(this.groupSettings);
            this.tablePanel1.Controls.Add(this.btnCancel);
            this.tablePanel1.Controls.Add(this.btnSave);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 230F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(945, 715);
            this.tablePanel1.TabIndex = 1;
            // 
            // groupSettings
            // 
            this.tablePanel1.SetColumn(this.groupSettings, 0);
            this.tablePanel1.SetColumnSpan(this.groupSettings, 3);
            this.groupSettings.Controls.Add(this.btnDefineDisplayOrder);
            this.groupSettings.Controls.Add(this.chkClearSearchOnNoRecords);
            this.groupSettings.Controls.Add(this.chkAllTextToUpper);
            this.groupSettings.Controls.Add(this.chkSkuToUpper);
            this.groupSettings.Controls.Add(this.lblFirstRun);
            this.groupSettings.Controls.Add(this.chkAutoSearchForSkuExt);
            this.groupSettings.Controls.Add(this.chkDefaultSkuExtToSku);
            this.groupSettings.Controls.Add(this.chkPromptBeforeClose);
            this.groupSettings.Controls.Add(this.checkEdit1);
            this.groupSettings.Controls.Add(this.chkCreateReceiving);
            this.groupSettings.Controls.Add(this.chkUseNewProductDefaults);
            this.groupSettings.Controls.Add(this.groupControl1);
            this.groupSettings.Controls.Add(this.chkWarnOnDelete);
            this.groupSettings.Controls.Add(this.lblTitle);
            this.groupSettings.Controls.Add(this.chkCloseOnSuccessfulSave);
            this.groupSettings.Controls.Add(this.chkDeleteKeyRemovesSelectedRow);
            this.groupSettings.Controls.Add(this.chkShowStoreShoreName);
            this.groupSettings.Controls.Add(this.chkAllowQuantityUpdatesOnExisting);
            this.groupSettings.Controls.Add(this.chkAutoGenSkuExt);
            this.groupSettings.Controls.Add(this.chkAutoSearchSku);
            this.groupSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSettings.Location = new System.Drawing.Point(3, 3);
            this.groupSettings.Name = "groupSettings";
            this.tablePanel1.SetRow(this.groupSettings, 0);
            this.groupSettings.ShowCaption = false;
            this.groupSettings.Size = new System.Drawing.Size(939, 673);
            this.groupSettings.TabIndex = 3;
            this.groupSettings.Text = "Bulk Product Creation Settings";
            // 
            // btnDefineDisplayOrder
            // 
            this.btnDefineDisplayOrder.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnDefineDisplayOrder.Appearance.Options.UseBackColor = true;
            this.btnDefineDisplayOrder.Location = new System.Drawing.Point(33, 437);
            this.btnDefineDisplayOrder.Name = "btnDefineDisplayOrder";
            this.btnDefineDisplayOrder.Size = new System.Drawing.Size(181, 34);
            this.btnDefineDisplayOrder.TabIndex = 24;
            this.btnDefineDisplayOrder.Text = "Define Store Display Order";
            this.btnDefineDisplayOrder.Click += new System.EventHandler(this.btnDefineDisplayOrder_Click);
            // 
            // chkClearSearchOnNoRecords
            // 
            this.chkClearSearchOnNoRecords.Location = new System.Drawing.Point(41, 219);
            this.chkClearSearchOnNoRecords.Name = "chkClearSearchOnNoRecords";
            this.chkClearSearchOnNoRecords.Properties.Caption = "Clear Search When No Records Return";
            this.chkClearSearchOnNoRecords.Size = new System.Drawing.Size(277, 21);
            this.chkClearSearchOnNoRecords.TabIndex = 23;
            this.chkClearSearchOnNoRecords.CheckedChanged += new System.EventHandler(this.chkClearSearchOnNoRecords_CheckedChanged);
            // 
            // chkAllTextToUpper
            // 
            this.chkAllTextToUpper.Location = new System.Drawing.Point(41, 63);
            this.chkAllTextToUpper.Name = "chkAllTextToUpper";
            this.chkAllTextToUpper.Properties.Caption = "All Text To UPPER";
            this.chkAllTextToUpper.Size = new System.Drawing.Size(173, 21);
            this.chkAllTextToUpper.TabIndex = 22;
            this.chkAllTextToUpper.CheckedChanged += new System.EventHandler(this.chkAllTextToUpper_CheckedChanged);
            // 
            // chkSkuToUpper
            // 
            this.chkSkuToUpper.Location = new System.Drawing.Point(41, 193);
            this.chkSkuToUpper.Name = "chkSkuToUpper";
            this.chkSkuToUpper.Properties.Caption = "SKU Values To UPPER";
            this.chkSkuToUpper.Size = new System.Drawing.Size(173, 21);
            this.chkSkuToUpper.TabIndex = 21;
            this.chkSkuToUpper.CheckedChanged += new System.EventHandler(this.chkSkuToUpper_CheckedChanged);
            // 
            // lblFirstRun
            // 
            this.lblFirstRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFirstRun.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstRun.Location = new System.Drawing.Point(0, 27);
            this.lblFirstRun.Name = "lblFirstRun";
            this.lblFirstRun.Size = new System.Drawing.Size(934, 19);
            this.lblFirstRun.TabIndex = 20;
            this.lblFirstRun.Text = "This is the first time entering this form. Please Configure settings before proceeding.";
            this.lblFirstRun.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblFirstRun.Visible = false;
            // 
            // chkAutoSearchForSkuExt
            // 
            this.chkAutoSearchForSkuExt.Location = new System.Drawing.Point(41, 115);
            this.chkAutoSearchForSkuExt.Name = "chkAutoSearchForSkuExt";
            this.chkAutoSearchForSkuExt.Properties.Caption = "Auto Seach for Existing SKUExtended";
            this.chkAutoSearchForSkuExt.Size = new System.Drawing.Size(248, 21);
            this.chkAutoSearchForSkuExt.TabIndex = 19;
            this.chkAutoSearchForSkuExt.ToolTip = "Upon leaving the SKU field, search for existing products by that SKU";
            // 
            // chkDefaultSkuExtToSku
            // 
            this.chkDefaultSkuExtToSku.Location = new System.Drawing.Point(41, 167);
            this.chkDefaultSkuExtToSku.Name = "chkDefaultSkuExtToSku";
            this.chkDefaultSkuExtToSku.Properties.Caption = "Default SkuExtended to SKU";
            this.chkDefaultSkuExtToSku.Size = new System.Drawing.Size(238, 21);
            this.chkDefaultSkuExtToSku.TabIndex = 18;
            // 
            // chkPromptBeforeClose
            // 
            this.chkPromptBeforeClose.Location = new System.Drawing.Point(41, 401);
            this.chkPromptBeforeClose.Name = "chkPromptBeforeClose";
            this.chkPromptBeforeClose.Properties.Caption = "Prompt Before Closing ";
            this.chkPromptBeforeClose.Size = new System.Drawing.Size(173, 21);
            this.chkPromptBeforeClose.TabIndex = 17;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(-19, -19);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "checkEdit1";
            this.checkEdit1.Size = new System.Drawing.Size(75, 21);
            this.checkEdit1.TabIndex = 16;
            // 
            // chkCreateReceiving
            // 
            this.chkCreateReceiving.Location = new System.Drawing.Point(41, 349);
            this.chkCreateReceiving.Name = "chkCreateReceiving";
            this.chkCreateReceiving.Properties.Caption = "Create Receiving Documents";
            this.chkCreateReceiving.Size = new System.Drawing.Size(248, 21);
            this.chkCreateReceiving.TabIndex = 13;
            // 
            // chkUseNewProductDefaults
            // 
            this.chkUseNewProductDefaults.Location = new System.Drawing.Point(343, 59);
            this.chkUseNewProductDefaults.Name = "chkUseNewProductDefaults";
            this.chkUseNewProductDefaults.Properties.Caption = "Use Product Detail Defaults";
            this.chkUseNewProductDefaults.Size = new System.Drawing.Size(200, 21);
            this.chkUseNewProductDefaults.TabIndex = 12;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkEnableSN);
            this.groupControl1.Controls.Add(this.spinVarMaxPrice);
            this.groupControl1.Controls.Add(this.spinVarMinPrice);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.chkIsVariablePrice);
            this.groupControl1.Controls.Add(this.chkIsUOM);
            this.groupControl1.Controls.Add(this.chkNonDiscountable);
            this.groupControl1.Controls.Add(this.chkEnforceSN);
            this.groupControl1.Controls.Add(this.chkIsNonCommission);
            this.groupControl1.Controls.Add(this.chkIsWebItem);
            this.groupControl1.Controls.Add(this.chkApplyRestockingFee);
            this.groupControl1.Controls.Add(this.lookupDefaultReturnType);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.lookupProductType);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lookupProductStatus);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.chkIsNonReturnable);
            this.groupControl1.Controls.Add(this.chkIsNonInventory);
            this.groupControl1.Controls.Add(this.chkIsCaseProduct);
            this.groupControl1.Controls.Add(this.chkSupplementalRequired);
            this.groupControl1.Controls.Add(this.chkIsTobacco);
            this.groupControl1.Controls.Add(this.chkIsFood);
            this.groupControl1.Controls.Add(this.chkIsTaxable);
            this.groupControl1.Controls.Add(this.chkAllowPriceLevel);
            this.groupControl1.Controls.Add(this.chkAllowPriceChange);
            this.groupControl1.Location = new System.Drawing.Point(343, 86);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(544, 453);
            this.groupControl1.TabIndex = 11;
            this.groupControl1.Text = "Defaults For New Products";
            // 
            // spinVarMaxPrice
            // 
            this.spinVarMaxPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinVarMaxPrice.Location = new System.Drawing.Point(368, 177);
            this.spinVarMaxPrice.Name = "spinVarMaxPrice";
            this.spinVarMaxPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVarMaxPrice.Properties.MaskSettings.Set("mask", "c");
            this.spinVarMaxPrice.Properties.UseMaskAsDisplayFormat = true;
            this.spinVarMaxPrice.Size = new System.Drawing.Size(159, 24);
            this.spinVarMaxPrice.TabIndex = 26;
            // 
            // spinVarMinPrice
            // 
            this.spinVarMinPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinVarMinPrice.Location = new System.Drawing.Point(368, 147);
            this.spinVarMinPrice.Name = "spinVarMinPrice";
            this.spinVarMinPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVarMinPrice.Properties.MaskSettings.Set("mask", "c");
            this.spinVarMinPrice.Properties.UseMaskAsDisplayFormat = true;
            this.spinVarMinPrice.Size = new System.Drawing.Size(159, 24);
            this.spinVarMinPrice.TabIndex = 25;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(252, 180);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(109, 17);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "Variable Max Price";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(252, 154);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(106, 17);
            this.labelControl4.TabIndex = 23;
            this.labelControl4.Text = "Variable Min Price";
            // 
            // chkIsVariablePrice
            // 
            this.chkIsVariablePrice.Location = new System.Drawing.Point(368, 120);
            this.chkIsVariablePrice.Name = "chkIsVariablePrice";
            this.chkIsVariablePrice.Properties.Caption = "Is Variable Price";
            this.chkIsVariablePrice.Size = new System.Drawing.Size(158, 21);
            this.chkIsVariablePrice.TabIndex = 22;
            // 
            // chkIsUOM
            // 
            this.chkIsUOM.Location = new System.Drawing.Point(14, 288);
            this.chkIsUOM.Name = "chkIsUOM";
            this.chkIsUOM.Properties.Caption = "Is UOM";
            this.chkIsUOM.Size = new System.Drawing.Size(158, 21);
            this.chkIsUOM.TabIndex = 21;
            // 
            // chkNonDiscountable
            // 
            this.chkNonDiscountable.Location = new System.Drawing.Point(14, 393);
            this.chkNonDiscountable.Name = "chkNonDiscountable";
            this.chkNonDiscountable.Properties.Caption = "Non Discountable";
            this.chkNonDiscountable.Size = new System.Drawing.Size(158, 21);
            this.chkNonDiscountable.TabIndex = 20;
            // 
            // chkEnforceSN
            // 
            this.chkEnforceSN.Location = new System.Drawing.Point(14, 133);
            this.chkEnforceSN.Name = "chkEnforceSN";
            this.chkEnforceSN.Properties.Caption = "EnforceSN";
            this.chkEnforceSN.Size = new System.Drawing.Size(158, 21);
            this.chkEnforceSN.TabIndex = 19;
            // 
            // chkIsNonCommission
            // 
            this.chkIsNonCommission.Location = new System.Drawing.Point(14, 367);
            this.chkIsNonCommission.Name = "chkIsNonCommission";
            this.chkIsNonCommission.Properties.Caption = "Non Commission";
            this.chkIsNonCommission.Size = new System.Drawing.Size(158, 21);
            this.chkIsNonCommission.TabIndex = 18;
            // 
            // chkIsWebItem
            // 
            this.chkIsWebItem.Location = new System.Drawing.Point(14, 81);
            this.chkIsWebItem.Name = "chkIsWebItem";
            this.chkIsWebItem.Properties.Caption = "Is Web Item";
            this.chkIsWebItem.Size = new System.Drawing.Size(158, 21);
            this.chkIsWebItem.TabIndex = 16;
            // 
            // chkApplyRestockingFee
            // 
            this.chkApplyRestockingFee.Location = new System.Drawing.Point(14, 419);
            this.chkApplyRestockingFee.Name = "chkApplyRestockingFee";
            this.chkApplyRestockingFee.Properties.Caption = "Apply Restocking Fee";
            this.chkApplyRestockingFee.Size = new System.Drawing.Size(158, 21);
            this.chkApplyRestockingFee.TabIndex = 15;
            // 
            // lookupDefaultReturnType
            // 
            this.lookupDefaultReturnType.Location = new System.Drawing.Point(368, 90);
            this.lookupDefaultReturnType.Name = "lookupDefaultReturnType";
            this.lookupDefaultReturnType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupDefaultReturnType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupDefaultReturnType.Properties.DataSource = this.bsReturnType;
            this.lookupDefaultReturnType.Properties.DisplayMember = "Display";
            this.lookupDefaultReturnType.Properties.ValueMember = "Id";
            this.lookupDefaultReturnType.Size = new System.Drawing.Size(159, 24);
            this.lookupDefaultReturnType.TabIndex = 14;
            this.lookupDefaultReturnType.Leave += new System.EventHandler(this.lookupDefaultReturnType_Leave);
            // 
            // bsReturnType
            // 
            this.bsReturnType.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(252, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(115, 17);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Default Return Type";
            // 
            // lookupProductType
            // 
            this.lookupProductType.Location = new System.Drawing.Point(368, 58);
            this.lookupProductType.Name = "lookupProductType";
            this.lookupProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupProductType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupProductType.Properties.DataSource = this.bsProductType;
            this.lookupProductType.Properties.DisplayMember = "Display";
            this.lookupProductType.Properties.ValueMember = "Id";
            this.lookupProductType.Size = new System.Drawing.Size(159, 24);
            this.lookupProductType.TabIndex = 12;
            this.lookupProductType.Leave += new System.EventHandler(this.lookupProductType_Leave);
            // 
            // bsProductType
            // 
            this.bsProductType.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(252, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(77, 17);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Product Type";
            // 
            // lookupProductStatus
            // 
            this.lookupProductStatus.Location = new System.Drawing.Point(368, 28);
            this.lookupProductStatus.Name = "lookupProductStatus";
            this.lookupProductStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupProductStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupProductStatus.Properties.DataSource = this.bsProductStatus;
            this.lookupProductStatus.Properties.DisplayMember = "Display";
            this.lookupProductStatus.Properties.ValueMember = "Id";
            this.lookupProductStatus.Size = new System.Drawing.Size(159, 24);
            this.lookupProductStatus.TabIndex = 10;
            this.lookupProductStatus.Leave += new System.EventHandler(this.lookupProductStatus_Leave);
            // 
            // bsProductStatus
            // 
            this.bsProductStatus.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(252, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 17);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Product Status";
            // 
            // chkIsNonReturnable
            // 
            this.chkIsNonReturnable.Location = new System.Drawing.Point(14, 341);
            this.chkIsNonReturnable.Name = "chkIsNonReturnable";
            this.chkIsNonReturnable.Properties.Caption = "Non Returnable";
            this.chkIsNonReturnable.Size = new System.Drawing.Size(158, 21);
            this.chkIsNonReturnable.TabIndex = 8;
            // 
            // chkIsNonInventory
            // 
            this.chkIsNonInventory.Location = new System.Drawing.Point(14, 315);
            this.chkIsNonInventory.Name = "chkIsNonInventory";
            this.chkIsNonInventory.Properties.Caption = "Non Inventory";
            this.chkIsNonInventory.Size = new System.Drawing.Size(158, 21);
            this.chkIsNonInventory.TabIndex = 7;
            // 
            // chkIsCaseProduct
            // 
            this.chkIsCaseProduct.Location = new System.Drawing.Point(14, 263);
            this.chkIsCaseProduct.Name = "chkIsCaseProduct";
            this.chkIsCaseProduct.Properties.Caption = "Is Case Product";
            this.chkIsCaseProduct.Size = new System.Drawing.Size(158, 21);
            this.chkIsCaseProduct.TabIndex = 6;
            // 
            // chkSupplementalRequired
            // 
            this.chkSupplementalRequired.Location = new System.Drawing.Point(14, 237);
            this.chkSupplementalRequired.Name = "chkSupplementalRequired";
            this.chkSupplementalRequired.Properties.Caption = "Is Supplemental Tax Required";
            this.chkSupplementalRequired.Size = new System.Drawing.Size(203, 21);
            this.chkSupplementalRequired.TabIndex = 5;
            // 
            // chkIsTobacco
            // 
            this.chkIsTobacco.Location = new System.Drawing.Point(14, 211);
            this.chkIsTobacco.Name = "chkIsTobacco";
            this.chkIsTobacco.Properties.Caption = "Is Tobacco";
            this.chkIsTobacco.Size = new System.Drawing.Size(158, 21);
            this.chkIsTobacco.TabIndex = 4;
            // 
            // chkIsFood
            // 
            this.chkIsFood.Location = new System.Drawing.Point(14, 185);
            this.chkIsFood.Name = "chkIsFood";
            this.chkIsFood.Properties.Caption = "Is Food";
            this.chkIsFood.Size = new System.Drawing.Size(158, 21);
            this.chkIsFood.TabIndex = 3;
            // 
            // chkIsTaxable
            // 
            this.chkIsTaxable.Location = new System.Drawing.Point(14, 159);
            this.chkIsTaxable.Name = "chkIsTaxable";
            this.chkIsTaxable.Properties.Caption = "Is Taxable";
            this.chkIsTaxable.Size = new System.Drawing.Size(158, 21);
            this.chkIsTaxable.TabIndex = 2;
            // 
            // chkAllowPriceLevel
            // 
            this.chkAllowPriceLevel.Location = new System.Drawing.Point(14, 54);
            this.chkAllowPriceLevel.Name = "chkAllowPriceLevel";
            this.chkAllowPriceLevel.Properties.Caption = "Allow Price Level";
            this.chkAllowPriceLevel.Size = new System.Drawing.Size(158, 21);
            this.chkAllowPriceLevel.TabIndex = 1;
            // 
            // chkAllowPriceChange
            // 
            this.chkAllowPriceChange.Location = new System.Drawing.Point(14, 28);
            this.chkAllowPriceChange.Name = "chkAllowPriceChange";
            this.chkAllowPriceChange.Properties.Caption = "Allow Price Change";
            this.chkAllowPriceChange.Size = new System.Drawing.Size(158, 21);
            this.chkAllowPriceChange.TabIndex = 0;
            // 
            // chkWarnOnDelete
            // 
            this.chkWarnOnDelete.Location = new System.Drawing.Point(41, 323);
            this.chkWarnOnDelete.Name = "chkWarnOnDelete";
            this.chkWarnOnDelete.Properties.Caption = "Warn On Deletion";
            this.chkWarnOnDelete.Size = new System.Drawing.Size(291, 21);
            this.chkWarnOnDelete.TabIndex = 10;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(428, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(72, 21);
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = "Settings";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // chkCloseOnSuccessfulSave
            // 
            this.chkCloseOnSuccessfulSave.Location = new System.Drawing.Point(41, 375);
            this.chkCloseOnSuccessfulSave.Name = "chkCloseOnSuccessfulSave";
            this.chkCloseOnSuccessfulSave.Properties.Caption = "Close On Successful Save";
            this.chkCloseOnSuccessfulSave.Size = new System.Drawing.Size(248, 21);
            this.chkCloseOnSuccessfulSave.TabIndex = 6;
            // 
            // chkDeleteKeyRemovesSelectedRow
            // 
            this.chkDeleteKeyRemovesSelectedRow.Location = new System.Drawing.Point(41, 297);
            this.chkDeleteKeyRemovesSelectedRow.Name = "chkDeleteKeyRemovesSelectedRow";
            this.chkDeleteKeyRemovesSelectedRow.Properties.Caption = "Delete Key Removes Selected Row";
            this.chkDeleteKeyRemovesSelectedRow.Size = new System.Drawing.Size(291, 21);
            this.chkDeleteKeyRemovesSelectedRow.TabIndex = 5;
            // 
            // chkShowStoreShoreName
            // 
            this.chkShowStoreShoreName.Location = new System.Drawing.Point(41, 271);
            this.chkShowStoreShoreName.Name = "chkShowStoreShoreName";
            this.chkShowStoreShoreName.Properties.Caption = "Show Store Short Name";
            this.chkShowStoreShoreName.Size = new System.Drawing.Size(291, 21);
            this.chkShowStoreShoreName.TabIndex = 4;
            // 
            // chkAllowQuantityUpdatesOnExisting
            // 
            this.chkAllowQuantityUpdatesOnExisting.Location = new System.Drawing.Point(41, 245);
            this.chkAllowQuantityUpdatesOnExisting.Name = "chkAllowQuantityUpdatesOnExisting";
            this.chkAllowQuantityUpdatesOnExisting.Properties.Caption = "Allow Quantity Updates on Existing Products";
            this.chkAllowQuantityUpdatesOnExisting.Size = new System.Drawing.Size(291, 21);
            this.chkAllowQuantityUpdatesOnExisting.TabIndex = 3;
            // 
            // chkAutoGenSkuExt
            // 
            this.chkAutoGenSkuExt.Location = new System.Drawing.Point(41, 141);
            this.chkAutoGenSkuExt.Name = "chkAutoGenSkuExt";
            this.chkAutoGenSkuExt.Properties.Caption = "Auto Generate SKUExtended";
            this.chkAutoGenSkuExt.Size = new System.Drawing.Size(223, 21);
            this.chkAutoGenSkuExt.TabIndex = 1;
            this.chkAutoGenSkuExt.ToolTip = "Upon leaving the SKU field, generate the suggested SKUExtended";
            // 
            // chkAutoSearchSku
            // 
            this.chkAutoSearchSku.Location = new System.Drawing.Point(41, 89);
            this.chkAutoSearchSku.Name = "chkAutoSearchSku";
            this.chkAutoSearchSku.Properties.Caption = "Auto Seach for Existing SKU";
            this.chkAutoSearchSku.Size = new System.Drawing.Size(223, 21);
            this.chkAutoSearchSku.TabIndex = 0;
            this.chkAutoSearchSku.ToolTip = "Upon leaving the SKU field, search for existing products by that SKU";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnCancel, 1);
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(435, 682);
            this.btnCancel.Name = "btnCancel";
            this.tablePanel1.SetRow(this.btnCancel, 1);
            this.btnCancel.Size = new System.Drawing.Size(255, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnSave, 2);
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Location = new System.Drawing.Point(696, 682);
            this.btnSave.Name = "btnSave";
            this.tablePanel1.SetRow(this.btnSave, 1);
            this.btnSave.Size = new System.Drawing.Size(246, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkEnableSN
            // 
            this.chkEnableSN.Location = new System.Drawing.Point(14, 107);
            this.chkEnableSN.Name = "chkEnableSN";
            this.chkEnableSN.Properties.Caption = "EnableSN";
            this.chkEnableSN.Size = new System.Drawing.Size(158, 21);
            this.chkEnableSN.TabIndex = 27;
            // 
            // BELRELIOSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(945, 715);
            this.ControlBox = false;
            this.Controls.Add(this.tablePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("BELRELIOSettingsForm.IconOptions.Icon")));
            this.Name = "BELRELIOSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).EndInit();
            this.groupSettings.ResumeLayout(false);
            this.groupSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkClearSearchOnNoRecords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllTextToUpper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkuToUpper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSearchForSkuExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefaultSkuExtToSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPromptBeforeClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateReceiving.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseNewProductDefaults.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinVarMaxPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVarMinPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVariablePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonDiscountable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnforceSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNonCommission.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWebItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyRestockingFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDefaultReturnType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReturnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNonReturnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNonInventory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCaseProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSupplementalRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTobacco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTaxable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPriceLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPriceChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWarnOnDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCloseOnSuccessfulSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteKeyRemovesSelectedRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowStoreShoreName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowQuantityUpdatesOnExisting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoGenSkuExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSearchSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableSN.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.GroupControl groupSettings;
        private DevExpress.XtraEditors.CheckEdit chkAutoSearchSku;
        private DevExpress.XtraEditors.CheckEdit chkAutoGenSkuExt;
        private DevExpress.XtraEditors.CheckEdit chkAllowQuantityUpdatesOnExisting;
        private DevExpress.XtraEditors.CheckEdit chkShowStoreShoreName;
        private DevExpress.XtraEditors.CheckEdit chkDeleteKeyRemovesSelectedRow;
        private DevExpress.XtraEditors.CheckEdit chkCloseOnSuccessfulSave;
        private System.Windows.Forms.Label lblTitle;
        private DevExpress.XtraEditors.CheckEdit chkWarnOnDelete;
        private DevExpress.XtraEditors.CheckEdit chkUseNewProductDefaults;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit chkEnforceSN;
        private DevExpress.XtraEditors.CheckEdit chkIsNonCommission;
        private DevExpress.XtraEditors.CheckEdit chkIsWebItem;
        private DevExpress.XtraEditors.CheckEdit chkApplyRestockingFee;
        private DevExpress.XtraEditors.LookUpEdit lookupDefaultReturnType;
        private System.Windows.Forms.BindingSource bsReturnType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lookupProductType;
        private System.Windows.Forms.BindingSource bsProductType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lookupProductStatus;
        private System.Windows.Forms.BindingSource bsProductStatus;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkIsNonReturnable;
        private DevExpress.XtraEditors.CheckEdit chkIsNonInventory;
        private DevExpress.XtraEditors.CheckEdit chkIsCaseProduct;
        private DevExpress.XtraEditors.CheckEdit chkSupplementalRequired;
        private DevExpress.XtraEditors.CheckEdit chkIsTobacco;
        private DevExpress.XtraEditors.CheckEdit chkIsFood;
        private DevExpress.XtraEditors.CheckEdit chkIsTaxable;
        private DevExpress.XtraEditors.CheckEdit chkAllowPriceLevel;
        private DevExpress.XtraEditors.CheckEdit chkAllowPriceChange;
        private DevExpress.XtraEditors.CheckEdit chkNonDiscountable;
        private DevExpress.XtraEditors.CheckEdit chkCreateReceiving;
        private DevExpress.XtraEditors.CheckEdit chkPromptBeforeClose;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit chkDefaultSkuExtToSku;
        private DevExpress.XtraEditors.CheckEdit chkAutoSearchForSkuExt;
        private System.Windows.Forms.Label lblFirstRun;
        private DevExpress.XtraEditors.CheckEdit chkClearSearchOnNoRecords;
        private DevExpress.XtraEditors.CheckEdit chkAllTextToUpper;
        private DevExpress.XtraEditors.CheckEdit chkSkuToUpper;
        private DevExpress.XtraEditors.SpinEdit spinVarMaxPrice;
        private DevExpress.XtraEditors.SpinEdit spinVarMinPrice;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit chkIsVariablePrice;
        private DevExpress.XtraEditors.CheckEdit chkIsUOM;
        private RT_CoreUi.Controls.SimpleButton_Primary btnDefineDisplayOrder;
        private DevExpress.XtraEditors.CheckEdit chkEnableSN;
    }
}
