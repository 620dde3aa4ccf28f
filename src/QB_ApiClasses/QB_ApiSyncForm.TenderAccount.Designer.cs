using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HeadOffice2_5.QB_ApiClasses
{
    public partial class QB_ApiSyncForm : XtraForm
    {
        /// <summary>
        /// Credit lookups sit in column 1 and debit lookups in column 3; each stores the account's
        /// QuickBookId.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SuperToolTip superToolTip46 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem46 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem46 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip48 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem48 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem48 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip47 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem47 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem47 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip49 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem49 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem49 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip50 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem50 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem50 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip44 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem44 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip45 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem45 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip42 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem42 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem42 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip43 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem43 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem43 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip41 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem41 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip40 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
            // 
            // lookupGiftCardDebitAccount
            // 
            this.tablePanel4.SetRow(this.lookupGiftCardDebitAccount, 7);
            this.lookupGiftCardDebitAccount.Size = new System.Drawing.Size(327, 24);
            toolTipTitleItem46.Text = "Merchandise Sales Account";
            toolTipItem46.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem46.Text = "This is the Account in QuickBooks that will be used to balance out Tenders Collec" +
                "ted.";
            superToolTip46.Items.Add(toolTipTitleItem46);
            superToolTip46.Items.Add(toolTipItem46);
            this.lookupGiftCardDebitAccount.SuperTip = superToolTip46;
            this.lookupGiftCardDebitAccount.TabIndex = 61;
            this.lookupGiftCardDebitAccount.ToolTipController = this.toolTipController1;
            // 
            // lookupStoreCreditDebitAccount
            // 
            this.tablePanel4.SetColumn(this.lookupStoreCreditDebitAccount, 3);
            this.lookupStoreCreditDebitAccount.Location = new System.Drawing.Point(376, 123);
            this.lookupStoreCreditDebitAccount.Name = "lookupStoreCreditDebitAccount";
            this.lookupStoreCreditDebitAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupStoreCreditDebitAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupStoreCreditDebitAccount.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountType", "Account Type", 87, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Active", "Active", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupStoreCreditDebitAccount.Properties.DataSource = this.bsTenderAccountList;
            this.lookupStoreCreditDebitAccount.Properties.DisplayMember = "Name";
            this.lookupStoreCreditDebitAccount.Properties.NullText = "[No Account Set]";
            this.lookupStoreCreditDebitAccount.Properties.ValueMember = "QuickBookId";
            this.lookupStoreCreditDebitAccount.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookup_Properties_ButtonClick);
            this.tablePanel4.SetRow(this.lookupStoreCreditDebitAccount, 6);
            this.lookupStoreCreditDebitAccount.Size = new System.Drawing.Size(327, 24);
            toolTipTitleItem48.Text = "Merchandise Sales Account";
            toolTipItem48.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem48.Text = "This is the Account in QuickBooks that will be used to balance out Tenders Collec" +
                "ted.";
            superToolTip48.Items.Add(toolTipTitleItem48);
            superToolTip48.Items.Add(toolTipItem48);
            this.lookupStoreCreditDebitAccount.SuperTip = superToolTip48;
            this.lookupStoreCreditDebitAccount.TabIndex = 60;
            this.lookupStoreCreditDebitAccount.ToolTipController = this.toolTipController1;
            // 
            // lookupCheckDebitAccount
            // 
            this.tablePanel4.SetColumn(this.lookupCheckDebitAccount, 3);
            this.lookupCheckDebitAccount.Location = new System.Drawing.Point(376, 103);
            this.lookupCheckDebitAccount.Name = "lookupCheckDebitAccount";
            this.lookupCheckDebitAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupCheckDebitAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupCheckDebitAccount.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountType", "Account Type", 87, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Active", "Active", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupCheckDebitAccount.Properties.DataSource = this.bsTenderAccountList;
            this.lookupCheckDebitAccount.Properties.DisplayMember = "Name";
            this.lookupCheckDebitAccount.Properties.NullText = "[No Account Set]";
            this.lookupCheckDebitAccount.Properties.ValueMember = "QuickBookId";
            this.lookupCheckDebitAccount.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookup_Properties_ButtonClick);
            this.tablePanel4.SetRow(this.lookupCheckDebitAccount, 5);
            this.lookupCheckDebitAccount.Size = new System.Drawing.Size(327, 24);
            toolTipTitleItem47.Text = "Merchandise Sales Account";
            toolTipItem47.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem47.Text = "This is the Account in QuickBooks that will be used to balance out Tenders Collec" +
                "ted.";
            superToolTip47.Items.Add(toolTipTitleItem47);
            superToolTip47.Items.Add(toolTipItem47);
            this.lookupCheckDebitAccount.SuperTip = superToolTip47;
            this.lookupCheckDebitAccount.TabIndex = 59;
            this.lookupCheckDebitAccount.ToolTipController = this.toolTipController1;
            // 
            // lookupEpsDebitAccount
            // 
            this.tablePanel4.SetColumn(this.lookupEpsDebitAccount, 3);
            this.lookupEpsDebitAccount.Location = new System.Drawing.Point(376, 83);
            this.lookupEpsDebitAccount.Name = "lookupEpsDebitAccount";
            this.lookupEpsDebitAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupEpsDebitAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupEpsDebitAccount.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountType", "Account Type", 87, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Active", "Active", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupEpsDebitAccount.Properties.DataSource = this.bsTenderAccountList;
            this.lookupEpsDebitAccount.Properties.DisplayMember = "Name";
            this.lookupEpsDebitAccount.Properties.NullText = "[No Account Set]";
            this.lookupEpsDebitAccount.Properties.ValueMember = "QuickBookId";
            this.lookupEpsDebitAccount.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookup_Properties_ButtonClick);
            this.tablePanel4.SetRow(this.lookupEpsDebitAccount, 4);
            this.lookupEpsDebitAccount.Size = new System.Drawing.Size(327, 24);
            toolTipTitleItem49.Text = "Merchandise Sales Account";
            toolTipItem49.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem49.Text = "This is the Account in QuickBooks that will be used to balance out Tenders Collec" +
                "ted.";
            superToolTip49.Items.Add(toolTipTitleItem49);
            superToolTip49.Items.Add(toolTipItem49);
            this.lookupEpsDebitAccount.SuperTip = superToolTip49;
            this.lookupEpsDebitAccount.TabIndex = 58;
            this.lookupEpsDebitAccount.ToolTipController = this.toolTipController1;
            // 
            // lookupCustomTenderCreditAccount
            // 
            this.tablePanel4.SetColumn(this.lookupCustomTenderCreditAccount, 1);
            this.lookupCustomTenderCreditAccount.Location = new System.Drawing.Point(23, 183);
            this.lookupCustomTenderCreditAccount.Name = "lookupCustomTenderCreditAccount";
            this.lookupCustomTenderCreditAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupCustomTenderCreditAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupCustomTenderCreditAccount.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountType", "Account Type", 87, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Active", "Active", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupCustomTenderCreditAccount.Properties.DataSource = this.bsTenderAccountList;
            this.lookupCustomTenderCreditAccount.Properties.DisplayMember = "Name";
            this.lookupCustomTenderCreditAccount.Properties.NullText = "[No Account Set]";
            this.lookupCustomTenderCreditAccount.Properties.ValueMember = "QuickBookId";
            this.lookupCustomTenderCreditAccount.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookup_Properties_ButtonClick);
            this.tablePanel4.SetRow(this.lookupCustomTenderCreditAccount, 9);
            this.lookupCustomTenderCreditAccount.Size = new System.Drawing.Size(327, 24);
            toolTipTitleItem50.Text = "Merchandise Sales Account";
            toolTipItem50.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem50.Text = "This is the Account in QuickBooks that Tenders Collected will be mapped to.";
            superToolTip50.Items.Add(toolTipTitleItem50);
            superToolTip50.Items.Add(toolTipItem50);
            this.lookupCustomTenderCreditAccount.SuperTip = superToolTip50;
            this.lookupCustomTenderCreditAccount.TabIndex = 57;
            this.lookupCustomTenderCreditAccount.ToolTipController = this.toolTipController1;
            // 
            // lookupArChargeCreditAccount
            // 
            this.tablePanel4.SetColumn(this.lookupArChargeCreditAccount, 1);
            this.lookupArChargeCreditAccount.Location = new System.Drawing.Point(23, 163);
            this.lookupArChargeCreditAccount.Name = "lookupArChargeCreditAccount";
            this.lookupArChargeCreditAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupArChargeCreditAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupArChargeCreditAccount.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountType", "Account Type", 87, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Active", "Active", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupArChargeCreditAccount.Properties.DataSource = this.bsTenderAccountList;
            this.lookupArChargeCreditAccount.Properties.DisplayMember = "Name";
            this.lookupArChargeCreditAccount.Properties.NullText = "[No Account Set]";
            this.lookupArChargeCreditAccount.Properties.ValueMember = "QuickBookId";
            this.lookupArChargeCreditAccount.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookup_Properties_ButtonClick);
            this.tablePanel4.SetRow(this.lookupArChargeCreditAccount, 8);
            this.lookupArChargeCreditAccount.Size = new System.Drawing.Size(327, 24);
            toolTipTitleItem44.Text = "Merchandise Sales Account";
            toolTipItem44.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem44.Text = "This is the Account in QuickBooks that Tenders Collected will be mapped to.";
            superToolTip44.Items.Add(toolTipTitleItem44);
            superToolTip44.Items.Add(toolTipItem44);
            this.lookupArChargeCreditAccount.SuperTip = superToolTip44;
            this.lookupArChargeCreditAccount.TabIndex = 56;
            this.lookupArChargeCreditAccount.ToolTipController = this.toolTipController1;
            // 
            // lookupGiftCardCreditAccount
            // 
            this.tablePanel4.SetColumn(this.lookupGiftCardCreditAccount, 1);
            this.lookupGiftCardCreditAccount.Location = new System.Drawing.Point(23, 143);
            this.lookupGiftCardCreditAccount.Name = "lookupGiftCardCreditAccount";
            this.lookupGiftCardCreditAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupGiftCardCreditAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupGiftCardCreditAccount.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountType", "Account Type", 87, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Active", "Active", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupGiftCardCreditAccount.Properties.DataSource = this.bsTenderAccountList;
            this.lookupGiftCardCreditAccount.Properties.DisplayMember = "Name";
            this.lookupGiftCardCreditAccount.Properties.NullText = "[No Account Set]";
            this.lookupGiftCardCreditAccount.Properties.ValueMember = "QuickBookId";
            this.lookupGiftCardCreditAccount.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookup_Properties_ButtonClick);
            this.tablePanel4.SetRow(this.lookupGiftCardCreditAccount, 7);
            this.lookupGiftCardCreditAccount.Size = new System.Drawing.Size(327, 24);
            toolTipTitleItem45.Text = "Merchandise Sales Account";
            toolTipItem45.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem45.Text = "This is the Account in QuickBooks that Tenders Collected will be mapped to.";
            superToolTip45.Items.Add(toolTipTitleItem45);
            superToolTip45.Items.Add(toolTipItem45);
            this.lookupGiftCardCreditAccount.SuperTip = superToolTip45;
            this.lookupGiftCardCreditAccount.TabIndex = 55;
            this.lookupGiftCardCreditAccount.ToolTipController = this.toolTipController1;
            // 
            // lookupStoreCreditCreditAccount
            // 
            this.tablePanel4.SetColumn(this.lookupStoreCreditCreditAccount, 1);
            this.lookupStoreCreditCreditAccount.Location = new System.Drawing.Point(23, 123);
            this.lookupStoreCreditCreditAccount.Name = "lookupStoreCreditCreditAccount";
            this.lookupStoreCreditCreditAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupStoreCreditCreditAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupStoreCreditCreditAccount.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountType", "Account Type", 87, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Active", "Active", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupStoreCreditCreditAccount.Properties.DataSource = this.bsTenderAccountList;
            this.lookupStoreCreditCreditAccount.Properties.DisplayMember = "Name";
            this.lookupStoreCreditCreditAccount.Properties.NullText = "[No Account Set]";
            this.lookupStoreCreditCreditAccount.Properties.ValueMember = "QuickBookId";
            this.lookupStoreCreditCreditAccount.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookup_Properties_ButtonClick);
            this.tablePanel4.SetRow(this.lookupStoreCreditCreditAccount, 6);
            this.lookupStoreCreditCreditAccount.Size = new System.Drawing.Size(327, 24);
            toolTipTitleItem42.Text = "Merchandise Sales Account";
            toolTipItem42.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem42.Text = "This is the Account in QuickBooks that Tenders Collected will be mapped to.";
            superToolTip42.Items.Add(toolTipTitleItem42);
            superToolTip42.Items.Add(toolTipItem42);
            this.lookupStoreCreditCreditAccount.SuperTip = superToolTip42;
            this.lookupStoreCreditCreditAccount.TabIndex = 54;
            this.lookupStoreCreditCreditAccount.ToolTipController = this.toolTipController1;
            // 
            // lookupCheckCreditAccount
            // 
            this.tablePanel4.SetColumn(this.lookupCheckCreditAccount, 1);
            this.lookupCheckCreditAccount.Location = new System.Drawing.Point(23, 103);
            this.lookupCheckCreditAccount.Name = "lookupCheckCreditAccount";
            this.lookupCheckCreditAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupCheckCreditAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupCheckCreditAccount.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountType", "Account Type", 87, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Active", "Active", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupCheckCreditAccount.Properties.DataSource = this.bsTenderAccountList;
            this.lookupCheckCreditAccount.Properties.DisplayMember = "Name";
            this.lookupCheckCreditAccount.Properties.NullText = "[No Account Set]";
            this.lookupCheckCreditAccount.Properties.ValueMember = "QuickBookId";
            this.lookupCheckCreditAccount.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookup_Properties_ButtonClick);
            this.tablePanel4.SetRow(this.lookupCheckCreditAccount, 5);
            this.lookupCheckCreditAccount.Size = new System.Drawing.Size(327, 24);
            toolTipTitleItem43.Text = "Merchandise Sales Account";
            toolTipItem43.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem43.Text = "This is the Account in QuickBooks that Tenders Collected will be mapped to.";
            superToolTip43.Items.Add(toolTipTitleItem43);
            superToolTip43.Items.Add(toolTipItem43);
            this.lookupCheckCreditAccount.SuperTip = superToolTip43;
            this.lookupCheckCreditAccount.TabIndex = 53;
            this.lookupCheckCreditAccount.ToolTipController = this.toolTipController1;
            // 
            // lookupEpsCreditAccount
            // 
            this.tablePanel4.SetColumn(this.lookupEpsCreditAccount, 1);
            this.lookupEpsCreditAccount.Location = new System.Drawing.Point(23, 83);
            this.lookupEpsCreditAccount.Name = "lookupEpsCreditAccount";
            this.lookupEpsCreditAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupEpsCreditAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupEpsCreditAccount.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountType", "Account Type", 87, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Active", "Active", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupEpsCreditAccount.Properties.DataSource = this.bsTenderAccountList;
            this.lookupEpsCreditAccount.Properties.DisplayMember = "Name";
            this.lookupEpsCreditAccount.Properties.NullText = "[No Account Set]";
            this.lookupEpsCreditAccount.Properties.ValueMember = "QuickBookId";
            this.lookupEpsCreditAccount.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookup_Properties_ButtonClick);
            this.tablePanel4.SetRow(this.lookupEpsCreditAccount, 4);
            this.lookupEpsCreditAccount.Size = new System.Drawing.Size(327, 24);
            toolTipTitleItem41.Text = "Merchandise Sales Account";
            toolTipItem41.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem41.Text = "This is the Account in QuickBooks that Tenders Collected will be mapped to.";
            superToolTip41.Items.Add(toolTipTitleItem41);
            superToolTip41.Items.Add(toolTipItem41);
            this.lookupEpsCreditAccount.SuperTip = superToolTip41;
            this.lookupEpsCreditAccount.TabIndex = 52;
            this.lookupEpsCreditAccount.ToolTipController = this.toolTipController1;
            // 
            // lookupCashDebitAccount
            // 
            this.tablePanel4.SetColumn(this.lookupCashDebitAccount, 3);
            this.lookupCashDebitAccount.Location = new System.Drawing.Point(376, 63);
            this.lookupCashDebitAccount.Name = "lookupCashDebitAccount";
            this.lookupCashDebitAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupCashDebitAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupCashDebitAccount.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountType", "Account Type", 87, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Active", "Active", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupCashDebitAccount.Properties.DataSource = this.bsTenderAccountList;
            this.lookupCashDebitAccount.Properties.DisplayMember = "Name";
            this.lookupCashDebitAccount.Properties.NullText = "[No Account Set]";
            this.lookupCashDebitAccount.Properties.ValueMember = "QuickBookId";
            this.lookupCashDebitAccount.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookup_Properties_ButtonClick);
            this.tablePanel4.SetRow(this.lookupCashDebitAccount, 3);
            this.lookupCashDebitAccount.Size = new System.Drawing.Size(327, 24);
            toolTipTitleItem40.Text = "Merchandise Sales Account";
            toolTipItem40.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem40.Text = "This is the Account in QuickBooks that will be used to balance out Tenders Collec" +
                "ted.";
            superToolTip40.Items.Add(toolTipTitleItem40);
            superToolTip40.Items.Add(toolTipItem40);
            this.lookupCashDebitAccount.SuperTip = superToolTip40;
            this.lookupCashDebitAccount.TabIndex = 51;
            this.lookupCashDebitAccount.ToolTipController = this.toolTipController1;
            // 
            // lookupCashCreditAccount
            // 
            this.tablePanel4.SetColumn(this.lookupCashCreditAccount, 1);
            this.lookupCashCreditAccount.Location = new System.Drawing.Point(23, 63);
            this.lookupCashCreditAccount.Name = "lookupCashCreditAccount";
            this.lookupCashCreditAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupCashCreditAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupCashCreditAccount.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountType", "Account Type", 87, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Active", "Active", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupCashCreditAccount.Properties.DataSource = this.bsTenderAccountList;
            this.lookupCashCreditAccount.Properties.DisplayMember = "Name";
            this.lookupCashCreditAccount.Properties.NullText = "[No Account Set]";
            this.lookupCashCreditAccount.Properties.ValueMember = "QuickBookId";
            this.lookupCashCreditAccount.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookup_Properties_ButtonClick);
            this.tablePanel4.SetRow(this.lookupCashCreditAccount, 3);
            this.lookupCashCreditAccount.Size = new System.Drawing.Size(327, 24);
            toolTipTitleItem39.Text = "Merchandise Sales Account";
            toolTipItem39.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem39.Text = "This is the Account in QuickBooks that Tenders Collected will be mapped to.";
            superToolTip39.Items.Add(toolTipTitleItem39);
            superToolTip39.Items.Add(toolTipItem39);
            this.lookupCashCreditAccount.SuperTip = superToolTip39;
            this.lookupCashCreditAccount.TabIndex = 50;
            this.lookupCashCreditAccount.ToolTipController = this.toolTipController1;
            // 
            // btnClearTenders
            // 
            this.btnClearTenders.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnClearTenders.Appearance.Options.UseBackColor = true;
            this.tablePanel4.SetColumn(this.btnClearTenders, 1);
            this.btnClearTenders.Location = new System.Drawing.Point(23, 3);
            this.btnClearTenders.Name = "btnClearTenders";
            this.tablePanel4.SetRow(this.btnClearTenders, 0);
            this.btnClearTenders.Size = new System.Drawing.Size(327, 14);
            this.btnClearTenders.TabIndex = 42;
            this.btnClearTenders.Text = "X";
            this.btnClearTenders.Click += new System.EventHandler(this.btnClearTenders_Click);
            // 
            // lookupTenderAcctId
            // 
            this.tablePanel4.SetColumn(this.lookupTenderAcctId, 1);
            this.lookupTenderAcctId.Location = new System.Drawing.Point(23, 23);
            this.lookupTenderAcctId.Name = "lookupTenderAcctId";
            this.lookupTenderAcctId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupTenderAcctId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupTenderAcctId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountType", "Account Type", 87, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Active", "Active", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupTenderAcctId.Properties.DataSource = this.bsTenderAccountList;
            this.lookupTenderAcctId.Properties.DisplayMember = "Name";
            this.lookupTenderAcctId.Properties.NullText = "[No Account Set]";
            this.lookupTenderAcctId.Properties.ValueMember = "QuickBookId";
            this.lookupTenderAcctId.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookup_Properties_ButtonClick);
            this.tablePanel4.SetRow(this.lookupTenderAcctId, 1);
            this.lookupTenderAcctId.Size = new System.Drawing.Size(327, 24);
            toolTipTitleItem36.Text = "Merchandise Sales Account";
            toolTipItem36.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem36.Text = "This is the Account in QuickBooks that Tenders Collected will be mapped to.";
            superToolTip36.Items.Add(toolTipTitleItem36);
            superToolTip36.Items.Add(toolTipItem36);
            this.lookupTenderAcctId.SuperTip = superToolTip36;
            this.lookupTenderAcctId.TabIndex = 40;
            this.lookupTenderAcctId.ToolTipController = this.toolTipController1;
            // 
            // lookupTenderCounterAcctId
            // 
            this.tablePanel4.SetColumn(this.lookupTenderCounterAcctId, 3);
            this.lookupTenderCounterAcctId.Location = new System.Drawing.Point(376, 23);
            this.lookupTenderCounterAcctId.Name = "lookupTenderCounterAcctId";
            this.lookupTenderCounterAcctId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupTenderCounterAcctId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupTenderCounterAcctId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountType", "Account Type", 87, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Active", "Active", 43, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupTenderCounterAcctId.Properties.DataSource = this.bsTenderAccountList;
            this.lookupTenderCounterAcctId.Properties.DisplayMember = "Name";
            this.lookupTenderCounterAcctId.Properties.NullText = "[No Account Set]";
            this.lookupTenderCounterAcctId.Properties.ValueMember = "QuickBookId";
            this.lookupTenderCounterAcctId.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookup_Properties_ButtonClick);
            this.tablePanel4.SetRow(this.lookupTenderCounterAcctId, 1);
            this.lookupTenderCounterAcctId.Size = new System.Drawing.Size(327, 24);
            toolTipTitleItem38.Text = "Merchandise Sales Account";
            toolTipItem38.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem38.Text = "This is the Account in QuickBooks that will be used to balance out Tenders Collec" +
                "ted.";
            superToolTip38.Items.Add(toolTipTitleItem38);
            superToolTip38.Items.Add(toolTipItem38);
            this.lookupTenderCounterAcctId.SuperTip = superToolTip38;
            this.lookupTenderCounterAcctId.TabIndex = 41;
            this.lookupTenderCounterAcctId.ToolTipController = this.toolTipController1;
            // 
            // labelControl29
            // 
            this.tablePanel4.SetColumn(this.labelControl29, 2);
            this.labelControl29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl29.Location = new System.Drawing.Point(356, 183);
            this.labelControl29.Name = "labelControl29";
            this.tablePanel4.SetRow(this.labelControl29, 9);
            this.labelControl29.Size = new System.Drawing.Size(14, 14);
            this.labelControl29.TabIndex = 43;
            this.labelControl29.Text = "Custom Tender Debit Account";
            // 
            // labelControl28
            // 
            this.tablePanel4.SetColumn(this.labelControl28, 2);
            this.labelControl28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl28.Location = new System.Drawing.Point(356, 163);
            this.labelControl28.Name = "labelControl28";
            this.tablePanel4.SetRow(this.labelControl28, 8);
            this.labelControl28.Size = new System.Drawing.Size(14, 14);
            this.labelControl28.TabIndex = 42;
            this.labelControl28.Text = "AR Charge Debit Account";
            // 
            // labelControl27
            // 
            this.tablePanel4.SetColumn(this.labelControl27, 2);
            this.labelControl27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl27.Location = new System.Drawing.Point(356, 143);
            this.labelControl27.Name = "labelControl27";
            this.tablePanel4.SetRow(this.labelControl27, 7);
            this.labelControl27.Size = new System.Drawing.Size(14, 14);
            this.labelControl27.TabIndex = 41;
            this.labelControl27.Text = "Gift Card Debit Account";
            // 
            // labelControl26
            // 
            this.tablePanel4.SetColumn(this.labelControl26, 0);
            this.labelControl26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl26.Location = new System.Drawing.Point(3, 183);
            this.labelControl26.Name = "labelControl26";
            this.tablePanel4.SetRow(this.labelControl26, 9);
            this.labelControl26.Size = new System.Drawing.Size(14, 14);
            this.labelControl26.TabIndex = 40;
            this.labelControl26.Text = "Custom Tender Credit Account";
            // 
            // labelControl25
            // 
            this.tablePanel4.SetColumn(this.labelControl25, 0);
            this.labelControl25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl25.Location = new System.Drawing.Point(3, 163);
            this.labelControl25.Name = "labelControl25";
            this.tablePanel4.SetRow(this.labelControl25, 8);
            this.labelControl25.Size = new System.Drawing.Size(14, 14);
            this.labelControl25.TabIndex = 39;
            this.labelControl25.Text = "AR Charge Credit Account";
            // 
            // labelControl24
            // 
            this.tablePanel4.SetColumn(this.labelControl24, 0);
            this.labelControl24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl24.Location = new System.Drawing.Point(3, 143);
            this.labelControl24.Name = "labelControl24";
            this.tablePanel4.SetRow(this.labelControl24, 7);
            this.labelControl24.Size = new System.Drawing.Size(14, 14);
            this.labelControl24.TabIndex = 38;
            this.labelControl24.Text = "Gift Card Credit Account";
            // 
            // labelControl23
            // 
            this.tablePanel4.SetColumn(this.labelControl23, 2);
            this.labelControl23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl23.Location = new System.Drawing.Point(356, 123);
            this.labelControl23.Name = "labelControl23";
            this.tablePanel4.SetRow(this.labelControl23, 6);
            this.labelControl23.Size = new System.Drawing.Size(14, 14);
            this.labelControl23.TabIndex = 35;
            this.labelControl23.Text = "Store Credit Debit Account";
            // 
            // labelControl22
            // 
            this.tablePanel4.SetColumn(this.labelControl22, 0);
            this.labelControl22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl22.Location = new System.Drawing.Point(3, 123);
            this.labelControl22.Name = "labelControl22";
            this.tablePanel4.SetRow(this.labelControl22, 6);
            this.labelControl22.Size = new System.Drawing.Size(14, 14);
            this.labelControl22.TabIndex = 34;
            this.labelControl22.Text = "Store Credit Credit Account";
            // 
            // labelControl21
            // 
            this.tablePanel4.SetColumn(this.labelControl21, 2);
            this.labelControl21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl21.Location = new System.Drawing.Point(356, 103);
            this.labelControl21.Name = "labelControl21";
            this.tablePanel4.SetRow(this.labelControl21, 5);
            this.labelControl21.Size = new System.Drawing.Size(14, 14);
            this.labelControl21.TabIndex = 32;
            this.labelControl21.Text = "Check Debit Account";
            // 
            // labelControl30
            // 
            this.tablePanel4.SetColumn(this.labelControl30, 0);
            this.labelControl30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl30.Location = new System.Drawing.Point(3, 103);
            this.labelControl30.Name = "labelControl30";
            this.tablePanel4.SetRow(this.labelControl30, 5);
        }
    }
}
