using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using EntityServices.ViewModels;
using System.Drawing.Imaging;
using EntityServices.Services;
using DevExpress.XtraEditors.Repository;

namespace HeadOffice2_5.QB_ApiClasses
{
    public partial class QB_ApiSyncForm : DevExpress.XtraEditors.XtraForm
    {
        public QB_ApiSyncForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it configures controls created there.
            InitializeComponentPart2();
            // Users without connect access see only the stored connection name.
            if (UAC.CheckAccess(this.Name, ButtonTypesEnum.QbConnect, false, false) == false)
            {
                var xml = new QB_ConnectionXmlViewModel();
                xml = QbDataService.ReadConnectionXmlRecord();

                txtConnection.Text = string.Format("Name: {0}", xml.Name);
                btnConnect.Visible = false;
                btnLogOut.Visible = false;
                btnLogOut.Visible = false;
            }
            if (UAC.CheckButtonAccess(enumEmployeeRoleButton.PropertiesQbApiSyncForm) == false)
            {
                btnViewRespMessages.Visible = false;
            }
            bsCompanyList.DataMember = "QB_CompanyList";
            bsTerminalList.DataMember = "TerminalList";
            bsDepartmentList.DataMember = "DepartmentList";

            bsCustomerList.DataMember = "QB_CustomerList";
            bsVendorList.DataMember = "QB_VendorList";
            bsAccountList_Bank.DataMember = "QB_AccountList_Bank";
            bsTermsList.DataMember = "QB_TermsList";
        }

        private void InitializeComponentPart2()
        {
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
            ToolTipItem toolTipItem6 = new ToolTipItem();
            SuperToolTip superToolTip7 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
            ToolTipItem toolTipItem7 = new ToolTipItem();
            SuperToolTip superToolTip8 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
            ToolTipItem toolTipItem8 = new ToolTipItem();
            SuperToolTip superToolTip9 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem9 = new ToolTipTitleItem();
            ToolTipItem toolTipItem9 = new ToolTipItem();
            SuperToolTip superToolTip10 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem10 = new ToolTipTitleItem();
            ToolTipItem toolTipItem10 = new ToolTipItem();
            SuperToolTip superToolTip11 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem11 = new ToolTipTitleItem();
            ToolTipItem toolTipItem11 = new ToolTipItem();
            // 
            // tablePanel5
            // 
            tablePanel5.Controls.Add(txtQbTaxId);
            tablePanel5.Controls.Add(txtQbDepositId);
            tablePanel5.Dock = DockStyle.Fill;
            tablePanel5.Location = new Point(2, 24);
            tablePanel5.Name = "tablePanel5";
            tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            tablePanel5.Size = new Size(705, 161);
            tablePanel5.TabIndex = 0;
            // 
            // labelControl8
            // 
            tablePanel5.SetColumn(labelControl8, 0);
            labelControl8.Dock = DockStyle.Fill;
            labelControl8.Location = new Point(3, 3);
            labelControl8.Name = "labelControl8";
            tablePanel5.SetRow(labelControl8, 0);
            labelControl8.Size = new Size(14, 14);
            labelControl8.TabIndex = 15;
            labelControl8.Text = "QB Sales Item ID";
            // 
            // txtQbItemId
            // 
            tablePanel5.SetColumn(txtQbItemId, 1);
            txtQbItemId.Dock = DockStyle.Fill;
            txtQbItemId.Location = new Point(23, 3);
            txtQbItemId.Name = "txtQbItemId";
            txtQbItemId.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            txtQbItemId.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("QuickBookId", "Quick Book Id", 89, FormatType.Numeric, "", true, HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("Name", "Name", 44, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("ItemType", "Item Type", 66, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("Active", "Active", 43, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            txtQbItemId.Properties.DataSource = bsSalesItemList;
            txtQbItemId.Properties.DisplayMember = "Name";
            txtQbItemId.Properties.NullText = "";
            txtQbItemId.Properties.ValueMember = "QuickBookId";
            tablePanel5.SetRow(txtQbItemId, 0);
            txtQbItemId.Size = new Size(327, 24);
            toolTipTitleItem1.Text = "QB Sales Item ID";
            toolTipItem1.Text = "This is the Product/Service in QuickBooks that Sales will be attached to. This includes the store daily sales summary and the AR invoices and payments.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            txtQbItemId.SuperTip = superToolTip1;
            txtQbItemId.TabIndex = 19;
            // 
            // labelControl14
            // 
            tablePanel5.SetColumn(labelControl14, 2);
            labelControl14.Dock = DockStyle.Fill;
            labelControl14.Location = new Point(356, 3);
            labelControl14.Name = "labelControl14";
            tablePanel5.SetRow(labelControl14, 0);
            labelControl14.Size = new Size(14, 14);
            labelControl14.TabIndex = 27;
            labelControl14.Text = "Cost Of Goods Sold Account";
            // 
            // lookupCOGSAccount
            // 
            tablePanel5.SetColumn(lookupCOGSAccount, 3);
            lookupCOGSAccount.Dock = DockStyle.Fill;
            lookupCOGSAccount.Location = new Point(376, 3);
            lookupCOGSAccount.Name = "lookupCOGSAccount";
            lookupCOGSAccount.Properties.AllowNullInput = DefaultBoolean.True;
            lookupCOGSAccount.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Delete)});
            lookupCOGSAccount.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Name", "Name", 44, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountType", "Account Type", 87, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("Active", "Active", 43, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            lookupCOGSAccount.Properties.DataSource = bsAccountList;
            lookupCOGSAccount.Properties.DisplayMember = "Name";
            lookupCOGSAccount.Properties.NullText = "";
            lookupCOGSAccount.Properties.ValueMember = "QuickBookId";
            lookupCOGSAccount.Properties.ButtonClick += new ButtonPressedEventHandler(lookup_Properties_ButtonClick);
            tablePanel5.SetRow(lookupCOGSAccount, 0);
            lookupCOGSAccount.Size = new Size(327, 24);
            toolTipTitleItem2.Text = "Cost Of Goods Sold Account";
            toolTipItem2.AllowHtmlText = DefaultBoolean.True;
            toolTipItem2.Text = "This is the Account in QuickBooks that Cost Of Goods Sold will be mapped to.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            lookupCOGSAccount.SuperTip = superToolTip2;
            lookupCOGSAccount.TabIndex = 28;
            lookupCOGSAccount.ToolTipController = toolTipController1;
            // 
            // lookupInventoryAsset
            // 
            tablePanel5.SetColumn(lookupInventoryAsset, 3);
            lookupInventoryAsset.Dock = DockStyle.Fill;
            lookupInventoryAsset.Location = new Point(376, 23);
            lookupInventoryAsset.Name = "lookupInventoryAsset";
            lookupInventoryAsset.Properties.AllowNullInput = DefaultBoolean.True;
            lookupInventoryAsset.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Delete)});
            lookupInventoryAsset.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Name", "Name", 44, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountType", "Account Type", 87, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("Active", "Active", 43, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            lookupInventoryAsset.Properties.DataSource = bsAccountList;
            lookupInventoryAsset.Properties.DisplayMember = "Name";
            lookupInventoryAsset.Properties.NullText = "";
            lookupInventoryAsset.Properties.ValueMember = "QuickBookId";
            lookupInventoryAsset.Properties.ButtonClick += new ButtonPressedEventHandler(lookup_Properties_ButtonClick);
            tablePanel5.SetRow(lookupInventoryAsset, 1);
            lookupInventoryAsset.Size = new Size(327, 24);
            toolTipTitleItem3.Text = "Inventory Asset Account";
            toolTipItem3.AllowHtmlText = DefaultBoolean.True;
            toolTipItem3.Text = "This is the Account in QuickBooks that Inventory Asset will be mapped to.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            lookupInventoryAsset.SuperTip = superToolTip3;
            lookupInventoryAsset.TabIndex = 33;
            lookupInventoryAsset.ToolTipController = toolTipController1;
            // 
            // labelControl13
            // 
            tablePanel5.SetColumn(labelControl13, 0);
            labelControl13.Dock = DockStyle.Fill;
            labelControl13.Location = new Point(3, 23);
            labelControl13.Name = "labelControl13";
            tablePanel5.SetRow(labelControl13, 1);
            labelControl13.Size = new Size(14, 14);
            labelControl13.TabIndex = 25;
            labelControl13.Text = "QB Receiving Item ID";
            // 
            // labelControl18
            // 
            tablePanel5.SetColumn(labelControl18, 2);
            labelControl18.Dock = DockStyle.Fill;
            labelControl18.Location = new Point(356, 83);
            labelControl18.Name = "labelControl18";
            tablePanel5.SetRow(labelControl18, 4);
            labelControl18.Size = new Size(14, 14);
            labelControl18.TabIndex = 32;
            labelControl18.Text = "Total Sales Debit Account";
            // 
            // labelControl11
            // 
            tablePanel5.SetColumn(labelControl11, 0);
            labelControl11.Dock = DockStyle.Fill;
            labelControl11.Location = new Point(3, 83);
            labelControl11.Name = "labelControl11";
            tablePanel5.SetRow(labelControl11, 4);
            labelControl11.Size = new Size(14, 14);
            labelControl11.TabIndex = 18;
            labelControl11.Text = "QB AR Deposit Account";
            // 
            // lookupMerchSales
            // 
            tablePanel5.SetColumn(lookupMerchSales, 3);
            lookupMerchSales.Dock = DockStyle.Fill;
            lookupMerchSales.Location = new Point(376, 83);
            lookupMerchSales.Name = "lookupMerchSales";
            lookupMerchSales.Properties.AllowNullInput = DefaultBoolean.True;
            lookupMerchSales.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Delete)});
            lookupMerchSales.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Name", "Name", 44, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountType", "Account Type", 87, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("Active", "Active", 43, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            lookupMerchSales.Properties.DataSource = bsAccountList;
            lookupMerchSales.Properties.DisplayMember = "Name";
            lookupMerchSales.Properties.NullText = "";
            lookupMerchSales.Properties.ValueMember = "QuickBookId";
            lookupMerchSales.Properties.ButtonClick += new ButtonPressedEventHandler(lookup_Properties_ButtonClick);
            tablePanel5.SetRow(lookupMerchSales, 4);
            lookupMerchSales.Size = new Size(327, 24);
            toolTipTitleItem4.Text = "Merchandise Sales Account";
            toolTipItem4.AllowHtmlText = DefaultBoolean.True;
            toolTipItem4.Text = "This is the Account in QuickBooks that Merchandise Sales will be mapped to.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            lookupMerchSales.SuperTip = superToolTip4;
            lookupMerchSales.TabIndex = 36;
            lookupMerchSales.ToolTipController = toolTipController1;
            // 
            // labelControl10
            // 
            tablePanel5.SetColumn(labelControl10, 0);
            labelControl10.Location = new Point(3, 63);
            labelControl10.Name = "labelControl10";
            tablePanel5.SetRow(labelControl10, 3);
            labelControl10.Size = new Size(14, 14);
            labelControl10.TabIndex = 17;
            labelControl10.Text = "QB Tax ID";
            // 
            // labelControl17
            // 
            tablePanel5.SetColumn(labelControl17, 2);
            labelControl17.Dock = DockStyle.Fill;
            labelControl17.Location = new Point(356, 63);
            labelControl17.Name = "labelControl17";
            tablePanel5.SetRow(labelControl17, 3);
            labelControl17.Size = new Size(14, 14);
            labelControl17.TabIndex = 31;
            labelControl17.Text = "Tax Collected Account";
            // 
            // labelControl9
            // 
            tablePanel5.SetColumn(labelControl9, 0);
            labelControl9.Dock = DockStyle.Fill;
            labelControl9.Location = new Point(3, 43);
            labelControl9.Name = "labelControl9";
            tablePanel5.SetRow(labelControl9, 2);
            labelControl9.Size = new Size(14, 14);
            labelControl9.TabIndex = 16;
            labelControl9.Text = "QB Discount Item ID";
            // 
            // labelControl15
            // 
            tablePanel5.SetColumn(labelControl15, 2);
            labelControl15.Dock = DockStyle.Fill;
            labelControl15.Location = new Point(356, 23);
            labelControl15.Name = "labelControl15";
            tablePanel5.SetRow(labelControl15, 1);
            labelControl15.Size = new Size(14, 14);
            labelControl15.TabIndex = 29;
            labelControl15.Text = "Inventory Asset Account";
            // 
            // labelControl16
            // 
            tablePanel5.SetColumn(labelControl16, 2);
            labelControl16.Dock = DockStyle.Fill;
            labelControl16.Location = new Point(356, 43);
            labelControl16.Name = "labelControl16";
            tablePanel5.SetRow(labelControl16, 2);
            labelControl16.Size = new Size(14, 14);
            labelControl16.TabIndex = 30;
            labelControl16.Text = "SubTotal Account";
            // 
            // lookupTaxCollected
            // 
            tablePanel5.SetColumn(lookupTaxCollected, 3);
            lookupTaxCollected.Dock = DockStyle.Fill;
            lookupTaxCollected.Location = new Point(376, 63);
            lookupTaxCollected.Name = "lookupTaxCollected";
            lookupTaxCollected.Properties.AllowNullInput = DefaultBoolean.True;
            lookupTaxCollected.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Delete)});
            lookupTaxCollected.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Name", "Name", 44, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountType", "Account Type", 87, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("Active", "Active", 43, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            lookupTaxCollected.Properties.DataSource = bsAccountList;
            lookupTaxCollected.Properties.DisplayMember = "Name";
            lookupTaxCollected.Properties.NullText = "";
            lookupTaxCollected.Properties.ValueMember = "QuickBookId";
            lookupTaxCollected.Properties.ButtonClick += new ButtonPressedEventHandler(lookup_Properties_ButtonClick);
            tablePanel5.SetRow(lookupTaxCollected, 3);
            lookupTaxCollected.Size = new Size(327, 24);
            toolTipTitleItem5.Text = "Tax Collected Account";
            toolTipItem5.AllowHtmlText = DefaultBoolean.True;
            toolTipItem5.Text = "This is the Account in QuickBooks that Tax Collected will be mapped to.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            lookupTaxCollected.SuperTip = superToolTip5;
            lookupTaxCollected.TabIndex = 35;
            lookupTaxCollected.ToolTipController = toolTipController1;
            // 
            // lookupSubTotal
            // 
            tablePanel5.SetColumn(lookupSubTotal, 3);
            lookupSubTotal.Dock = DockStyle.Fill;
            lookupSubTotal.Location = new Point(376, 43);
            lookupSubTotal.Name = "lookupSubTotal";
            lookupSubTotal.Properties.AllowNullInput = DefaultBoolean.True;
            lookupSubTotal.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Delete)});
            lookupSubTotal.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Name", "Name", 44, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountType", "Account Type", 87, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("Active", "Active", 43, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            lookupSubTotal.Properties.DataSource = bsAccountList;
            lookupSubTotal.Properties.DisplayMember = "Name";
            lookupSubTotal.Properties.NullText = "";
            lookupSubTotal.Properties.ValueMember = "QuickBookId";
            lookupSubTotal.Properties.ButtonClick += new ButtonPressedEventHandler(lookup_Properties_ButtonClick);
            tablePanel5.SetRow(lookupSubTotal, 2);
            lookupSubTotal.Size = new Size(327, 24);
            toolTipTitleItem6.Text = "SubTotal Account";
            toolTipItem6.AllowHtmlText = DefaultBoolean.True;
            toolTipItem6.Text = "This is the Account in QuickBooks that SubTotal will be mapped to.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            lookupSubTotal.SuperTip = superToolTip6;
            lookupSubTotal.TabIndex = 34;
            lookupSubTotal.ToolTipController = toolTipController1;
            // 
            // txtReceivingItemId
            // 
            tablePanel5.SetColumn(txtReceivingItemId, 1);
            txtReceivingItemId.Dock = DockStyle.Fill;
            txtReceivingItemId.Location = new Point(23, 23);
            txtReceivingItemId.Name = "txtReceivingItemId";
            txtReceivingItemId.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            txtReceivingItemId.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("QuickBookId", "Quick Book Id", 89, FormatType.Numeric, "", true, HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("Name", "Name", 44, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("ItemType", "Item Type", 66, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("Active", "Active", 43, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            txtReceivingItemId.Properties.DataSource = bsReceivingItemList;
            txtReceivingItemId.Properties.DisplayMember = "Name";
            txtReceivingItemId.Properties.NullText = "";
            txtReceivingItemId.Properties.ValueMember = "QuickBookId";
            tablePanel5.SetRow(txtReceivingItemId, 1);
            txtReceivingItemId.Size = new Size(327, 24);
            toolTipTitleItem7.Text = "QB Receiving Item ID";
            toolTipItem7.Text = "This is the Product/Service in QuickBooks that all Receiving (Vendor Bills) will be mapped to.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            txtReceivingItemId.SuperTip = superToolTip7;
            txtReceivingItemId.TabIndex = 26;
            // 
            // txtQbDiscountId
            // 
            tablePanel5.SetColumn(txtQbDiscountId, 1);
            txtQbDiscountId.Dock = DockStyle.Fill;
            txtQbDiscountId.Location = new Point(23, 43);
            txtQbDiscountId.Name = "txtQbDiscountId";
            txtQbDiscountId.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            txtQbDiscountId.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("QuickBookId", "Quick Book Id", 89, FormatType.Numeric, "", true, HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("Name", "Name", 44, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("ItemType", "Item Type", 66, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("Active", "Active", 43, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            txtQbDiscountId.Properties.DataSource = bsDiscountItemList;
            txtQbDiscountId.Properties.DisplayMember = "Name";
            txtQbDiscountId.Properties.NullText = "";
            txtQbDiscountId.Properties.ValueMember = "QuickBookId";
            tablePanel5.SetRow(txtQbDiscountId, 2);
            txtQbDiscountId.Size = new Size(327, 24);
            toolTipTitleItem8.Text = "QB Discount Item ID";
            toolTipItem8.Text = "This is the Product/Service in QuickBooks that all store sales discounts will be mapped to.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            txtQbDiscountId.SuperTip = superToolTip8;
            txtQbDiscountId.TabIndex = 20;
            // 
            // txtQbTaxId
            // 
            tablePanel5.SetColumn(txtQbTaxId, 1);
            txtQbTaxId.Dock = DockStyle.Fill;
            txtQbTaxId.Location = new Point(23, 63);
            txtQbTaxId.Name = "txtQbTaxId";
            txtQbTaxId.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            txtQbTaxId.Properties.DataSource = bsTaxCodeList;
            txtQbTaxId.Properties.DisplayMember = "Name";
            txtQbTaxId.Properties.NullText = "";
            txtQbTaxId.Properties.ValueMember = "QuickBookId";
            tablePanel5.SetRow(txtQbTaxId, 3);
            txtQbTaxId.Size = new Size(327, 24);
            txtQbTaxId.TabIndex = 21;
            // 
            // txtQbDepositId
            // 
            tablePanel5.SetColumn(txtQbDepositId, 1);
            txtQbDepositId.Dock = DockStyle.Fill;
            txtQbDepositId.Location = new Point(23, 83);
            txtQbDepositId.Name = "txtQbDepositId";
            txtQbDepositId.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            txtQbDepositId.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Name", "Name", 44, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountType", "Account Type", 87, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("Active", "Active", 43, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            txtQbDepositId.Properties.DataSource = bsDepositAccountList;
            txtQbDepositId.Properties.DisplayMember = "Name";
            txtQbDepositId.Properties.NullText = "";
            txtQbDepositId.Properties.ValueMember = "QuickBookId";
            tablePanel5.SetRow(txtQbDepositId, 4);
            txtQbDepositId.Size = new Size(327, 24);
            toolTipTitleItem9.Text = "QB Deposit Account";
            toolTipItem9.AllowHtmlText = DefaultBoolean.True;
            toolTipItem9.Text = "This is the Account in QuickBooks that AR Deposits will be attached to. This account <i>must </i>be of account type 'Bank' or 'Other Current Asset'.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            txtQbDepositId.SuperTip = superToolTip9;
            txtQbDepositId.TabIndex = 22;
            txtQbDepositId.ToolTipController = toolTipController1;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(tablePanel4);
            groupControl2.Location = new Point(0, 196);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new Size(710, 353);
            groupControl2.TabIndex = 11;
            groupControl2.Text = "Tender Mappings";
            // 
            // tablePanel4
            // 
            tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            tablePanel4.Controls.Add(lookupCustomTenderDebitAccount);
            tablePanel4.Controls.Add(lookupArChargeDebitAccount);
            tablePanel4.Controls.Add(lookupGiftCardDebitAccount);
            tablePanel4.Controls.Add(lookupStoreCreditDebitAccount);
            tablePanel4.Controls.Add(lookupCheckDebitAccount);
            tablePanel4.Controls.Add(lookupEpsDebitAccount);
            tablePanel4.Controls.Add(lookupCustomTenderCreditAccount);
            tablePanel4.Controls.Add(lookupArChargeCreditAccount);
            tablePanel4.Controls.Add(lookupGiftCardCreditAccount);
            tablePanel4.Controls.Add(lookupStoreCreditCreditAccount);
            tablePanel4.Controls.Add(lookupCheckCreditAccount);
            tablePanel4.Controls.Add(lookupEpsCreditAccount);
            tablePanel4.Controls.Add(lookupCashDebitAccount);
            tablePanel4.Controls.Add(lookupCashCreditAccount);
            tablePanel4.Controls.Add(btnClearTenders);
            tablePanel4.Controls.Add(lookupTenderAcctId);
            tablePanel4.Controls.Add(lookupTenderCounterAcctId);
            tablePanel4.Controls.Add(labelControl29);
            tablePanel4.Controls.Add(labelControl28);
            tablePanel4.Controls.Add(labelControl27);
            tablePanel4.Controls.Add(labelControl26);
            tablePanel4.Controls.Add(labelControl25);
            tablePanel4.Controls.Add(labelControl24);
            tablePanel4.Controls.Add(labelControl23);
            tablePanel4.Controls.Add(labelControl22);
            tablePanel4.Controls.Add(labelControl21);
            tablePanel4.Controls.Add(labelControl30);
            tablePanel4.Controls.Add(labelControl31);
            tablePanel4.Controls.Add(labelControl32);
            tablePanel4.Controls.Add(chkTenderBreakdown);
            tablePanel4.Controls.Add(chkTenderTotal);
            tablePanel4.Controls.Add(labelControl33);
            tablePanel4.Controls.Add(labelControl34);
            tablePanel4.Controls.Add(labelControl35);
            tablePanel4.Controls.Add(labelControl36);
            tablePanel4.Dock = DockStyle.Fill;
            tablePanel4.Location = new Point(2, 24);
            tablePanel4.Name = "tablePanel4";
            tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            tablePanel4.Size = new Size(706, 327);
            tablePanel4.TabIndex = 0;
            // 
            // lookupCustomTenderDebitAccount
            // 
            tablePanel4.SetColumn(lookupCustomTenderDebitAccount, 3);
            lookupCustomTenderDebitAccount.Location = new Point(376, 183);
            lookupCustomTenderDebitAccount.Name = "lookupCustomTenderDebitAccount";
            lookupCustomTenderDebitAccount.Properties.AllowNullInput = DefaultBoolean.True;
            lookupCustomTenderDebitAccount.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Delete)});
            lookupCustomTenderDebitAccount.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Name", "Name", 44, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountType", "Account Type", 87, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("Active", "Active", 43, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            lookupCustomTenderDebitAccount.Properties.DataSource = bsTenderAccountList;
            lookupCustomTenderDebitAccount.Properties.DisplayMember = "Name";
            lookupCustomTenderDebitAccount.Properties.NullText = "[No Account Set]";
            lookupCustomTenderDebitAccount.Properties.ValueMember = "QuickBookId";
            lookupCustomTenderDebitAccount.Properties.ButtonClick += new ButtonPressedEventHandler(lookup_Properties_ButtonClick);
            tablePanel4.SetRow(lookupCustomTenderDebitAccount, 9);
            lookupCustomTenderDebitAccount.Size = new Size(327, 24);
            toolTipTitleItem10.Text = "Merchandise Sales Account";
            toolTipItem10.AllowHtmlText = DefaultBoolean.True;
            toolTipItem10.Text = "This is the Account in QuickBooks that will be used to balance out Tenders Collected.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            lookupCustomTenderDebitAccount.SuperTip = superToolTip10;
            lookupCustomTenderDebitAccount.TabIndex = 63;
            lookupCustomTenderDebitAccount.ToolTipController = toolTipController1;
            // 
            // bsTenderAccountList
            // 
            bsTenderAccountList.DataSource = typeof(QB_AccountMasterViewModel);
            // 
            // lookupArChargeDebitAccount
            // 
            tablePanel4.SetColumn(lookupArChargeDebitAccount, 3);
            lookupArChargeDebitAccount.Location = new Point(376, 163);
            lookupArChargeDebitAccount.Name = "lookupArChargeDebitAccount";
            lookupArChargeDebitAccount.Properties.AllowNullInput = DefaultBoolean.True;
            lookupArChargeDebitAccount.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Delete)});
            lookupArChargeDebitAccount.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Name", "Name", 44, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountType", "Account Type", 87, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("Active", "Active", 43, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            lookupArChargeDebitAccount.Properties.DataSource = bsTenderAccountList;
            lookupArChargeDebitAccount.Properties.DisplayMember = "Name";
            lookupArChargeDebitAccount.Properties.NullText = "[No Account Set]";
            lookupArChargeDebitAccount.Properties.ValueMember = "QuickBookId";
            lookupArChargeDebitAccount.Properties.ButtonClick += new ButtonPressedEventHandler(lookup_Properties_ButtonClick);
            tablePanel4.SetRow(lookupArChargeDebitAccount, 8);
            lookupArChargeDebitAccount.Size = new Size(327, 24);
            toolTipTitleItem11.Text = "Merchandise Sales Account";
            toolTipItem11.AllowHtmlText = DefaultBoolean.True;
            toolTipItem11.Text = "This is the Account in QuickBooks that will be used to balance out Tenders Collected.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            lookupArChargeDebitAccount.SuperTip = superToolTip11;
            lookupArChargeDebitAccount.TabIndex = 62;
            lookupArChargeDebitAccount.ToolTipController = toolTipController1;
            // 
            // lookupGiftCardDebitAccount
            // 
            tablePanel4.SetColumn(lookupGiftCardDebitAccount, 3);
            lookupGiftCardDebitAccount.Location = new Point(376, 143);
            lookupGiftCardDebitAccount.Name = "lookupGiftCardDebitAccount";
            lookupGiftCardDebitAccount.Properties.AllowNullInput = DefaultBoolean.True;
            lookupGiftCardDebitAccount.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Delete)});
            lookupGiftCardDebitAccount.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Name", "Name", 44, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountType", "Account Type", 87, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("AccountSubType", "Account Sub Type", 113, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("Active", "Active", 43, FormatType.None, "", true, HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            lookupGiftCardDebitAccount.Properties.DataSource = bsTenderAccountList;
            lookupGiftCardDebitAccount.Properties.DisplayMember = "Name";
            lookupGiftCardDebitAccount.Properties.NullText = "[No Account Set]";
            lookupGiftCardDebitAccount.Properties.ValueMember = "QuickBookId";
            lookupGiftCardDebitAccount.Properties.ButtonClick += new ButtonPressedEventHandler(lookup_Properties_ButtonClick);
        }
    }
}
