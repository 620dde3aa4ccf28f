using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace HeadOffice2_5.Setup
{
    public partial class CompanySetup : XtraForm
    {

        /// <summary>
        /// Leaves every control mid-initialisation with layout suspended; matching EndInit and
        /// ResumeLayout calls must follow.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            // 
            // lookupFieldCBR2
            // 
            (this.lookupFieldCBR2.Properties).BeginInit();
            // 
            // lookupFieldCBR1
            // 
            (this.lookupFieldCBR1.Properties).BeginInit();
            // 
            // lookupFieldCAR2
            // 
            (this.lookupFieldCAR2.Properties).BeginInit();
            // 
            // lookupFieldCAR1
            // 
            (this.lookupFieldCAR1.Properties).BeginInit();
            // 
            // txtColBRow2Label
            // 
            (this.txtColBRow2Label.Properties).BeginInit();
            // 
            // txtColBRow1Label
            // 
            (this.txtColBRow1Label.Properties).BeginInit();
            // 
            // txtColARow2Label
            // 
            (this.txtColARow2Label.Properties).BeginInit();
            // 
            // txtColARow1Label
            // 
            (this.txtColARow1Label.Properties).BeginInit();
            // 
            // tabpageProductLabels
            // 
            this.tabpageProductLabels.SuspendLayout();
            // 
            // groupControl17
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupControl17)).BeginInit();
            this.groupControl17.SuspendLayout();
            // 
            // txtUDF8
            // 
            (this.txtUDF8.Properties).BeginInit();
            // 
            // txtUDF7
            // 
            (this.txtUDF7.Properties).BeginInit();
            // 
            // txtProductUDF6
            // 
            (this.txtProductUDF6.Properties).BeginInit();
            // 
            // txtProductUDF1
            // 
            (this.txtProductUDF1.Properties).BeginInit();
            // 
            // txtProductUDF2
            // 
            (this.txtProductUDF2.Properties).BeginInit();
            // 
            // txtProductUDF3
            // 
            (this.txtProductUDF3.Properties).BeginInit();
            // 
            // txtProductUDF4
            // 
            (this.txtProductUDF4.Properties).BeginInit();
            // 
            // txtProductUDF5
            // 
            (this.txtProductUDF5.Properties).BeginInit();
            // 
            // groupControl14
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).BeginInit();
            this.groupControl14.SuspendLayout();
            // 
            // lookupPoCoverLetter
            // 
            (this.lookupPoCoverLetter.Properties).BeginInit();
            // 
            // bsPoCoverLetters
            // 
            ((System.ComponentModel.ISupportInitialize)(this.bsPoCoverLetters)).BeginInit();
            // 
            // groupControl21
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupControl21)).BeginInit();
            this.groupControl21.SuspendLayout();
            // 
            // txtLastCost
            // 
            (this.txtLastCost.Properties).BeginInit();
            // 
            // txtCatalogPrice
            // 
            (this.txtCatalogPrice.Properties).BeginInit();
            // 
            // txtDesc1Label
            // 
            (this.txtDesc1Label.Properties).BeginInit();
            // 
            // txtTaxLabel
            // 
            (this.txtTaxLabel.Properties).BeginInit();
            // 
            // txtDesc2Label
            // 
            (this.txtDesc2Label.Properties).BeginInit();
            // 
            // txtDesc3Label
            // 
            (this.txtDesc3Label.Properties).BeginInit();
            // 
            // txtDesc4Label
            // 
            (this.txtDesc4Label.Properties).BeginInit();
            // 
            // groupControl7
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            // 
            // txtPl1Label
            // 
            (this.txtPl1Label.Properties).BeginInit();
            // 
            // txtPl2Label
            // 
            (this.txtPl2Label.Properties).BeginInit();
            // 
            // txtPl3Label
            // 
            (this.txtPl3Label.Properties).BeginInit();
            // 
            // txtPl4Label
            // 
            (this.txtPl4Label.Properties).BeginInit();
            // 
            // txtPl5Label
            // 
            (this.txtPl5Label.Properties).BeginInit();
            // 
            // tabpageWorkOrderLabels
            // 
            this.tabpageWorkOrderLabels.SuspendLayout();
            // 
            // groupControl29
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupControl29)).BeginInit();
            this.groupControl29.SuspendLayout();
            // 
            // tablePanel14
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel14)).BeginInit();
            this.tablePanel14.SuspendLayout();
            // 
            // txtServicedDescription4
            // 
            (this.txtServicedDescription4.Properties).BeginInit();
            // 
            // txtServicedDescription3
            // 
            (this.txtServicedDescription3.Properties).BeginInit();
            // 
            // txtServicedDescription2
            // 
            (this.txtServicedDescription2.Properties).BeginInit();
            // 
            // txtServicedDescription1
            // 
            (this.txtServicedDescription1.Properties).BeginInit();
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.SuspendLayout();
            // 
            // flowApiSettings
            // 
            this.flowApiSettings.SuspendLayout();
            // 
            // groupMailChimpApi
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupMailChimpApi)).BeginInit();
            this.groupMailChimpApi.SuspendLayout();
            // 
            // txtMailChimpApi
            // 
            (this.txtMailChimpApi.Properties).BeginInit();
            // 
            // groupControl10
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            this.groupControl10.SuspendLayout();
            // 
            // chkUseCashAdvantage
            // 
            (this.chkUseCashAdvantage.Properties).BeginInit();
            // 
            // spinCashAdvantage
            // 
            (this.spinCashAdvantage.Properties).BeginInit();
            // 
            // txtShift4AccessToken
            // 
            (this.txtShift4AccessToken.Properties).BeginInit();
            // 
            // groupSmsConfig
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupSmsConfig)).BeginInit();
            this.groupSmsConfig.SuspendLayout();
            // 
            // tablePanel13
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel13)).BeginInit();
            this.tablePanel13.SuspendLayout();
            // 
            // txtSmsClientId
            // 
            (this.txtSmsClientId.Properties).BeginInit();
            // 
            // txtSmsClientSecret
            // 
            (this.txtSmsClientSecret.Properties).BeginInit();
            // 
            // txtSmsFromPhone
            // 
            (this.txtSmsFromPhone.Properties).BeginInit();
            // 
            // lookupSmsProvider
            // 
            (this.lookupSmsProvider.Properties).BeginInit();
            // 
            // bsSmsProviders
            // 
            ((System.ComponentModel.ISupportInitialize)(this.bsSmsProviders)).BeginInit();
            // 
            // txtSmsAuthToken
            // 
            (this.txtSmsAuthToken.Properties).BeginInit();
            // 
            // txtSmsAccountSid
            // 
            (this.txtSmsAccountSid.Properties).BeginInit();
            // 
            // groupControl11
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).BeginInit();
            this.groupControl11.SuspendLayout();
            // 
            // txtApiBaseUrl
            // 
            (this.txtApiBaseUrl.Properties).BeginInit();
            // 
            // groupControl20
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupControl20)).BeginInit();
            this.groupControl20.SuspendLayout();
            // 
            // txtAstroPassword
            // 
            (this.txtAstroPassword.Properties).BeginInit();
            // 
            // txtAstroUsername
            // 
            (this.txtAstroUsername.Properties).BeginInit();
            // 
            // chkUseAstro
            // 
            (this.chkUseAstro.Properties).BeginInit();
            // 
            // groupControl28
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupControl28)).BeginInit();
            this.groupControl28.SuspendLayout();
            // 
            // txtGoogleAPIKey
            // 
            (this.txtGoogleAPIKey.Properties).BeginInit();
            // 
            // chkUseGoogleAPIKey
            // 
            (this.chkUseGoogleAPIKey.Properties).BeginInit();
            // 
            // tabPageDataFetchSettings
            // 
            this.tabPageDataFetchSettings.SuspendLayout();
            // 
            // groupControl25
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupControl25)).BeginInit();
            this.groupControl25.SuspendLayout();
            // 
            // tablePanel9
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel9)).BeginInit();
            this.tablePanel9.SuspendLayout();
            // 
            // chkEnableUnitOfMeasure
            // 
            (this.chkEnableUnitOfMeasure.Properties).BeginInit();
            // 
            // chkEnableSoShipping
            // 
            (this.chkEnableSoShipping.Properties).BeginInit();
            // 
            // chkEnableTaxCatgExemptions
            // 
            (this.chkEnableTaxCatgExemptions.Properties).BeginInit();
            // 
            // chkEnableNotifications
            // 
            (this.chkEnableNotifications.Properties).BeginInit();
            // 
            // chkEnablePriceLevels
            // 
            (this.chkEnablePriceLevels.Properties).BeginInit();
            // 
            // chkEnableStorePrice
            // 
            (this.chkEnableStorePrice.Properties).BeginInit();
            // 
            // chkEnablePromotions
            // 
            (this.chkEnablePromotions.Properties).BeginInit();
            // 
            // chkEnableSpiffs
            // 
            (this.chkEnableSpiffs.Properties).BeginInit();
            // 
            // chkEnableCommissions
            // 
            (this.chkEnableCommissions.Properties).BeginInit();
            // 
            // groupControl24
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupControl24)).BeginInit();
            this.groupControl24.SuspendLayout();
            // 
            // tablePanel8
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel8)).BeginInit();
            this.tablePanel8.SuspendLayout();
            // 
            // spinCustomerList
            // 
            (this.spinCustomerList.Properties).BeginInit();
            // 
            // spinProductcatalog
            // 
            (this.spinProductcatalog.Properties).BeginInit();
            // 
            // spinProductList
            // 
            (this.spinProductList.Properties).BeginInit();
            // 
            // spinProductLookup
            // 
            (this.spinProductLookup.Properties).BeginInit();
            // 
            // tabSearchSettings
            // 
            this.tabSearchSettings.SuspendLayout();
            // 
            // groupControl27
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupControl27)).BeginInit();
            this.groupControl27.SuspendLayout();
            // 
            // tablePanel11
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel11)).BeginInit();
            this.tablePanel11.SuspendLayout();
            // 
            // tablePanel12
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel12)).BeginInit();
            this.tablePanel12.SuspendLayout();
            // 
            // spinSearchProdMaxResult
            // 
            (this.spinSearchProdMaxResult.Properties).BeginInit();
            // 
            // chkShowDesc4
            // 
            (this.chkShowDesc4.Properties).BeginInit();
            // 
            // chkShowDesc3
            // 
            (this.chkShowDesc3.Properties).BeginInit();
            // 
            // chkShowDesc2
            // 
            (this.chkShowDesc2.Properties).BeginInit();
            // 
            // chkShowProd_UDF4
            // 
            (this.chkShowProd_UDF4.Properties).BeginInit();
            // 
            // chkShowProd_UDF8
            // 
            (this.chkShowProd_UDF8.Properties).BeginInit();
            // 
            // chkShowProd_UDF7
            // 
            (this.chkShowProd_UDF7.Properties).BeginInit();
            // 
            // chkShowProd_UDF6
            // 
            (this.chkShowProd_UDF6.Properties).BeginInit();
            // 
            // chkShowProd_UDF5
            // 
            (this.chkShowProd_UDF5.Properties).BeginInit();
            // 
            // chkShowProd_UDF3
            // 
            (this.chkShowProd_UDF3.Properties).BeginInit();
            // 
            // chkShowProd_UDF2
            // 
            (this.chkShowProd_UDF2.Properties).BeginInit();
            // 
            // chkShowProd_UDF1
            // 
            (this.chkShowProd_UDF1.Properties).BeginInit();
            // 
            // groupControl26
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupControl26)).BeginInit();
            this.groupControl26.SuspendLayout();
            // 
            // tablePanel10
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel10)).BeginInit();
            this.tablePanel10.SuspendLayout();
            // 
            // chkShowAddress
            // 
            (this.chkShowAddress.Properties).BeginInit();
            // 
            // chkShowUDF4
            // 
            (this.chkShowUDF4.Properties).BeginInit();
            // 
            // chkShowUDF8
            // 
            (this.chkShowUDF8.Properties).BeginInit();
            // 
            // chkShowUDF7
            // 
            (this.chkShowUDF7.Properties).BeginInit();
            // 
            // chkShowUDF6
            // 
            (this.chkShowUDF6.Properties).BeginInit();
            // 
            // chkShowUDF5
            // 
            (this.chkShowUDF5.Properties).BeginInit();
            // 
            // chkShowUDF3
            // 
            (this.chkShowUDF3.Properties).BeginInit();
            // 
            // chkShowUDF2
            // 
            (this.chkShowUDF2.Properties).BeginInit();
            // 
            // chkShowUDF1
            // 
            (this.chkShowUDF1.Properties).BeginInit();
            // 
            // txtMotto
            // 
            (this.txtMotto.Properties).BeginInit();
            // 
            // txtPrintedCompanyName
            // 
            (this.txtPrintedCompanyName.Properties).BeginInit();
            // 
            // txtCompanyName
            // 
            (this.txtCompanyName.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // gvPages
            // 
            this.gvPages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPageName,
            this.colCols,
            this.colRows});
            this.gvPages.GridControl = this.gcSpeedMenus;
            this.gvPages.Name = "gvPages";
            // 
            // colPageName
            // 
            this.colPageName.FieldName = "PageName";
            this.colPageName.Name = "colPageName";
            this.colPageName.OptionsColumn.AllowEdit = false;
            this.colPageName.Visible = true;
            this.colPageName.VisibleIndex = 0;
            // 
            // colCols
            // 
            this.colCols.FieldName = "Cols";
            this.colCols.Name = "colCols";
            this.colCols.OptionsColumn.AllowEdit = false;
            this.colCols.Visible = true;
            this.colCols.VisibleIndex = 1;
            // 
            // colRows
            // 
            this.colRows.FieldName = "Rows";
            this.colRows.Name = "colRows";
            this.colRows.OptionsColumn.AllowEdit = false;
            this.colRows.Visible = true;
            this.colRows.VisibleIndex = 2;
            // 
            // gcSpeedMenus
            // 
            this.tablePanel4.SetColumn(this.gcSpeedMenus, 0);
            this.gcSpeedMenus.DataSource = this.bsSpeedMenus;
            this.gcSpeedMenus.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvPages;
            gridLevelNode2.LevelTemplate = this.gvItems;
            gridLevelNode2.RelationName = "PageItems";
            gridLevelNode1.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            gridLevelNode1.RelationName = "Pages";
            this.gcSpeedMenus.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcSpeedMenus.Location = new System.Drawing.Point(3, 3);
            this.gcSpeedMenus.MainView = this.gvSpeedMenus;
            this.gcSpeedMenus.Name = "gcSpeedMenus";
            this.tablePanel4.SetRow(this.gcSpeedMenus, 0);
            this.gcSpeedMenus.Size = new System.Drawing.Size(1325, 679);
            this.gcSpeedMenus.TabIndex = 0;
            this.gcSpeedMenus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSpeedMenus,
            this.gvItems,
            this.gvPages});
            // 
            // bsSpeedMenus
            // 
            this.bsSpeedMenus.DataSource = typeof(EntityServices.ViewModels.SpeedMenuViewModel);
            // 
            // gvSpeedMenus
            // 
            this.gvSpeedMenus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInactive,
            this.colDisplayName});
            this.gvSpeedMenus.GridControl = this.gcSpeedMenus;
            this.gvSpeedMenus.Name = "gvSpeedMenus";
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 0;
            // 
            // colDisplayName
            // 
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 1;
            // 
            // gvItems
            // 
            this.gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCol,
            this.colRow,
            this.colColorARGB,
            this.colDescription,
            this.colSkuExtended,
            this.colFormattedSize,
            this.colColor});
            this.gvItems.GridControl = this.gcSpeedMenus;
            this.gvItems.Name = "gvItems";
            // 
            // colCol
            // 
            this.colCol.FieldName = "Col";
            this.colCol.Name = "colCol";
            this.colCol.OptionsColumn.AllowEdit = false;
            this.colCol.Visible = true;
            this.colCol.VisibleIndex = 4;
            // 
            // colRow
            // 
            this.colRow.FieldName = "Row";
            this.colRow.Name = "colRow";
            this.colRow.OptionsColumn.AllowEdit = false;
            this.colRow.Visible = true;
            this.colRow.VisibleIndex = 5;
            // 
            // colColorARGB
            // 
            this.colColorARGB.FieldName = "ColorARGB";
            this.colColorARGB.Name = "colColorARGB";
            this.colColorARGB.OptionsColumn.AllowEdit = false;
            this.colColorARGB.Visible = true;
            this.colColorARGB.VisibleIndex = 6;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 0;
            // 
            // colFormattedSize
            // 
            this.colFormattedSize.FieldName = "FormattedSize";
            this.colFormattedSize.Name = "colFormattedSize";
            this.colFormattedSize.OptionsColumn.AllowEdit = false;
            this.colFormattedSize.Visible = true;
            this.colFormattedSize.VisibleIndex = 2;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 3;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 8.71F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 65.78F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 55.22F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 30.29F)});
            this.tablePanel1.Controls.Add(this.tabControlSettings);
            this.tablePanel1.Controls.Add(this.btnCancel);
            this.tablePanel1.Controls.Add(this.btnSave);
            this.tablePanel1.Controls.Add(this.txtMotto);
            this.tablePanel1.Controls.Add(this.txtPrintedCompanyName);
            this.tablePanel1.Controls.Add(this.labelControl7);
            this.tablePanel1.Controls.Add(this.txtCompanyName);
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 31F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 40F)});
            this.tablePanel1.Size = new System.Drawing.Size(1359, 851);
            this.tablePanel1.TabIndex = 0;
            // 
            // tabControlSettings
            // 
            this.tablePanel1.SetColumn(this.tabControlSettings, 0);
            this.tablePanel1.SetColumnSpan(this.tabControlSettings, 5);
            this.tabControlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSettings.Location = new System.Drawing.Point(3, 88);
            this.tabControlSettings.Name = "tabControlSettings";
            this.tablePanel1.SetRow(this.tabControlSettings, 3);
            this.tabControlSettings.SelectedTabPage = this.tabPageLoading;
            this.tabControlSettings.Size = new System.Drawing.Size(1353, 719);
            this.tabControlSettings.TabIndex = 26;
            this.tabControlSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageLoading,
            this.tabPageCompanyWideSettings,
            this.tabInvGroups,
            this.tabCatalogDefaults,
            this.tabPageLogo,
            this.tabPageSpeedMenu,
            this.tabPageWorkOrders,
            this.xtraLabelsPage,
            this.xtraTabPage1,
            this.tabPageDataFetchSettings,
            this.tabSearchSettings});
            // 
            // tabPageLoading
            // 
            this.tabPageLoading.Controls.Add(this.tablePanel5);
            this.tabPageLoading.Name = "tabPageLoading";
            this.tabPageLoading.Size = new System.Drawing.Size(1351, 685);
            this.tabPageLoading.Text = "LOADING";
            // 
            // tablePanel5
            // 
            this.tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel5.Controls.Add(this.stackPanel4);
            this.tablePanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel5.Location = new System.Drawing.Point(0, 0);
            this.tablePanel5.Name = "tablePanel5";
            this.tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel5.Size = new System.Drawing.Size(1351, 685);
            this.tablePanel5.TabIndex = 1;
            // 
            // stackPanel4
            // 
            this.stackPanel4.AutoSize = true;
            this.tablePanel5.SetColumn(this.stackPanel4, 1);
            this.stackPanel4.Controls.Add(this.progressPanel1);
            this.stackPanel4.Controls.Add(this.progressInvGroups);
            this.stackPanel4.Controls.Add(this.progressSpeedMenus);
            this.stackPanel4.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel4.Location = new System.Drawing.Point(544, 226);
            this.stackPanel4.Name = "stackPanel4";
            this.tablePanel5.SetRow(this.stackPanel4, 1);
            this.stackPanel4.Size = new System.Drawing.Size(263, 234);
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
            this.progressPanel1.Click += new System.EventHandler(this.progressPanel1_Click);
            // 
            // progressInvGroups
            // 
            this.progressInvGroups.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressInvGroups.Appearance.Options.UseBackColor = true;
            this.progressInvGroups.Description = "Loading Locations";
            this.progressInvGroups.Location = new System.Drawing.Point(3, 81);
            this.progressInvGroups.Name = "progressInvGroups";
            this.progressInvGroups.Size = new System.Drawing.Size(257, 72);
            this.progressInvGroups.TabIndex = 14;
            this.progressInvGroups.Text = "progressInvGroups";
            this.progressInvGroups.Visible = false;
            // 
            // progressSpeedMenus
            // 
            this.progressSpeedMenus.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressSpeedMenus.Appearance.Options.UseBackColor = true;
            this.progressSpeedMenus.Description = "Loading Speed Menus";
            this.progressSpeedMenus.Location = new System.Drawing.Point(3, 159);
            this.progressSpeedMenus.Name = "progressSpeedMenus";
            this.progressSpeedMenus.Size = new System.Drawing.Size(257, 72);
            this.progressSpeedMenus.TabIndex = 15;
            this.progressSpeedMenus.Text = "progressPanel1";
            this.progressSpeedMenus.Visible = false;
            // 
            // tabPageCompanyWideSettings
            // 
            this.tabPageCompanyWideSettings.Controls.Add(this.flowLayoutPanel1);
            this.tabPageCompanyWideSettings.Name = "tabPageCompanyWideSettings";
            this.tabPageCompanyWideSettings.Size = new System.Drawing.Size(1351, 685);
            this.tabPageCompanyWideSettings.Text = "Company Wide Settings";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.groupSalesSettings);
            this.flowLayoutPanel1.Controls.Add(this.groupLoyalty);
            this.flowLayoutPanel1.Controls.Add(this.groupControl5);
            this.flowLayoutPanel1.Controls.Add(this.groupControl3);
            this.flowLayoutPanel1.Controls.Add(this.groupControl19);
            this.flowLayoutPanel1.Controls.Add(this.groupControl13);
            this.flowLayoutPanel1.Controls.Add(this.groupControl8);
            this.flowLayoutPanel1.Controls.Add(this.groupPosTimeout);
            this.flowLayoutPanel1.Controls.Add(this.groupControl12);
            this.flowLayoutPanel1.Controls.Add(this.groupControl23);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1351, 685);
            this.flowLayoutPanel1.TabIndex = 43;
            // 
            // groupSalesSettings
            // 
            this.groupSalesSettings.Controls.Add(this.btnConfigureKioskDisplay);
            this.groupSalesSettings.Controls.Add(this.lookupSubtractAddRemoveLocation);
            this.groupSalesSettings.Controls.Add(this.labelControl91);
            this.groupSalesSettings.Controls.Add(this.lookupDiscountUIs);
            this.groupSalesSettings.Controls.Add(this.labelControl90);
            this.groupSalesSettings.Controls.Add(this.labelControl87);
            this.groupSalesSettings.Controls.Add(this.lookUpInvManagementOptions);
            this.groupSalesSettings.Controls.Add(this.chkQtyIncreaseIncludesDiscounts);
            this.groupSalesSettings.Controls.Add(this.lookupReceiptSortField);
            this.groupSalesSettings.Controls.Add(this.labelControl39);
            this.groupSalesSettings.Controls.Add(this.chkRequireCustOnSale);
            this.groupSalesSettings.Controls.Add(this.chkEnableQuickScan);
            this.groupSalesSettings.Controls.Add(this.chkConsolidateCart);
            this.groupSalesSettings.Controls.Add(this.chkBypassVoidReason);
            this.groupSalesSettings.Controls.Add(this.chkPrintCashierOnReceipt);
            this.groupSalesSettings.Controls.Add(this.chkShowSetPrice);
            this.groupSalesSettings.Controls.Add(this.chkShowDiscPerc);
            this.groupSalesSettings.Controls.Add(this.chkShowDiscByAmt);
            this.groupSalesSettings.Controls.Add(this.chkEpsRequestToken);
            this.groupSalesSettings.Controls.Add(this.chkEnableFlashItems);
            this.groupSalesSettings.Controls.Add(this.labelControl18);
            this.groupSalesSettings.Controls.Add(this.spinDefaultCommissionRate);
            this.groupSalesSettings.Controls.Add(this.chkDisplayProductImages);
            this.groupSalesSettings.Controls.Add(this.labelControl23);
            this.groupSalesSettings.Controls.Add(this.lookupSpeedMenus);
            this.groupSalesSettings.Controls.Add(this.chkPOSShowBarcodeSearch);
            this.groupSalesSettings.Controls.Add(this.chkDLRequiredOnAgeRestricted);
            this.groupSalesSettings.Controls.Add(this.chkPOSShowProductLookup);
            this.groupSalesSettings.Controls.Add(this.chkDOBReqOnAgeRestricted);
            this.groupSalesSettings.Controls.Add(this.chkPOSShowProductList);
            this.groupSalesSettings.Location = new System.Drawing.Point(3, 3);
            this.groupSalesSettings.Name = "groupSalesSettings";
            this.groupSalesSettings.Size = new System.Drawing.Size(293, 585);
            this.groupSalesSettings.TabIndex = 29;
            this.groupSalesSettings.Text = "Sales Settings";
            this.groupSalesSettings.Paint += new System.Windows.Forms.PaintEventHandler(this.groupSalesSettings_Paint);
            // 
            // btnConfigureKioskDisplay
            // 
            this.btnConfigureKioskDisplay.Location = new System.Drawing.Point(13, 560);
            this.btnConfigureKioskDisplay.Name = "btnConfigureKioskDisplay";
            this.btnConfigureKioskDisplay.Size = new System.Drawing.Size(274, 24);
            this.btnConfigureKioskDisplay.TabIndex = 60;
            this.btnConfigureKioskDisplay.Text = "Configure Kiosk Display";
            this.btnConfigureKioskDisplay.Click += new System.EventHandler(this.btnConfigureKioskDisplay_Click);
            // 
            // lookupSubtractAddRemoveLocation
            // 
            this.lookupSubtractAddRemoveLocation.Location = new System.Drawing.Point(137, 532);
            this.lookupSubtractAddRemoveLocation.Name = "lookupSubtractAddRemoveLocation";
            this.lookupSubtractAddRemoveLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupSubtractAddRemoveLocation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupSubtractAddRemoveLocation.Properties.DataSource = this.bsSutractAddRemoveLocations;
            this.lookupSubtractAddRemoveLocation.Properties.DisplayMember = "Display";
            this.lookupSubtractAddRemoveLocation.Properties.NullText = "";
            this.lookupSubtractAddRemoveLocation.Properties.ValueMember = "Id";
            this.lookupSubtractAddRemoveLocation.Size = new System.Drawing.Size(150, 36);
            this.lookupSubtractAddRemoveLocation.TabIndex = 59;
            // 
            // bsSutractAddRemoveLocations
            // 
            this.bsSutractAddRemoveLocations.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // labelControl91
            // 
            this.labelControl91.Location = new System.Drawing.Point(13, 536);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(85, 17);
            this.labelControl91.TabIndex = 58;
            this.labelControl91.Text = "- + x  Location";
            // 
            // lookupDiscountUIs
            // 
            this.lookupDiscountUIs.Location = new System.Drawing.Point(137, 502);
            this.lookupDiscountUIs.Name = "lookupDiscountUIs";
            this.lookupDiscountUIs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupDiscountUIs.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupDiscountUIs.Properties.DataSource = this.bsDiscountUIs;
            this.lookupDiscountUIs.Properties.DisplayMember = "Display";
            this.lookupDiscountUIs.Properties.NullText = "";
            this.lookupDiscountUIs.Properties.ValueMember = "Id";
            this.lookupDiscountUIs.Size = new System.Drawing.Size(150, 36);
            this.lookupDiscountUIs.TabIndex = 57;
            // 
            // bsDiscountUIs
            // 
            this.bsDiscountUIs.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // labelControl90
            // 
            this.labelControl90.Location = new System.Drawing.Point(13, 506);
            this.labelControl90.Name = "labelControl90";
            this.labelControl90.Size = new System.Drawing.Size(66, 17);
            this.labelControl90.TabIndex = 56;
            this.labelControl90.Text = "Discount UI";
            // 
            // labelControl87
            // 
            this.labelControl87.Location = new System.Drawing.Point(13, 475);
            this.labelControl87.Name = "labelControl87";
            this.labelControl87.Size = new System.Drawing.Size(99, 17);
            this.labelControl87.TabIndex = 55;
            this.labelControl87.Text = "Inv Mgmt Option";
            // 
            // lookUpInvManagementOptions
            // 
            this.lookUpInvManagementOptions.Location = new System.Drawing.Point(137, 473);
            this.lookUpInvManagementOptions.Name = "lookUpInvManagementOptions";
            this.lookUpInvManagementOptions.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpInvManagementOptions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpInvManagementOptions.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpInvManagementOptions.Properties.DataSource = this.bsInvManagementOptions;
            this.lookUpInvManagementOptions.Properties.DisplayMember = "Display";
            this.lookUpInvManagementOptions.Properties.NullText = "";
            this.lookUpInvManagementOptions.Properties.ValueMember = "Id";
            this.lookUpInvManagementOptions.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpEdit1_Properties_ButtonClick);
            this.lookUpInvManagementOptions.Size = new System.Drawing.Size(150, 36);
            this.lookUpInvManagementOptions.TabIndex = 54;
            // 
            // bsInvManagementOptions
            // 
            this.bsInvManagementOptions.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // chkQtyIncreaseIncludesDiscounts
            // 
            this.chkQtyIncreaseIncludesDiscounts.Location = new System.Drawing.Point(10, 369);
            this.chkQtyIncreaseIncludesDiscounts.Name = "chkQtyIncreaseIncludesDiscounts";
            this.chkQtyIncreaseIncludesDiscounts.Properties.Caption = "Qty Increase Includes Discounts";
            this.chkQtyIncreaseIncludesDiscounts.Size = new System.Drawing.Size(258, 21);
            this.chkQtyIncreaseIncludesDiscounts.TabIndex = 53;
            // 
            // lookupReceiptSortField
            // 
            this.lookupReceiptSortField.Location = new System.Drawing.Point(137, 444);
            this.lookupReceiptSortField.Name = "lookupReceiptSortField";
            this.lookupReceiptSortField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupReceiptSortField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupReceiptSortField.Properties.DataSource = this.bsReceiptSortFields;
            this.lookupReceiptSortField.Properties.DisplayMember = "Display";
            this.lookupReceiptSortField.Properties.NullText = "";
            this.lookupReceiptSortField.Properties.ValueMember = "Id";
            this.lookupReceiptSortField.Size = new System.Drawing.Size(150, 36);
            this.lookupReceiptSortField.TabIndex = 52;
            // 
            // bsReceiptSortFields
            // 
            this.bsReceiptSortFields.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(13, 447);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(85, 17);
            this.labelControl39.TabIndex = 51;
            this.labelControl39.Text = "Print Sort Field";
            // 
            // chkRequireCustOnSale
            // 
            this.chkRequireCustOnSale.Location = new System.Drawing.Point(10, 25);
            this.chkRequireCustOnSale.Name = "chkRequireCustOnSale";
            this.chkRequireCustOnSale.Properties.Caption = "Require Customer On Sales ";
            this.chkRequireCustOnSale.Size = new System.Drawing.Size(230, 21);
            this.chkRequireCustOnSale.TabIndex = 50;
            // 
            // chkEnableQuickScan
            // 
            this.chkEnableQuickScan.Location = new System.Drawing.Point(10, 348);
            this.chkEnableQuickScan.Name = "chkEnableQuickScan";
            this.chkEnableQuickScan.Properties.Caption = "Enable Quick Scan Menu";
            this.chkEnableQuickScan.Size = new System.Drawing.Size(258, 21);
            this.chkEnableQuickScan.TabIndex = 49;
            // 
            // chkConsolidateCart
            // 
            this.chkConsolidateCart.Location = new System.Drawing.Point(10, 327);
            this.chkConsolidateCart.Name = "chkConsolidateCart";
            this.chkConsolidateCart.Properties.Caption = "Consolidate Cart";
            this.chkConsolidateCart.Size = new System.Drawing.Size(258, 21);
            this.chkConsolidateCart.TabIndex = 48;
            // 
            // chkBypassVoidReason
            // 
            this.chkBypassVoidReason.Location = new System.Drawing.Point(10, 306);
            this.chkBypassVoidReason.Name = "chkBypassVoidReason";
            this.chkBypassVoidReason.Properties.Caption = "Bypass Void Reason";
            this.chkBypassVoidReason.Size = new System.Drawing.Size(258, 21);
            this.chkBypassVoidReason.TabIndex = 40;
            // 
            // chkPrintCashierOnReceipt
            // 
            this.chkPrintCashierOnReceipt.Location = new System.Drawing.Point(10, 175);
            this.chkPrintCashierOnReceipt.Name = "chkPrintCashierOnReceipt";
            this.chkPrintCashierOnReceipt.Properties.Caption = "Print Cashier Username On Receipt";
            this.chkPrintCashierOnReceipt.Size = new System.Drawing.Size(258, 21);
            this.chkPrintCashierOnReceipt.TabIndex = 39;
            // 
            // chkShowSetPrice
            // 
            this.chkShowSetPrice.Location = new System.Drawing.Point(10, 285);
            this.chkShowSetPrice.Name = "chkShowSetPrice";
            this.chkShowSetPrice.Properties.Caption = "Discounts Prompt Show \'Set Price\'";
            this.chkShowSetPrice.Size = new System.Drawing.Size(258, 21);
            this.chkShowSetPrice.TabIndex = 38;
            // 
            // chkShowDiscPerc
            // 
            this.chkShowDiscPerc.Location = new System.Drawing.Point(10, 263);
            this.chkShowDiscPerc.Name = "chkShowDiscPerc";
            this.chkShowDiscPerc.Properties.Caption = "Show Discount By Percent";
            this.chkShowDiscPerc.Size = new System.Drawing.Size(258, 21);
            this.chkShowDiscPerc.TabIndex = 37;
            // 
            // chkShowDiscByAmt
            // 
            this.chkShowDiscByAmt.Location = new System.Drawing.Point(10, 241);
            this.chkShowDiscByAmt.Name = "chkShowDiscByAmt";
            this.chkShowDiscByAmt.Properties.Caption = "Show Discount By Amount";
            this.chkShowDiscByAmt.Size = new System.Drawing.Size(258, 21);
            this.chkShowDiscByAmt.TabIndex = 36;
            // 
            // chkEpsRequestToken
            // 
            this.chkEpsRequestToken.Location = new System.Drawing.Point(10, 220);
            this.chkEpsRequestToken.Name = "chkEpsRequestToken";
            this.chkEpsRequestToken.Properties.Caption = "EPS Request Token";
            this.chkEpsRequestToken.Size = new System.Drawing.Size(258, 21);
            this.chkEpsRequestToken.TabIndex = 35;
            // 
            // chkEnableFlashItems
            // 
            this.chkEnableFlashItems.Location = new System.Drawing.Point(10, 197);
            this.chkEnableFlashItems.Name = "chkEnableFlashItems";
            this.chkEnableFlashItems.Properties.Caption = "Enable Flash Items";
            this.chkEnableFlashItems.Size = new System.Drawing.Size(258, 21);
            this.chkEnableFlashItems.TabIndex = 34;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(13, 393);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(113, 17);
            this.labelControl18.TabIndex = 12;
            this.labelControl18.Text = "Default Comm Rate";
            // 
            // spinDefaultCommissionRate
            // 
            this.spinDefaultCommissionRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDefaultCommissionRate.Location = new System.Drawing.Point(137, 390);
            this.spinDefaultCommissionRate.Name = "spinDefaultCommissionRate";
            this.spinDefaultCommissionRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinDefaultCommissionRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinDefaultCommissionRate.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinDefaultCommissionRate.Properties.MaskSettings.Set("mask", "p0");
            this.spinDefaultCommissionRate.Properties.MaskSettings.Set("hideInsignificantZeros", true);
            this.spinDefaultCommissionRate.Properties.MaskSettings.Set("autoHideDecimalSeparator", true);
            this.spinDefaultCommissionRate.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.spinDefaultCommissionRate.Properties.UseMaskAsDisplayFormat = true;
            this.spinDefaultCommissionRate.Size = new System.Drawing.Size(150, 36);
            this.spinDefaultCommissionRate.TabIndex = 13;
            // 
            // chkDisplayProductImages
            // 
            this.chkDisplayProductImages.Location = new System.Drawing.Point(10, 44);
            this.chkDisplayProductImages.Name = "chkDisplayProductImages";
            this.chkDisplayProductImages.Properties.Caption = "Display Product Images On Grid";
            this.chkDisplayProductImages.Size = new System.Drawing.Size(230, 21);
            this.chkDisplayProductImages.TabIndex = 11;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(13, 418);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(119, 17);
            this.labelControl23.TabIndex = 24;
            this.labelControl23.Text = "Default Speed Menu";
            this.labelControl23.Click += new System.EventHandler(this.labelControl23_Click);
            // 
            // lookupSpeedMenus
            // 
            this.lookupSpeedMenus.Location = new System.Drawing.Point(137, 416);
            this.lookupSpeedMenus.Name = "lookupSpeedMenus";
            this.lookupSpeedMenus.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupSpeedMenus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.lookupSpeedMenus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Display Name", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupSpeedMenus.Properties.DataSource = this.bsSpeedMenus;
            this.lookupSpeedMenus.Properties.DisplayMember = "DisplayName";
            this.lookupSpeedMenus.Properties.NullText = "";
            this.lookupSpeedMenus.Properties.ValueMember = "Id";
            this.lookupSpeedMenus.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpEdit1_Properties_ButtonClick);
            this.lookupSpeedMenus.Size = new System.Drawing.Size(150, 36);
            this.lookupSpeedMenus.TabIndex = 23;
            this.lookupSpeedMenus.EditValueChanged += new System.EventHandler(this.lookupSpeedMenus_EditValueChanged);
            // 
            // chkPOSShowBarcodeSearch
            // 
            this.chkPOSShowBarcodeSearch.Location = new System.Drawing.Point(10, 65);
            this.chkPOSShowBarcodeSearch.Name = "chkPOSShowBarcodeSearch";
            this.chkPOSShowBarcodeSearch.Properties.Caption = "POS Show Barcode Search";
            this.chkPOSShowBarcodeSearch.Size = new System.Drawing.Size(230, 21);
            this.chkPOSShowBarcodeSearch.TabIndex = 18;
            // 
            // chkDLRequiredOnAgeRestricted
            // 
            this.chkDLRequiredOnAgeRestricted.Location = new System.Drawing.Point(10, 153);
            this.chkDLRequiredOnAgeRestricted.Name = "chkDLRequiredOnAgeRestricted";
            this.chkDLRequiredOnAgeRestricted.Properties.Caption = "DL Required on age restricted items";
            this.chkDLRequiredOnAgeRestricted.Size = new System.Drawing.Size(258, 21);
            this.chkDLRequiredOnAgeRestricted.TabIndex = 26;
            // 
            // chkPOSShowProductLookup
            // 
            this.chkPOSShowProductLookup.Location = new System.Drawing.Point(10, 86);
            this.chkPOSShowProductLookup.Name = "chkPOSShowProductLookup";
            this.chkPOSShowProductLookup.Properties.Caption = "POS Show Product Lookup";
            this.chkPOSShowProductLookup.Size = new System.Drawing.Size(230, 21);
            this.chkPOSShowProductLookup.TabIndex = 17;
            // 
            // chkDOBReqOnAgeRestricted
            // 
            this.chkDOBReqOnAgeRestricted.Location = new System.Drawing.Point(10, 131);
            this.chkDOBReqOnAgeRestricted.Name = "chkDOBReqOnAgeRestricted";
            this.chkDOBReqOnAgeRestricted.Properties.Caption = "D.O.B Required on age restricted items";
            this.chkDOBReqOnAgeRestricted.Size = new System.Drawing.Size(258, 21);
            this.chkDOBReqOnAgeRestricted.TabIndex = 25;
            // 
            // chkPOSShowProductList
            // 
            this.chkPOSShowProductList.Location = new System.Drawing.Point(10, 108);
            this.chkPOSShowProductList.Name = "chkPOSShowProductList";
            this.chkPOSShowProductList.Properties.Caption = "POS Show Product List";
            this.chkPOSShowProductList.Size = new System.Drawing.Size(230, 21);
            this.chkPOSShowProductList.TabIndex = 16;
            // 
            // groupLoyalty
            // 
            this.groupLoyalty.Controls.Add(this.labelControl95);
            this.groupLoyalty.Controls.Add(this.labelControl94);
            this.groupLoyalty.Controls.Add(this.labelControl93);
            this.groupLoyalty.Controls.Add(this.spinLoyaltyPointsThreshhold);
            this.groupLoyalty.Controls.Add(this.spinLoyaltyPointDollarValue);
            this.groupLoyalty.Controls.Add(this.labelControl79);
            this.groupLoyalty.Controls.Add(this.chkUseIntegratedLoyalty);
            this.groupLoyalty.Location = new System.Drawing.Point(302, 3);
            this.groupLoyalty.Name = "groupLoyalty";
            this.groupLoyalty.Size = new System.Drawing.Size(293, 97);
            this.groupLoyalty.TabIndex = 42;
            this.groupLoyalty.Text = "Contoso Loyalty";
            // 
            // labelControl95
            // 
            this.labelControl95.Location = new System.Drawing.Point(160, 76);
            this.labelControl95.Name = "labelControl95";
            this.labelControl95.Size = new System.Drawing.Size(84, 17);
            this.labelControl95.TabIndex = 55;
            this.labelControl95.Text = "in Store Credit";
            // 
            // labelControl94
            // 
            this.labelControl94.Location = new System.Drawing.Point(239, 51);
            this.labelControl94.Name = "labelControl94";
            this.labelControl94.Size = new System.Drawing.Size(36, 17);
            this.labelControl94.TabIndex = 54;
            this.labelControl94.Text = "points";
            // 
            // labelControl93
            // 
            this.labelControl93.Location = new System.Drawing.Point(8, 51);
            this.labelControl93.Name = "labelControl93";
            this.labelControl93.Size = new System.Drawing.Size(129, 17);
            this.labelControl93.TabIndex = 53;
            this.labelControl93.Text = "When Customer Earns";
            // 
            // spinLoyaltyPointsThreshhold
            // 
            this.spinLoyaltyPointsThreshhold.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinLoyaltyPointsThreshhold.Location = new System.Drawing.Point(143, 48);
            this.spinLoyaltyPointsThreshhold.Name = "spinLoyaltyPointsThreshhold";
        }


    }
}
