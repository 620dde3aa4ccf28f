using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPrinting;

namespace HeadOffice2_5.Setup
{
    public partial class CompanySetup : XtraForm
    {
        /// <summary>
        /// Decimal flags 131072 mean scale 2, so {1,0,0,131072} is 0.01.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.spinLoyaltyPointsThreshhold.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinLoyaltyPointsThreshhold.Properties.IsFloatValue = false;
            this.spinLoyaltyPointsThreshhold.Properties.MaskSettings.Set("mask", "N00");
            this.spinLoyaltyPointsThreshhold.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinLoyaltyPointsThreshhold.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinLoyaltyPointsThreshhold.Size = new System.Drawing.Size(90, 36);
            this.spinLoyaltyPointsThreshhold.TabIndex = 52;
            this.spinLoyaltyPointDollarValue.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinLoyaltyPointDollarValue.Location = new System.Drawing.Point(64, 73);
            this.spinLoyaltyPointDollarValue.Name = "spinLoyaltyPointDollarValue";
            this.spinLoyaltyPointDollarValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinLoyaltyPointDollarValue.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinLoyaltyPointDollarValue.Properties.MaskSettings.Set("mask", "c");
            this.spinLoyaltyPointDollarValue.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinLoyaltyPointDollarValue.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinLoyaltyPointDollarValue.Properties.UseMaskAsDisplayFormat = true;
            this.spinLoyaltyPointDollarValue.Size = new System.Drawing.Size(90, 36);
            this.spinLoyaltyPointDollarValue.TabIndex = 51;
            this.labelControl79.Location = new System.Drawing.Point(7, 76);
            this.labelControl79.Name = "labelControl79";
            this.labelControl79.Size = new System.Drawing.Size(51, 17);
            this.labelControl79.TabIndex = 50;
            this.labelControl79.Text = "they get ";
            this.chkUseIntegratedLoyalty.Location = new System.Drawing.Point(7, 25);
            this.chkUseIntegratedLoyalty.Name = "chkUseIntegratedLoyalty";
            this.chkUseIntegratedLoyalty.Properties.Caption = "Use Integrated Loyalty";
            this.chkUseIntegratedLoyalty.Size = new System.Drawing.Size(258, 21);
            this.chkUseIntegratedLoyalty.TabIndex = 49;
            this.groupControl5.Controls.Add(this.lookupSOWithDepositPref);
            this.groupControl5.Controls.Add(this.labelControl111);
            this.groupControl5.Controls.Add(this.chkSoRequireShipTo);
            this.groupControl5.Controls.Add(this.chkModernSoShowAllOpen);
            this.groupControl5.Controls.Add(this.lookupSOFillAction);
            this.groupControl5.Controls.Add(this.labelControl108);
            this.groupControl5.Controls.Add(this.lookupSOInvAction);
            this.groupControl5.Controls.Add(this.labelControl101);
            this.groupControl5.Controls.Add(this.chkUseSpecialOrders);
            this.groupControl5.Controls.Add(this.lookupSpecialOrderEnum);
            this.groupControl5.Controls.Add(this.labelControl88);
            this.groupControl5.Controls.Add(this.labelControl19);
            this.groupControl5.Controls.Add(this.lookupBillToNullAction);
            this.groupControl5.Controls.Add(this.spinSOMinDeposit);
            this.groupControl5.Controls.Add(this.labelControl11);
            this.groupControl5.Controls.Add(this.chkAllowPromotionsOnSalesOrders);
            this.groupControl5.Controls.Add(this.chkUseSOMinDeposit);
            this.groupControl5.Location = new System.Drawing.Point(302, 106);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(293, 304);
            this.groupControl5.TabIndex = 30;
            this.groupControl5.Text = "Sales Orders Settings";
            this.lookupSOWithDepositPref.Location = new System.Drawing.Point(148, 190);
            this.lookupSOWithDepositPref.Name = "lookupSOWithDepositPref";
            this.lookupSOWithDepositPref.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupSOWithDepositPref.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Action")});
            this.lookupSOWithDepositPref.Properties.DataSource = this.bsSOWithDepositPref;
            this.lookupSOWithDepositPref.Properties.DisplayMember = "Display";
            this.lookupSOWithDepositPref.Properties.NullText = "[Select SO With Deposit Pref]";
            this.lookupSOWithDepositPref.Properties.ValueMember = "Id";
            this.lookupSOWithDepositPref.Size = new System.Drawing.Size(138, 36);
            this.lookupSOWithDepositPref.TabIndex = 52;
            // 
            // bsSOWithDepositPref
            // 
            this.bsSOWithDepositPref.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // labelControl111
            // 
            this.labelControl111.Location = new System.Drawing.Point(8, 193);
            this.labelControl111.Name = "labelControl111";
            this.labelControl111.Size = new System.Drawing.Size(123, 17);
            this.labelControl111.TabIndex = 51;
            this.labelControl111.Text = "SO With Deposit Pref";
            this.chkSoRequireShipTo.Location = new System.Drawing.Point(9, 271);
            this.chkSoRequireShipTo.Name = "chkSoRequireShipTo";
            this.chkSoRequireShipTo.Properties.Caption = "Sales Order Require Ship To";
            this.chkSoRequireShipTo.Size = new System.Drawing.Size(262, 21);
            this.chkSoRequireShipTo.TabIndex = 50;
            this.chkModernSoShowAllOpen.Location = new System.Drawing.Point(9, 249);
            this.chkModernSoShowAllOpen.Name = "chkModernSoShowAllOpen";
            this.chkModernSoShowAllOpen.Properties.Caption = "Recall - Show All Open Sales Orders";
            this.chkModernSoShowAllOpen.Size = new System.Drawing.Size(262, 21);
            this.chkModernSoShowAllOpen.TabIndex = 49;
            this.lookupSOFillAction.Location = new System.Drawing.Point(148, 219);
            this.lookupSOFillAction.Name = "lookupSOFillAction";
            this.lookupSOFillAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupSOFillAction.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Action")});
            this.lookupSOFillAction.Properties.DataSource = this.bsSOFillAction;
            this.lookupSOFillAction.Properties.DisplayMember = "Display";
            this.lookupSOFillAction.Properties.NullText = "[Select SO Inv Action]";
            this.lookupSOFillAction.Properties.ValueMember = "Id";
            this.lookupSOFillAction.Size = new System.Drawing.Size(138, 36);
            this.lookupSOFillAction.TabIndex = 48;
            // 
            // bsSOFillAction
            // 
            this.bsSOFillAction.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // labelControl108
            // 
            this.labelControl108.Location = new System.Drawing.Point(8, 222);
            this.labelControl108.Name = "labelControl108";
            this.labelControl108.Size = new System.Drawing.Size(76, 17);
            this.labelControl108.TabIndex = 47;
            this.labelControl108.Text = "SO Fill Action";
            this.lookupSOInvAction.Location = new System.Drawing.Point(148, 163);
            this.lookupSOInvAction.Name = "lookupSOInvAction";
            this.lookupSOInvAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupSOInvAction.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Action")});
            this.lookupSOInvAction.Properties.DataSource = this.bsSOInvActions;
            this.lookupSOInvAction.Properties.DisplayMember = "Display";
            this.lookupSOInvAction.Properties.NullText = "[Select SO Inv Action]";
            this.lookupSOInvAction.Properties.ValueMember = "Id";
            this.lookupSOInvAction.Size = new System.Drawing.Size(138, 36);
            this.lookupSOInvAction.TabIndex = 46;
            // 
            // bsSOInvActions
            // 
            this.bsSOInvActions.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // labelControl101
            // 
            this.labelControl101.Location = new System.Drawing.Point(8, 166);
            this.labelControl101.Name = "labelControl101";
            this.labelControl101.Size = new System.Drawing.Size(118, 17);
            this.labelControl101.TabIndex = 45;
            this.labelControl101.Text = "SO Inventory  Action";
            this.chkUseSpecialOrders.Location = new System.Drawing.Point(8, 117);
            this.chkUseSpecialOrders.Name = "chkUseSpecialOrders";
            this.chkUseSpecialOrders.Properties.Caption = "Use Special Orders";
            this.chkUseSpecialOrders.Size = new System.Drawing.Size(139, 21);
            this.chkUseSpecialOrders.TabIndex = 43;
            this.lookupSpecialOrderEnum.Location = new System.Drawing.Point(148, 135);
            this.lookupSpecialOrderEnum.Name = "lookupSpecialOrderEnum";
            this.lookupSpecialOrderEnum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupSpecialOrderEnum.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Action")});
            this.lookupSpecialOrderEnum.Properties.DataSource = this.bsSpecialOrderActions;
            this.lookupSpecialOrderEnum.Properties.DisplayMember = "Display";
            this.lookupSpecialOrderEnum.Properties.NullText = "[Select Special Order Action]";
            this.lookupSpecialOrderEnum.Properties.ValueMember = "Id";
            this.lookupSpecialOrderEnum.Size = new System.Drawing.Size(138, 36);
            this.lookupSpecialOrderEnum.TabIndex = 42;
            this.lookupSpecialOrderEnum.EditValueChanged += new System.EventHandler(this.lookupSpecialOrderEnum_EditValueChanged);
            // 
            // bsSpecialOrderActions
            // 
            this.bsSpecialOrderActions.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // labelControl88
            // 
            this.labelControl88.Location = new System.Drawing.Point(8, 139);
            this.labelControl88.Name = "labelControl88";
            this.labelControl88.Size = new System.Drawing.Size(120, 17);
            this.labelControl88.TabIndex = 41;
            this.labelControl88.Text = "Special Order Action";
            this.labelControl88.Click += new System.EventHandler(this.labelControl88_Click);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(8, 50);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(120, 17);
            this.labelControl19.TabIndex = 14;
            this.labelControl19.Text = "SO Bill to Null Action";
            this.lookupBillToNullAction.Location = new System.Drawing.Point(148, 47);
            this.lookupBillToNullAction.Name = "lookupBillToNullAction";
            this.lookupBillToNullAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupBillToNullAction.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Selected", "Selected", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupBillToNullAction.Properties.DataSource = this.bsNullActions;
            this.lookupBillToNullAction.Properties.DisplayMember = "Display";
            this.lookupBillToNullAction.Properties.NullText = "";
            this.lookupBillToNullAction.Properties.ValueMember = "Id";
            this.lookupBillToNullAction.Size = new System.Drawing.Size(138, 36);
            this.lookupBillToNullAction.TabIndex = 15;
            // 
            // bsNullActions
            // 
            this.bsNullActions.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // spinSOMinDeposit
            // 
            this.spinSOMinDeposit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinSOMinDeposit.Location = new System.Drawing.Point(148, 92);
            this.spinSOMinDeposit.Name = "spinSOMinDeposit";
            this.spinSOMinDeposit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinSOMinDeposit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinSOMinDeposit.Properties.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.spinSOMinDeposit.Properties.MaskSettings.Set("mask", "p0");
            this.spinSOMinDeposit.Properties.MaskSettings.Set("hideInsignificantZeros", true);
            this.spinSOMinDeposit.Properties.MaskSettings.Set("autoHideDecimalSeparator", true);
            this.spinSOMinDeposit.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 65536 });
            this.spinSOMinDeposit.Properties.UseMaskAsDisplayFormat = true;
            this.spinSOMinDeposit.Size = new System.Drawing.Size(138, 36);
            this.spinSOMinDeposit.TabIndex = 33;
            this.labelControl11.Location = new System.Drawing.Point(8, 95);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(96, 17);
            this.labelControl11.TabIndex = 28;
            this.labelControl11.Text = "SO Min Deposit ";
            this.chkAllowPromotionsOnSalesOrders.Location = new System.Drawing.Point(7, 27);
            this.chkAllowPromotionsOnSalesOrders.Name = "chkAllowPromotionsOnSalesOrders";
            this.chkAllowPromotionsOnSalesOrders.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAllowPromotionsOnSalesOrders.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.chkAllowPromotionsOnSalesOrders.Properties.Caption = "Allow Promotions on Sales Orders";
            this.chkAllowPromotionsOnSalesOrders.Size = new System.Drawing.Size(222, 21);
            this.chkAllowPromotionsOnSalesOrders.TabIndex = 21;
            this.chkUseSOMinDeposit.Location = new System.Drawing.Point(7, 71);
            this.chkUseSOMinDeposit.Name = "chkUseSOMinDeposit";
            this.chkUseSOMinDeposit.Properties.Caption = "Use SO Min Deposit";
            this.chkUseSOMinDeposit.Size = new System.Drawing.Size(139, 21);
            this.chkUseSOMinDeposit.TabIndex = 31;
            this.groupControl3.Controls.Add(this.spinRestockingFeePercent);
            this.groupControl3.Controls.Add(this.labelControl40);
            this.groupControl3.Controls.Add(this.chkReturnRequiresCustomer);
            this.groupControl3.Controls.Add(this.chkBypassReturnReason);
            this.groupControl3.Controls.Add(this.chkNoRecReturnRecCust);
            this.groupControl3.Controls.Add(this.chkReturnEligibleDays);
            this.groupControl3.Controls.Add(this.labelControl21);
            this.groupControl3.Controls.Add(this.spinReturnElligibleDays);
            this.groupControl3.Location = new System.Drawing.Point(302, 416);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(293, 179);
            this.groupControl3.TabIndex = 27;
            this.groupControl3.Text = "Returns";
            this.spinRestockingFeePercent.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinRestockingFeePercent.Location = new System.Drawing.Point(164, 145);
            this.spinRestockingFeePercent.Name = "spinRestockingFeePercent";
            this.spinRestockingFeePercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinRestockingFeePercent.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinRestockingFeePercent.Properties.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.spinRestockingFeePercent.Properties.MaskSettings.Set("mask", "p0");
            this.spinRestockingFeePercent.Properties.MaskSettings.Set("hideInsignificantZeros", true);
            this.spinRestockingFeePercent.Properties.MaskSettings.Set("autoHideDecimalSeparator", true);
            this.spinRestockingFeePercent.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 65536 });
            this.spinRestockingFeePercent.Properties.UseMaskAsDisplayFormat = true;
            this.spinRestockingFeePercent.Size = new System.Drawing.Size(85, 36);
            this.spinRestockingFeePercent.TabIndex = 45;
            this.labelControl40.Location = new System.Drawing.Point(23, 147);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(102, 17);
            this.labelControl40.TabIndex = 44;
            this.labelControl40.Text = "Restocking Fee %";
            this.chkReturnRequiresCustomer.Location = new System.Drawing.Point(5, 95);
            this.chkReturnRequiresCustomer.Name = "chkReturnRequiresCustomer";
            this.chkReturnRequiresCustomer.Properties.Caption = "Receipt Returns Require Customer";
            this.chkReturnRequiresCustomer.Size = new System.Drawing.Size(232, 21);
            this.chkReturnRequiresCustomer.TabIndex = 42;
            this.chkReturnRequiresCustomer.CheckedChanged += new System.EventHandler(this.chkReturnRequiresCustomer_CheckedChanged);
            this.chkBypassReturnReason.Location = new System.Drawing.Point(5, 72);
            this.chkBypassReturnReason.Name = "chkBypassReturnReason";
            this.chkBypassReturnReason.Properties.Caption = "Bypass Return Reason";
            this.chkBypassReturnReason.Size = new System.Drawing.Size(258, 21);
            this.chkBypassReturnReason.TabIndex = 41;
            this.chkNoRecReturnRecCust.Location = new System.Drawing.Point(5, 120);
            this.chkNoRecReturnRecCust.Name = "chkNoRecReturnRecCust";
            this.chkNoRecReturnRecCust.Properties.Caption = "No Receipt Returns Require Customer";
            this.chkNoRecReturnRecCust.Size = new System.Drawing.Size(266, 21);
            this.chkNoRecReturnRecCust.TabIndex = 23;
            this.chkReturnEligibleDays.Location = new System.Drawing.Point(5, 26);
            this.chkReturnEligibleDays.Name = "chkReturnEligibleDays";
            this.chkReturnEligibleDays.Properties.Caption = "Enforce Return Eligible Days";
            this.chkReturnEligibleDays.Size = new System.Drawing.Size(192, 21);
            this.chkReturnEligibleDays.TabIndex = 22;
            this.labelControl21.Location = new System.Drawing.Point(23, 51);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(119, 17);
            this.labelControl21.TabIndex = 20;
            this.labelControl21.Text = "Return Elligible Days";
            this.spinReturnElligibleDays.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinReturnElligibleDays.Location = new System.Drawing.Point(164, 47);
            this.spinReturnElligibleDays.Name = "spinReturnElligibleDays";
            this.spinReturnElligibleDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinReturnElligibleDays.Properties.IsFloatValue = false;
            this.spinReturnElligibleDays.Properties.MaskSettings.Set("mask", "N00");
            this.spinReturnElligibleDays.Size = new System.Drawing.Size(85, 36);
            this.spinReturnElligibleDays.TabIndex = 19;
            this.spinReturnElligibleDays.EditValueChanged += new System.EventHandler(this.spinReturnElligibleDays_EditValueChanged);
            this.groupControl19.Controls.Add(this.chkHistoryDefShowVoided);
            this.groupControl19.Controls.Add(this.chkHistoryDefShowReturnStarted);
            this.groupControl19.Controls.Add(this.chkHistoryDefShowOpen);
            this.groupControl19.Controls.Add(this.chkHistoryDefShowHeld);
            this.groupControl19.Controls.Add(this.chkHistoryDefShowComplete);
            this.groupControl19.Location = new System.Drawing.Point(601, 3);
            this.groupControl19.Name = "groupControl19";
            this.groupControl19.Size = new System.Drawing.Size(293, 147);
            this.groupControl19.TabIndex = 39;
            this.groupControl19.Text = "Transaction History Default Statuses";
            this.chkHistoryDefShowVoided.Location = new System.Drawing.Point(5, 113);
            this.chkHistoryDefShowVoided.Name = "chkHistoryDefShowVoided";
            this.chkHistoryDefShowVoided.Properties.Caption = "Show Voided By Default";
            this.chkHistoryDefShowVoided.Size = new System.Drawing.Size(257, 21);
            this.chkHistoryDefShowVoided.TabIndex = 4;
            this.chkHistoryDefShowReturnStarted.Location = new System.Drawing.Point(5, 92);
            this.chkHistoryDefShowReturnStarted.Name = "chkHistoryDefShowReturnStarted";
            this.chkHistoryDefShowReturnStarted.Properties.Caption = "Show Return Started By Default";
            this.chkHistoryDefShowReturnStarted.Size = new System.Drawing.Size(257, 21);
            this.chkHistoryDefShowReturnStarted.TabIndex = 3;
            this.chkHistoryDefShowOpen.Location = new System.Drawing.Point(5, 72);
            this.chkHistoryDefShowOpen.Name = "chkHistoryDefShowOpen";
            this.chkHistoryDefShowOpen.Properties.Caption = "Show Open By Default";
            this.chkHistoryDefShowOpen.Size = new System.Drawing.Size(257, 21);
            this.chkHistoryDefShowOpen.TabIndex = 2;
            this.chkHistoryDefShowHeld.Location = new System.Drawing.Point(5, 51);
            this.chkHistoryDefShowHeld.Name = "chkHistoryDefShowHeld";
            this.chkHistoryDefShowHeld.Properties.Caption = "Show Held By Default";
            this.chkHistoryDefShowHeld.Size = new System.Drawing.Size(257, 21);
            this.chkHistoryDefShowHeld.TabIndex = 1;
            this.chkHistoryDefShowComplete.Location = new System.Drawing.Point(5, 29);
            this.chkHistoryDefShowComplete.Name = "chkHistoryDefShowComplete";
            this.chkHistoryDefShowComplete.Properties.Caption = "Show Complete By Default";
            this.chkHistoryDefShowComplete.Size = new System.Drawing.Size(257, 21);
            this.chkHistoryDefShowComplete.TabIndex = 0;
            this.groupControl13.Controls.Add(this.labelControl110);
            this.groupControl13.Controls.Add(this.spinMinLengthCustomerSearch);
            this.groupControl13.Controls.Add(this.labelControl109);
            this.groupControl13.Controls.Add(this.spinNewCustomerARLimit);
            this.groupControl13.Controls.Add(this.chkNewCustomerAREnabled);
            this.groupControl13.Controls.Add(this.chkHideLoyaltyOnReceipt);
            this.groupControl13.Controls.Add(this.chkHideStoreCredit);
            this.groupControl13.Controls.Add(this.chkShowAdvCustTrans);
            this.groupControl13.Controls.Add(this.chkFilterCustomersByStore);
            this.groupControl13.Controls.Add(this.txtNextCustomerSequence);
            this.groupControl13.Controls.Add(this.labelControl37);
            this.groupControl13.Location = new System.Drawing.Point(601, 156);
            this.groupControl13.Name = "groupControl13";
            this.groupControl13.Size = new System.Drawing.Size(293, 214);
            this.groupControl13.TabIndex = 38;
            this.groupControl13.Text = "Customer";
            this.labelControl110.Location = new System.Drawing.Point(6, 184);
            this.labelControl110.Name = "labelControl110";
            this.labelControl110.Size = new System.Drawing.Size(168, 17);
            this.labelControl110.TabIndex = 50;
            this.labelControl110.Text = "Min Length Customer Search";
            this.spinMinLengthCustomerSearch.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinMinLengthCustomerSearch.Location = new System.Drawing.Point(199, 181);
            this.spinMinLengthCustomerSearch.Name = "spinMinLengthCustomerSearch";
            this.spinMinLengthCustomerSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMinLengthCustomerSearch.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.spinMinLengthCustomerSearch.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinMinLengthCustomerSearch.Size = new System.Drawing.Size(86, 36);
            this.spinMinLengthCustomerSearch.TabIndex = 49;
            this.spinMinLengthCustomerSearch.ToolTip = "How many letters must be typed before the customer search control attempts to perform a search";
            this.labelControl109.Location = new System.Drawing.Point(6, 158);
            this.labelControl109.Name = "labelControl109";
            this.labelControl109.Size = new System.Drawing.Size(133, 17);
            this.labelControl109.TabIndex = 48;
            this.labelControl109.Text = "New Customer ARLimit";
            this.spinNewCustomerARLimit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinNewCustomerARLimit.Location = new System.Drawing.Point(199, 156);
            this.spinNewCustomerARLimit.Name = "spinNewCustomerARLimit";
            this.spinNewCustomerARLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinNewCustomerARLimit.Properties.MaskSettings.Set("mask", "c");
            this.spinNewCustomerARLimit.Properties.UseMaskAsDisplayFormat = true;
            this.spinNewCustomerARLimit.Size = new System.Drawing.Size(86, 36);
            this.spinNewCustomerARLimit.TabIndex = 44;
            this.chkNewCustomerAREnabled.Location = new System.Drawing.Point(6, 136);
            this.chkNewCustomerAREnabled.Name = "chkNewCustomerAREnabled";
            this.chkNewCustomerAREnabled.Properties.Caption = "Enable AR on New Customers";
            this.chkNewCustomerAREnabled.Size = new System.Drawing.Size(258, 21);
            this.chkNewCustomerAREnabled.TabIndex = 43;
            this.chkHideLoyaltyOnReceipt.Location = new System.Drawing.Point(6, 113);
            this.chkHideLoyaltyOnReceipt.Name = "chkHideLoyaltyOnReceipt";
            this.chkHideLoyaltyOnReceipt.Properties.Caption = "Hide Loyalty On Receipt";
            this.chkHideLoyaltyOnReceipt.Size = new System.Drawing.Size(258, 21);
            this.chkHideLoyaltyOnReceipt.TabIndex = 42;
            this.chkHideStoreCredit.Location = new System.Drawing.Point(6, 93);
            this.chkHideStoreCredit.Name = "chkHideStoreCredit";
            this.chkHideStoreCredit.Properties.Caption = "Hide Store Credit On Receipt";
            this.chkHideStoreCredit.Size = new System.Drawing.Size(258, 21);
            this.chkHideStoreCredit.TabIndex = 41;
            this.chkShowAdvCustTrans.Location = new System.Drawing.Point(6, 73);
            this.chkShowAdvCustTrans.Name = "chkShowAdvCustTrans";
            this.chkShowAdvCustTrans.Properties.Caption = "Show Item Level Customer Sales";
            this.chkShowAdvCustTrans.Size = new System.Drawing.Size(258, 21);
            this.chkShowAdvCustTrans.TabIndex = 40;
            this.chkFilterCustomersByStore.Location = new System.Drawing.Point(6, 53);
            this.chkFilterCustomersByStore.Name = "chkFilterCustomersByStore";
            this.chkFilterCustomersByStore.Properties.Caption = "POS - Filter Customers By Store";
            this.chkFilterCustomersByStore.Size = new System.Drawing.Size(258, 21);
            this.chkFilterCustomersByStore.TabIndex = 39;
            this.txtNextCustomerSequence.Location = new System.Drawing.Point(171, 28);
            this.txtNextCustomerSequence.Name = "txtNextCustomerSequence";
            this.txtNextCustomerSequence.Size = new System.Drawing.Size(115, 36);
            this.txtNextCustomerSequence.TabIndex = 1;
            this.txtNextCustomerSequence.EditValueChanged += new System.EventHandler(this.txtNextCustomerSequence_EditValueChanged);
            this.txtNextCustomerSequence.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtNextCustomerSequence_EditValueChanging);
            this.txtNextCustomerSequence.Leave += new System.EventHandler(this.txtNextCustomerSequence_Leave);
            this.labelControl37.Location = new System.Drawing.Point(6, 30);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(158, 17);
            this.labelControl37.TabIndex = 0;
            this.labelControl37.Text = "Next CustomerId Sequence";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.labelControl34);
            this.groupControl8.Controls.Add(this.labelControl33);
            this.groupControl8.Controls.Add(this.spinChangeImageInterval);
            this.groupControl8.Controls.Add(this.chkShowProductImage);
            this.groupControl8.Controls.Add(this.chkConsolidate);
            this.groupControl8.Controls.Add(this.chkShowTotals);
            this.groupControl8.Controls.Add(this.chkShowCustomerSavings);
            this.groupControl8.Controls.Add(this.chkShowCustomerStatus);
            this.groupControl8.Controls.Add(this.chkShowCustomerYear);
            this.groupControl8.Controls.Add(this.chkShowCustomerName);
            this.groupControl8.Controls.Add(this.chkShowImageDisplay);
            this.groupControl8.Controls.Add(this.chkShowActivity);
            this.groupControl8.Controls.Add(this.chkShowTerminalInfo);
            this.groupControl8.Controls.Add(this.chkShowEmployeeId);
            this.groupControl8.Controls.Add(this.chkShowEmployeeFirstName);
            this.groupControl8.Controls.Add(this.chkShowStoreInfo);
            this.groupControl8.Location = new System.Drawing.Point(900, 3);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(293, 318);
            this.groupControl8.TabIndex = 33;
            this.groupControl8.Text = "Pole Display Settings";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(212, 254);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(52, 17);
            this.labelControl34.TabIndex = 15;
            this.labelControl34.Text = "seconds ";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(23, 254);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(119, 17);
            this.labelControl33.TabIndex = 14;
            this.labelControl33.Text = "Change image every";
            this.spinChangeImageInterval.EditValue = new decimal(new int[] { 3, 0, 0, 0 });
            this.spinChangeImageInterval.Location = new System.Drawing.Point(148, 250);
            this.spinChangeImageInterval.Name = "spinChangeImageInterval";
            this.spinChangeImageInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinChangeImageInterval.Properties.IsFloatValue = false;
            this.spinChangeImageInterval.Properties.MaskSettings.Set("mask", "N00");
            this.spinChangeImageInterval.Properties.MaxValue = new decimal(new int[] { 360, 0, 0, 0 });
            this.spinChangeImageInterval.Properties.MinValue = new decimal(new int[] { 3, 0, 0, 0 });
            this.spinChangeImageInterval.Size = new System.Drawing.Size(58, 36);
            this.spinChangeImageInterval.TabIndex = 13;
            this.chkShowProductImage.Location = new System.Drawing.Point(5, 293);
            this.chkShowProductImage.Name = "chkShowProductImage";
            this.chkShowProductImage.Properties.Caption = "Show Product Image";
            this.chkShowProductImage.Size = new System.Drawing.Size(171, 21);
            this.chkShowProductImage.TabIndex = 12;
            this.chkShowProductImage.Visible = false;
            this.chkConsolidate.Location = new System.Drawing.Point(5, 234);
            this.chkConsolidate.Name = "chkConsolidate";
            this.chkConsolidate.Properties.Caption = "Consolidate Cart";
            this.chkConsolidate.Size = new System.Drawing.Size(171, 21);
            this.chkConsolidate.TabIndex = 11;
            this.chkShowTotals.Location = new System.Drawing.Point(5, 213);
            this.chkShowTotals.Name = "chkShowTotals";
            this.chkShowTotals.Properties.Caption = "Show Totals";
            this.chkShowTotals.Size = new System.Drawing.Size(171, 21);
            this.chkShowTotals.TabIndex = 10;
            this.chkShowCustomerSavings.Location = new System.Drawing.Point(5, 192);
            this.chkShowCustomerSavings.Name = "chkShowCustomerSavings";
            this.chkShowCustomerSavings.Properties.Caption = "Show Customer Savings";
            this.chkShowCustomerSavings.Size = new System.Drawing.Size(171, 21);
            this.chkShowCustomerSavings.TabIndex = 9;
            this.chkShowCustomerStatus.Location = new System.Drawing.Point(5, 171);
            this.chkShowCustomerStatus.Name = "chkShowCustomerStatus";
            this.chkShowCustomerStatus.Properties.Caption = "Show Customer Status";
            this.chkShowCustomerStatus.Size = new System.Drawing.Size(171, 21);
            this.chkShowCustomerStatus.TabIndex = 8;
            this.chkShowCustomerYear.Location = new System.Drawing.Point(5, 150);
            this.chkShowCustomerYear.Name = "chkShowCustomerYear";
            this.chkShowCustomerYear.Properties.Caption = "Show Customer Year";
            this.chkShowCustomerYear.Size = new System.Drawing.Size(171, 21);
            this.chkShowCustomerYear.TabIndex = 7;
            this.chkShowCustomerName.Location = new System.Drawing.Point(5, 129);
            this.chkShowCustomerName.Name = "chkShowCustomerName";
            this.chkShowCustomerName.Properties.Caption = "Show Customer Name";
            this.chkShowCustomerName.Size = new System.Drawing.Size(171, 21);
            this.chkShowCustomerName.TabIndex = 6;
            this.chkShowImageDisplay.Location = new System.Drawing.Point(5, 272);
            this.chkShowImageDisplay.Name = "chkShowImageDisplay";
            this.chkShowImageDisplay.Properties.Caption = "Show Image Display";
            this.chkShowImageDisplay.Size = new System.Drawing.Size(142, 21);
            this.chkShowImageDisplay.TabIndex = 5;
            this.chkShowImageDisplay.Visible = false;
            this.chkShowActivity.Location = new System.Drawing.Point(5, 109);
            this.chkShowActivity.Name = "chkShowActivity";
            this.chkShowActivity.Properties.Caption = "Show Activity Feed";
            this.chkShowActivity.Size = new System.Drawing.Size(142, 21);
            this.chkShowActivity.TabIndex = 4;
            this.chkShowTerminalInfo.Location = new System.Drawing.Point(5, 88);
            this.chkShowTerminalInfo.Name = "chkShowTerminalInfo";
            this.chkShowTerminalInfo.Properties.Caption = "Show Terminal Info";
            this.chkShowTerminalInfo.Size = new System.Drawing.Size(142, 21);
            this.chkShowTerminalInfo.TabIndex = 3;
            this.chkShowEmployeeId.Location = new System.Drawing.Point(5, 65);
            this.chkShowEmployeeId.Name = "chkShowEmployeeId";
            this.chkShowEmployeeId.Properties.Caption = "Show EmployeeId";
            this.chkShowEmployeeId.Size = new System.Drawing.Size(185, 21);
            this.chkShowEmployeeId.TabIndex = 2;
            this.chkShowEmployeeId.TabStop = false;
            this.chkShowEmployeeId.CheckedChanged += new System.EventHandler(this.chkShowEmployeeId_CheckedChanged);
            this.chkShowEmployeeFirstName.Location = new System.Drawing.Point(5, 44);
            this.chkShowEmployeeFirstName.Name = "chkShowEmployeeFirstName";
            this.chkShowEmployeeFirstName.Properties.Caption = "Show Employee FirstName";
            this.chkShowEmployeeFirstName.Size = new System.Drawing.Size(185, 21);
            this.chkShowEmployeeFirstName.TabIndex = 1;
            this.chkShowEmployeeFirstName.TabStop = false;
            this.chkShowEmployeeFirstName.CheckedChanged += new System.EventHandler(this.chkShowEmployeeFirstName_CheckedChanged);
            this.chkShowStoreInfo.Location = new System.Drawing.Point(5, 24);
            this.chkShowStoreInfo.Name = "chkShowStoreInfo";
            this.chkShowStoreInfo.Properties.Caption = "Show Store Info";
            this.chkShowStoreInfo.Size = new System.Drawing.Size(121, 21);
            this.chkShowStoreInfo.TabIndex = 0;
            this.groupPosTimeout.Controls.Add(this.lookupPosTimeoutReceiptAction);
            this.groupPosTimeout.Controls.Add(this.labelControl74);
            this.groupPosTimeout.Controls.Add(this.labelControl73);
            this.groupPosTimeout.Controls.Add(this.spinPosTimeoutSeconds);
            this.groupPosTimeout.Controls.Add(this.chkUsePosTimeout);
            this.groupPosTimeout.Location = new System.Drawing.Point(900, 327);
            this.groupPosTimeout.Name = "groupPosTimeout";
            this.groupPosTimeout.Size = new System.Drawing.Size(293, 115);
            this.groupPosTimeout.TabIndex = 41;
            this.groupPosTimeout.Text = "POS Timeout Config";
            this.lookupPosTimeoutReceiptAction.Location = new System.Drawing.Point(170, 82);
            this.lookupPosTimeoutReceiptAction.Name = "lookupPosTimeoutReceiptAction";
            this.lookupPosTimeoutReceiptAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupPosTimeoutReceiptAction.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupPosTimeoutReceiptAction.Properties.DataSource = this.bsPosTimeoutActions;
            this.lookupPosTimeoutReceiptAction.Properties.DisplayMember = "Display";
            this.lookupPosTimeoutReceiptAction.Properties.NullText = "";
            this.lookupPosTimeoutReceiptAction.Properties.ValueMember = "Id";
            this.lookupPosTimeoutReceiptAction.Size = new System.Drawing.Size(115, 36);
            this.lookupPosTimeoutReceiptAction.TabIndex = 48;
            // 
            // bsPosTimeoutActions
            // 
            this.bsPosTimeoutActions.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // labelControl74
            // 
            this.labelControl74.Location = new System.Drawing.Point(10, 85);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(153, 17);
            this.labelControl74.TabIndex = 47;
            this.labelControl74.Text = "In Progress Receipt Action";
            this.labelControl73.Location = new System.Drawing.Point(7, 55);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(100, 17);
            this.labelControl73.TabIndex = 42;
            this.labelControl73.Text = "Timeout Seconds";
            this.spinPosTimeoutSeconds.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinPosTimeoutSeconds.Location = new System.Drawing.Point(113, 52);
            this.spinPosTimeoutSeconds.Name = "spinPosTimeoutSeconds";
            this.spinPosTimeoutSeconds.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPosTimeoutSeconds.Properties.IsFloatValue = false;
            this.spinPosTimeoutSeconds.Properties.MaskSettings.Set("mask", "N00");
            this.spinPosTimeoutSeconds.Size = new System.Drawing.Size(85, 36);
            this.spinPosTimeoutSeconds.TabIndex = 41;
            this.chkUsePosTimeout.Location = new System.Drawing.Point(7, 27);
            this.chkUsePosTimeout.Name = "chkUsePosTimeout";
            this.chkUsePosTimeout.Properties.Caption = "Use POS Timeout";
            this.chkUsePosTimeout.Size = new System.Drawing.Size(132, 21);
            this.chkUsePosTimeout.TabIndex = 40;
            this.groupControl12.Controls.Add(this.chkUsePagedCustomerList);
            this.groupControl12.Controls.Add(this.chkUseProductCatalogPaged);
            this.groupControl12.Controls.Add(this.chkUseNaturalSortForSkuExt);
        }
    }
}
