namespace HeadOffice2_5.Taxes
{
    partial class ManageTaxRates
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageTaxRates));
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            gcTaxRates = new DevExpress.XtraGrid.GridControl();
            bsTaxRates = new System.Windows.Forms.BindingSource(components);
            gvTaxRates = new DevExpress.XtraGrid.Views.Grid.GridView();
            colState = new DevExpress.XtraGrid.Columns.GridColumn();
            colStateRate = new DevExpress.XtraGrid.Columns.GridColumn();
            colTaxRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            colZipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colEstimatedSpecialRate = new DevExpress.XtraGrid.Columns.GridColumn();
            colEstimatedCityRate = new DevExpress.XtraGrid.Columns.GridColumn();
            colEstimatedCountyRate = new DevExpress.XtraGrid.Columns.GridColumn();
            colEstimatedCombinedRate = new DevExpress.XtraGrid.Columns.GridColumn();
            colRiskLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            colWholesaleTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            colTobaccoTax = new DevExpress.XtraGrid.Columns.GridColumn();
            colFoodTax = new DevExpress.XtraGrid.Columns.GridColumn();
            colVATRate = new DevExpress.XtraGrid.Columns.GridColumn();
            colAltTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            colShowInTaxSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            colTaxSelectionName = new DevExpress.XtraGrid.Columns.GridColumn();
            stackPanel2 = new DevExpress.Utils.Layout.StackPanel();
            btnAddTaxRate = new DevExpress.XtraEditors.SimpleButton();
            btnUpdateTaxRate = new DevExpress.XtraEditors.SimpleButton();
            btnImportTaxRates = new DevExpress.XtraEditors.SimpleButton();
            btnRemoveTaxRate = new DevExpress.XtraEditors.SimpleButton();
            btnManageTaxExemptions = new DevExpress.XtraEditors.SimpleButton();
            colSupplementalTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcTaxRates).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsTaxRates).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvTaxRates).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel2).BeginInit();
            stackPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 48.26F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 11.74F) });
            tablePanel1.Controls.Add(gcTaxRates);
            tablePanel1.Controls.Add(stackPanel2);
            tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel1.Location = new System.Drawing.Point(0, 0);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new System.Drawing.Size(1232, 529);
            tablePanel1.TabIndex = 0;
            // 
            // gcTaxRates
            // 
            tablePanel1.SetColumn(gcTaxRates, 0);
            gcTaxRates.DataSource = bsTaxRates;
            gcTaxRates.Dock = System.Windows.Forms.DockStyle.Fill;
            gcTaxRates.Location = new System.Drawing.Point(3, 3);
            gcTaxRates.MainView = gvTaxRates;
            gcTaxRates.Name = "gcTaxRates";
            tablePanel1.SetRow(gcTaxRates, 0);
            gcTaxRates.Size = new System.Drawing.Size(1044, 523);
            gcTaxRates.TabIndex = 16;
            gcTaxRates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvTaxRates });
            // 
            // bsTaxRates
            // 
            bsTaxRates.DataSource = typeof(EntityServices.ViewModels.TaxRateViewModel);
            // 
            // gvTaxRates
            // 
            gvTaxRates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colState, colStateRate, colTaxRegionName, colZipCode, colEstimatedSpecialRate, colEstimatedCityRate, colEstimatedCountyRate, colEstimatedCombinedRate, colRiskLevel, colWholesaleTaxRate, colTobaccoTax, colFoodTax, colVATRate, colAltTaxRate, colShowInTaxSelection, colTaxSelectionName, colSupplementalTaxRate });
            gvTaxRates.GridControl = gcTaxRates;
            gvTaxRates.Name = "gvTaxRates";
            gvTaxRates.OptionsCustomization.AllowGroup = false;
            gvTaxRates.OptionsFind.AlwaysVisible = true;
            gvTaxRates.OptionsView.ShowGroupPanel = false;
            gvTaxRates.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colZipCode, DevExpress.Data.ColumnSortOrder.Ascending) });
            gvTaxRates.FocusedRowChanged += gvTaxRates_FocusedRowChanged;
            // 
            // colState
            // 
            colState.FieldName = "State";
            colState.MaxWidth = 80;
            colState.Name = "colState";
            colState.OptionsColumn.AllowEdit = false;
            colState.OptionsColumn.ReadOnly = true;
            colState.Visible = true;
            colState.VisibleIndex = 0;
            colState.Width = 57;
            // 
            // colStateRate
            // 
            colStateRate.DisplayFormat.FormatString = "p";
            colStateRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colStateRate.FieldName = "StateRate";
            colStateRate.MaxWidth = 80;
            colStateRate.Name = "colStateRate";
            colStateRate.OptionsColumn.AllowEdit = false;
            colStateRate.OptionsColumn.ReadOnly = true;
            colStateRate.Visible = true;
            colStateRate.VisibleIndex = 3;
            colStateRate.Width = 80;
            // 
            // colTaxRegionName
            // 
            colTaxRegionName.FieldName = "TaxRegionName";
            colTaxRegionName.MaxWidth = 80;
            colTaxRegionName.Name = "colTaxRegionName";
            colTaxRegionName.OptionsColumn.AllowEdit = false;
            colTaxRegionName.OptionsColumn.ReadOnly = true;
            colTaxRegionName.Visible = true;
            colTaxRegionName.VisibleIndex = 2;
            colTaxRegionName.Width = 80;
            // 
            // colZipCode
            // 
            colZipCode.FieldName = "ZipCode";
            colZipCode.MaxWidth = 80;
            colZipCode.Name = "colZipCode";
            colZipCode.OptionsColumn.AllowEdit = false;
            colZipCode.OptionsColumn.ReadOnly = true;
            colZipCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            colZipCode.Visible = true;
            colZipCode.VisibleIndex = 1;
            colZipCode.Width = 80;
            // 
            // colEstimatedSpecialRate
            // 
            colEstimatedSpecialRate.Caption = "Est Special Rate";
            colEstimatedSpecialRate.DisplayFormat.FormatString = "p";
            colEstimatedSpecialRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colEstimatedSpecialRate.FieldName = "EstimatedSpecialRate";
            colEstimatedSpecialRate.MaxWidth = 80;
            colEstimatedSpecialRate.Name = "colEstimatedSpecialRate";
            colEstimatedSpecialRate.OptionsColumn.AllowEdit = false;
            colEstimatedSpecialRate.OptionsColumn.ReadOnly = true;
            colEstimatedSpecialRate.Visible = true;
            colEstimatedSpecialRate.VisibleIndex = 4;
            colEstimatedSpecialRate.Width = 80;
            // 
            // colEstimatedCityRate
            // 
            colEstimatedCityRate.Caption = "Est City Rate";
            colEstimatedCityRate.DisplayFormat.FormatString = "p";
            colEstimatedCityRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colEstimatedCityRate.FieldName = "EstimatedCityRate";
            colEstimatedCityRate.MaxWidth = 80;
            colEstimatedCityRate.Name = "colEstimatedCityRate";
            colEstimatedCityRate.OptionsColumn.AllowEdit = false;
            colEstimatedCityRate.OptionsColumn.ReadOnly = true;
            colEstimatedCityRate.Visible = true;
            colEstimatedCityRate.VisibleIndex = 5;
            colEstimatedCityRate.Width = 80;
            // 
            // colEstimatedCountyRate
            // 
            colEstimatedCountyRate.Caption = "Est County Rate";
            colEstimatedCountyRate.DisplayFormat.FormatString = "p";
            colEstimatedCountyRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colEstimatedCountyRate.FieldName = "EstimatedCountyRate";
            colEstimatedCountyRate.MaxWidth = 80;
            colEstimatedCountyRate.Name = "colEstimatedCountyRate";
            colEstimatedCountyRate.OptionsColumn.AllowEdit = false;
            colEstimatedCountyRate.OptionsColumn.ReadOnly = true;
            colEstimatedCountyRate.Visible = true;
            colEstimatedCountyRate.VisibleIndex = 6;
            colEstimatedCountyRate.Width = 80;
            // 
            // colEstimatedCombinedRate
            // 
            colEstimatedCombinedRate.Caption = "Est Combined Rate";
            colEstimatedCombinedRate.DisplayFormat.FormatString = "p";
            colEstimatedCombinedRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colEstimatedCombinedRate.FieldName = "EstimatedCombinedRate";
            colEstimatedCombinedRate.MaxWidth = 80;
            colEstimatedCombinedRate.Name = "colEstimatedCombinedRate";
            colEstimatedCombinedRate.OptionsColumn.AllowEdit = false;
            colEstimatedCombinedRate.OptionsColumn.ReadOnly = true;
            colEstimatedCombinedRate.Visible = true;
            colEstimatedCombinedRate.VisibleIndex = 7;
            colEstimatedCombinedRate.Width = 80;
            // 
            // colRiskLevel
            // 
            colRiskLevel.FieldName = "RiskLevel";
            colRiskLevel.MaxWidth = 80;
            colRiskLevel.Name = "colRiskLevel";
            colRiskLevel.OptionsColumn.AllowEdit = false;
            colRiskLevel.OptionsColumn.ReadOnly = true;
            colRiskLevel.Width = 40;
            // 
            // colWholesaleTaxRate
            // 
            colWholesaleTaxRate.DisplayFormat.FormatString = "p";
            colWholesaleTaxRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colWholesaleTaxRate.FieldName = "WholesaleTaxRate";
            colWholesaleTaxRate.MaxWidth = 80;
            colWholesaleTaxRate.Name = "colWholesaleTaxRate";
            colWholesaleTaxRate.OptionsColumn.AllowEdit = false;
            colWholesaleTaxRate.Visible = true;
            colWholesaleTaxRate.VisibleIndex = 8;
            colWholesaleTaxRate.Width = 80;
            // 
            // colTobaccoTax
            // 
            colTobaccoTax.Caption = "Tobacco Tax Rate";
            colTobaccoTax.DisplayFormat.FormatString = "p";
            colTobaccoTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTobaccoTax.FieldName = "TobaccoTax";
            colTobaccoTax.MaxWidth = 80;
            colTobaccoTax.Name = "colTobaccoTax";
            colTobaccoTax.OptionsColumn.AllowEdit = false;
            colTobaccoTax.Visible = true;
            colTobaccoTax.VisibleIndex = 9;
            colTobaccoTax.Width = 80;
            // 
            // colFoodTax
            // 
            colFoodTax.Caption = "Food Tax Rate";
            colFoodTax.DisplayFormat.FormatString = "p";
            colFoodTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colFoodTax.FieldName = "FoodTax";
            colFoodTax.MaxWidth = 80;
            colFoodTax.Name = "colFoodTax";
            colFoodTax.OptionsColumn.AllowEdit = false;
            colFoodTax.Visible = true;
            colFoodTax.VisibleIndex = 10;
            colFoodTax.Width = 80;
            // 
            // colVATRate
            // 
            colVATRate.DisplayFormat.FormatString = "p";
            colVATRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colVATRate.FieldName = "VATRate";
            colVATRate.Name = "colVATRate";
            colVATRate.OptionsColumn.AllowEdit = false;
            colVATRate.Visible = true;
            colVATRate.VisibleIndex = 11;
            // 
            // colAltTaxRate
            // 
            colAltTaxRate.DisplayFormat.FormatString = "p";
            colAltTaxRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAltTaxRate.FieldName = "AltTaxRate";
            colAltTaxRate.Name = "colAltTaxRate";
            colAltTaxRate.OptionsColumn.AllowEdit = false;
            colAltTaxRate.Visible = true;
            colAltTaxRate.VisibleIndex = 12;
            // 
            // colShowInTaxSelection
            // 
            colShowInTaxSelection.FieldName = "ShowInTaxSelection";
            colShowInTaxSelection.Name = "colShowInTaxSelection";
            colShowInTaxSelection.OptionsColumn.AllowEdit = false;
            colShowInTaxSelection.Visible = true;
            colShowInTaxSelection.VisibleIndex = 15;
            // 
            // colTaxSelectionName
            // 
            colTaxSelectionName.FieldName = "TaxSelectionName";
            colTaxSelectionName.Name = "colTaxSelectionName";
            colTaxSelectionName.OptionsColumn.AllowEdit = false;
            colTaxSelectionName.Visible = true;
            colTaxSelectionName.VisibleIndex = 13;
            // 
            // stackPanel2
            // 
            stackPanel2.AutoSize = true;
            stackPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tablePanel1.SetColumn(stackPanel2, 4);
            stackPanel2.Controls.Add(btnAddTaxRate);
            stackPanel2.Controls.Add(btnUpdateTaxRate);
            stackPanel2.Controls.Add(btnImportTaxRates);
            stackPanel2.Controls.Add(btnRemoveTaxRate);
            stackPanel2.Controls.Add(btnManageTaxExemptions);
            stackPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            stackPanel2.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            stackPanel2.Location = new System.Drawing.Point(1053, 3);
            stackPanel2.Name = "stackPanel2";
            tablePanel1.SetRow(stackPanel2, 6);
            stackPanel2.Size = new System.Drawing.Size(176, 523);
            stackPanel2.TabIndex = 15;
            // 
            // btnAddTaxRate
            // 
            btnAddTaxRate.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnAddTaxRate.Appearance.Options.UseBackColor = true;
            btnAddTaxRate.Location = new System.Drawing.Point(3, 3);
            btnAddTaxRate.Name = "btnAddTaxRate";
            btnAddTaxRate.Size = new System.Drawing.Size(170, 27);
            btnAddTaxRate.TabIndex = 10;
            btnAddTaxRate.Text = "Add Tax Rate";
            btnAddTaxRate.Click += btnAddTaxRate_Click;
            // 
            // btnUpdateTaxRate
            // 
            btnUpdateTaxRate.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnUpdateTaxRate.Appearance.Options.UseBackColor = true;
            btnUpdateTaxRate.Location = new System.Drawing.Point(3, 36);
            btnUpdateTaxRate.Name = "btnUpdateTaxRate";
            btnUpdateTaxRate.Size = new System.Drawing.Size(170, 27);
            btnUpdateTaxRate.TabIndex = 12;
            btnUpdateTaxRate.Text = "Update Tax Rate";
            btnUpdateTaxRate.Click += btnUpdateTaxRate_Click;
            // 
            // btnImportTaxRates
            // 
            btnImportTaxRates.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnImportTaxRates.Appearance.Options.UseBackColor = true;
            btnImportTaxRates.Location = new System.Drawing.Point(3, 69);
            btnImportTaxRates.Name = "btnImportTaxRates";
            btnImportTaxRates.Size = new System.Drawing.Size(170, 27);
            btnImportTaxRates.TabIndex = 13;
            btnImportTaxRates.Text = "Import Tax Rates";
            btnImportTaxRates.Click += btnImportTaxRates_Click;
            // 
            // btnRemoveTaxRate
            // 
            btnRemoveTaxRate.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            btnRemoveTaxRate.Appearance.Options.UseBackColor = true;
            btnRemoveTaxRate.Location = new System.Drawing.Point(3, 102);
            btnRemoveTaxRate.Name = "btnRemoveTaxRate";
            btnRemoveTaxRate.Size = new System.Drawing.Size(170, 27);
            btnRemoveTaxRate.TabIndex = 11;
            btnRemoveTaxRate.Text = "Remove Tax Rate";
            btnRemoveTaxRate.Click += btnRemoveTaxRate_Click;
            // 
            // btnManageTaxExemptions
            // 
            btnManageTaxExemptions.Location = new System.Drawing.Point(3, 135);
            btnManageTaxExemptions.Name = "btnManageTaxExemptions";
            btnManageTaxExemptions.Size = new System.Drawing.Size(170, 27);
            btnManageTaxExemptions.Text = "Manage Tax Exemptions";
            btnManageTaxExemptions.Click += btnManageTaxExemptions_Click;
            // 
            // colSupplementalTaxRate
            // 
            colSupplementalTaxRate.FieldName = "SupplementalTaxRate";
            colSupplementalTaxRate.Name = "colSupplementalTaxRate";
            colSupplementalTaxRate.Visible = true;
            colSupplementalTaxRate.VisibleIndex = 14;
            // 
            // ManageTaxRates
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1232, 529);
            Controls.Add(tablePanel1);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("ManageTaxRates.IconOptions.Icon");
            Name = "ManageTaxRates";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Manage Tax Rates";
            Load += ManageTaxRates_Load;
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcTaxRates).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsTaxRates).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvTaxRates).EndInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel2).EndInit();
            stackPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel2;
        private DevExpress.XtraEditors.SimpleButton btnAddTaxRate;
        private DevExpress.XtraEditors.SimpleButton btnUpdateTaxRate;
        private DevExpress.XtraEditors.SimpleButton btnRemoveTaxRate;
        private DevExpress.XtraEditors.SimpleButton btnManageTaxExemptions;
        private DevExpress.XtraGrid.GridControl gcTaxRates;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTaxRates;
        private System.Windows.Forms.BindingSource bsTaxRates;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colStateRate;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxRegionName;
        private DevExpress.XtraGrid.Columns.GridColumn colZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn colEstimatedSpecialRate;
        private DevExpress.XtraGrid.Columns.GridColumn colEstimatedCityRate;
        private DevExpress.XtraGrid.Columns.GridColumn colEstimatedCountyRate;
        private DevExpress.XtraGrid.Columns.GridColumn colEstimatedCombinedRate;
        private DevExpress.XtraGrid.Columns.GridColumn colRiskLevel;
        private DevExpress.XtraEditors.SimpleButton btnImportTaxRates;
        private DevExpress.XtraGrid.Columns.GridColumn colWholesaleTaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn colTobaccoTax;
        private DevExpress.XtraGrid.Columns.GridColumn colFoodTax;
        private DevExpress.XtraGrid.Columns.GridColumn colVATRate;
        private DevExpress.XtraGrid.Columns.GridColumn colAltTaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn colShowInTaxSelection;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxSelectionName;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplementalTaxRate;
    }
}
