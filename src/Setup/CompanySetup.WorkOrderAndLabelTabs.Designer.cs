namespace HeadOffice2_5.Setup {
    partial class CompanySetup {
        private void InitializeComponentPart5() {
            //
            // tablePanel4.Columns
            //
            this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 48.68F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Auto, 11.32F)});
            this.tablePanel4.Controls.Add(this.stackPanel3);
            this.tablePanel4.Controls.Add(this.gcSpeedMenus);
            this.tablePanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel4.Location = new System.Drawing.Point(0, 0);
            this.tablePanel4.Name = "tablePanel4";
            this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute,26F)});
            this.tablePanel4.Size = new System.Drawing.Size(1351, 685);
            this.tablePanel4.TabIndex = 0;
            //
            // stackPanel3
            //
            this.stackPanel3.AutoSize = true;
            this.tablePanel4.SetColumn(this.stackPanel3, 1);
            this.stackPanel3.Controls.Add(this.btnAddSpeedMenu);
            this.stackPanel3.Controls.Add(this.btnUpdateSpeedMenu);
            this.stackPanel3.Controls.Add(this.btnDeleteSpeedMenu);
            this.stackPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel3.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel3.Location = new System.Drawing.Point(1334, 3);
            this.stackPanel3.Name = "stackPanel3";
            this.tablePanel4.SetRow(this.stackPanel3, 0);
            this.stackPanel3.Size = new System.Drawing.Size(14, 679);
            this.stackPanel3.TabIndex = 1;
            //
            // btnAddSpeedMenu
            //
            this.btnAddSpeedMenu.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddSpeedMenu.Appearance.Options.UseBackColor = true;
            this.btnAddSpeedMenu.Location = new System.Drawing.Point(3, 3);
            this.btnAddSpeedMenu.Name = "btnAddSpeedMenu";
            this.btnAddSpeedMenu.Size = new System.Drawing.Size(192, 35);
            this.btnAddSpeedMenu.TabIndex = 0;
            this.btnAddSpeedMenu.Text = "Add Speed Menu";
            this.btnAddSpeedMenu.Click += new System.EventHandler(this.btnAddSpeedMenu_Click);
            //
            // btnUpdateSpeedMenu
            //
            this.btnUpdateSpeedMenu.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnUpdateSpeedMenu.Appearance.Options.UseBackColor = true;
            this.btnUpdateSpeedMenu.Location = new System.Drawing.Point(3, 44);
            this.btnUpdateSpeedMenu.Name = "btnUpdateSpeedMenu";
            this.btnUpdateSpeedMenu.Size = new System.Drawing.Size(192, 35);
            this.btnUpdateSpeedMenu.TabIndex = 1;
            this.btnUpdateSpeedMenu.Text = "Update Speed Menu";
            this.btnUpdateSpeedMenu.Click += new System.EventHandler(this.btnUpdateSpeedMenu_Click);
            //
            // btnDeleteSpeedMenu
            //
            this.btnDeleteSpeedMenu.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnDeleteSpeedMenu.Appearance.Options.UseBackColor = true;
            this.btnDeleteSpeedMenu.Location = new System.Drawing.Point(3, 85);
            this.btnDeleteSpeedMenu.Name = "btnDeleteSpeedMenu";
            this.btnDeleteSpeedMenu.Size = new System.Drawing.Size(192, 35);
            this.btnDeleteSpeedMenu.TabIndex = 2;
            this.btnDeleteSpeedMenu.Text = "Delete Speed Menu";
            this.btnDeleteSpeedMenu.Click += new System.EventHandler(this.btnDeleteSpeedMenu_Click);
            //
            // tabPageWorkOrders
            //
            this.tabPageWorkOrders.Controls.Add(this.chkConsolidateWOPrintout);
            this.tabPageWorkOrders.Controls.Add(this.labelControl92);
            this.tabPageWorkOrders.Controls.Add(this.txtUserDefinedDetails);
            this.tabPageWorkOrders.Controls.Add(this.chkShowWOCustDetailTab);
            this.tabPageWorkOrders.Controls.Add(this.chkWoEnableFlash);
            this.tabPageWorkOrders.Controls.Add(this.chkWoLabor);
            this.tabPageWorkOrders.Controls.Add(this.chkWoProductLookupEnable);
            this.tabPageWorkOrders.Controls.Add(this.chkWoFullCatalogSearch);
            this.tabPageWorkOrders.Controls.Add(this.chkWoBarcodeEnabled);
            this.tabPageWorkOrders.Controls.Add(this.labelControl83);
            this.tabPageWorkOrders.Controls.Add(this.lblScheduling);
            this.tabPageWorkOrders.Controls.Add(this.dateScheduleWorkingHoursEnd);
            this.tabPageWorkOrders.Controls.Add(this.dateScheduleWorkingHoursStart);
            this.tabPageWorkOrders.Controls.Add(this.labelControl26);
            this.tabPageWorkOrders.Controls.Add(this.lblWorkingEnd);
            this.tabPageWorkOrders.Controls.Add(this.memoDisclaimer);
            this.tabPageWorkOrders.Controls.Add(this.lblWOWorkingStart);
            this.tabPageWorkOrders.Controls.Add(this.labelControl25);
            this.tabPageWorkOrders.Controls.Add(this.labelControl24);
            this.tabPageWorkOrders.Controls.Add(this.spinHourlyLaborRate);
            this.tabPageWorkOrders.Name = "tabPageWorkOrders";
            this.tabPageWorkOrders.Size = new System.Drawing.Size(1351, 685);
            this.tabPageWorkOrders.Text = "Work Orders";
            this.tabPageWorkOrders.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPageWorkOrders_Paint);
            //
            // chkConsolidateWOPrintout
            //
            this.chkConsolidateWOPrintout.Location = new System.Drawing.Point(7, 167);
            this.chkConsolidateWOPrintout.Name = "chkConsolidateWOPrintout";
            this.chkConsolidateWOPrintout.Properties.Caption = "Consolidate Work Order Printout";
            this.chkConsolidateWOPrintout.Size = new System.Drawing.Size(213, 21);
            this.chkConsolidateWOPrintout.TabIndex = 44;
            //
            // labelControl92
            //
            this.labelControl92.Location = new System.Drawing.Point(267, 146);
            this.labelControl92.Name = "labelControl92";
            this.labelControl92.Size = new System.Drawing.Size(273, 17);
            this.labelControl92.TabIndex = 43;
            this.labelControl92.Text = "User Defined Text (Show on Full-Page printout)";
            //
            // txtUserDefinedDetails
            //
            this.txtUserDefinedDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserDefinedDetails.Location = new System.Drawing.Point(267, 166);
            this.txtUserDefinedDetails.Name = "txtUserDefinedDetails";
            this.txtUserDefinedDetails.Size = new System.Drawing.Size(899, 486);
            this.txtUserDefinedDetails.TabIndex = 42;
            //
            // chkShowWOCustDetailTab
            //
            this.chkShowWOCustDetailTab.Location = new System.Drawing.Point(7, 141);
            this.chkShowWOCustDetailTab.Name = "chkShowWOCustDetailTab";
            this.chkShowWOCustDetailTab.Properties.Caption = "Show Wo Customer Detail Tab";
            this.chkShowWOCustDetailTab.Size = new System.Drawing.Size(213, 21);
            this.chkShowWOCustDetailTab.TabIndex = 41;
            //
            // chkWoEnableFlash
            //
            this.chkWoEnableFlash.Location = new System.Drawing.Point(7, 119);
            this.chkWoEnableFlash.Name = "chkWoEnableFlash";
            this.chkWoEnableFlash.Properties.Caption = "Enable Flash Items";
            this.chkWoEnableFlash.Size = new System.Drawing.Size(184, 21);
            this.chkWoEnableFlash.TabIndex = 40;
            //
            // chkWoLabor
            //
            this.chkWoLabor.Location = new System.Drawing.Point(7, 95);
            this.chkWoLabor.Name = "chkWoLabor";
            this.chkWoLabor.Properties.Caption = "Enable Labor on WO";
            this.chkWoLabor.Size = new System.Drawing.Size(184, 21);
            this.chkWoLabor.TabIndex = 39;
            //
            // chkWoProductLookupEnable
            //
            this.chkWoProductLookupEnable.Location = new System.Drawing.Point(7, 71);
            this.chkWoProductLookupEnable.Name = "chkWoProductLookupEnable";
            this.chkWoProductLookupEnable.Properties.Caption = "Enable Product Lookup";
            this.chkWoProductLookupEnable.Size = new System.Drawing.Size(184, 21);
            this.chkWoProductLookupEnable.TabIndex = 38;
            //
            // chkWoFullCatalogSearch
            //
            this.chkWoFullCatalogSearch.Location = new System.Drawing.Point(7, 47);
            this.chkWoFullCatalogSearch.Name = "chkWoFullCatalogSearch";
            this.chkWoFullCatalogSearch.Properties.Caption = "Enable Full Catalog Search";
            this.chkWoFullCatalogSearch.Size = new System.Drawing.Size(184, 21);
            this.chkWoFullCatalogSearch.TabIndex = 37;
            //
            // chkWoBarcodeEnabled
            //
            this.chkWoBarcodeEnabled.Location = new System.Drawing.Point(7, 24);
            this.chkWoBarcodeEnabled.Name = "chkWoBarcodeEnabled";
            this.chkWoBarcodeEnabled.Properties.Caption = "Enable Barcode Search";
            this.chkWoBarcodeEnabled.Size = new System.Drawing.Size(184, 21);
            this.chkWoBarcodeEnabled.TabIndex = 36;
            //
            // labelControl83
            //
            this.labelControl83.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Underline);
            this.labelControl83.Appearance.Options.UseFont = true;
            this.labelControl83.Location = new System.Drawing.Point(7, 3);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Size = new System.Drawing.Size(46, 17);
            this.labelControl83.TabIndex = 35;
            this.labelControl83.Text = "Options";
            //
            // lblScheduling
            //
            this.lblScheduling.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Underline);
            this.lblScheduling.Appearance.Options.UseFont = true;
            this.lblScheduling.Location = new System.Drawing.Point(7, 235);
            this.lblScheduling.Name = "lblScheduling";
            this.lblScheduling.Size = new System.Drawing.Size(63, 17);
            this.lblScheduling.TabIndex = 34;
            this.lblScheduling.Text = "Scheduling";
            //
            // dateScheduleWorkingHoursEnd
            //
            this.dateScheduleWorkingHoursEnd.EditValue = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.dateScheduleWorkingHoursEnd.Location = new System.Drawing.Point(138, 292);
            this.dateScheduleWorkingHoursEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateScheduleWorkingHoursEnd.Name = "dateScheduleWorkingHoursEnd";
            this.dateScheduleWorkingHoursEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateScheduleWorkingHoursEnd.Properties.MaxValue = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.dateScheduleWorkingHoursEnd.Size = new System.Drawing.Size(82, 36);
            this.dateScheduleWorkingHoursEnd.TabIndex = 5;
            this.dateScheduleWorkingHoursEnd.EditValueChanged += new System.EventHandler(this.dateScheduleWorkingHoursEnd_EditValueChanged);
            //
            // dateScheduleWorkingHoursStart
            //
            this.dateScheduleWorkingHoursStart.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dateScheduleWorkingHoursStart.Location = new System.Drawing.Point(138, 258);
            this.dateScheduleWorkingHoursStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateScheduleWorkingHoursStart.Name = "dateScheduleWorkingHoursStart";
            this.dateScheduleWorkingHoursStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateScheduleWorkingHoursStart.Properties.MaxValue = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.dateScheduleWorkingHoursStart.Size = new System.Drawing.Size(82, 36);
            this.dateScheduleWorkingHoursStart.TabIndex = 4;
            this.dateScheduleWorkingHoursStart.EditValueChanged += new System.EventHandler(this.dateScheduleWorkingHoursStart_EditValueChanged);
            //
            // labelControl26
            //
            this.labelControl26.Location = new System.Drawing.Point(344, 3);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(88, 17);
            this.labelControl26.TabIndex = 33;
            this.labelControl26.Text = "(500 Char max)";
            //
            // lblWorkingEnd
            //
            this.lblWorkingEnd.Location = new System.Drawing.Point(7, 292);
            this.lblWorkingEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblWorkingEnd.Name = "lblWorkingEnd";
            this.lblWorkingEnd.Size = new System.Drawing.Size(114, 17);
            this.lblWorkingEnd.TabIndex = 1;
            this.lblWorkingEnd.Text = "Working Hours End";
            //
            // memoDisclaimer
            //
            this.memoDisclaimer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.memoDisclaimer.Location = new System.Drawing.Point(267, 26);
            this.memoDisclaimer.Name = "memoDisclaimer";
            this.memoDisclaimer.Size = new System.Drawing.Size(899, 114);
            this.memoDisclaimer.TabIndex = 32;
            this.memoDisclaimer.EditValueChanged += new System.EventHandler(this.memoDisclaimer_EditValueChanged);
            this.memoDisclaimer.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.memoDisclaimer_EditValueChanging);
            //
            // lblWOWorkingStart
            //
            this.lblWOWorkingStart.Location = new System.Drawing.Point(7, 259);
            this.lblWOWorkingStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblWOWorkingStart.Name = "lblWOWorkingStart";
            this.lblWOWorkingStart.Size = new System.Drawing.Size(119, 17);
            this.lblWOWorkingStart.TabIndex = 0;
            this.lblWOWorkingStart.Text = "Working Hours Start";
            //
            // labelControl25
            //
            this.labelControl25.Location = new System.Drawing.Point(267, 3);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(60, 17);
            this.labelControl25.TabIndex = 31;
            this.labelControl25.Text = "Disclaimer";
            //
            // labelControl24
            //
            this.labelControl24.Location = new System.Drawing.Point(7, 204);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(106, 17);
            this.labelControl24.TabIndex = 29;
            this.labelControl24.Text = "Hourly Labor Rate";
            //
            // spinHourlyLaborRate
            //
            this.spinHourlyLaborRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinHourlyLaborRate.Location = new System.Drawing.Point(138, 201);
            this.spinHourlyLaborRate.Name = "spinHourlyLaborRate";
            this.spinHourlyLaborRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinHourlyLaborRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinHourlyLaborRate.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinHourlyLaborRate.Size = new System.Drawing.Size(82, 36);
            this.spinHourlyLaborRate.TabIndex = 30;
            //
            // xtraLabelsPage
            //
            this.xtraLabelsPage.Controls.Add(this.xtraTabControl1);
            this.xtraLabelsPage.Name = "xtraLabelsPage";
            this.xtraLabelsPage.Size = new System.Drawing.Size(1351, 685);
            this.xtraLabelsPage.Text = "System Labels";
            //
            // xtraTabControl1
            //
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabpageReceiptLabels;
            this.xtraTabControl1.Size = new System.Drawing.Size(1351, 685);
            this.xtraTabControl1.TabIndex = 40;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabpageReceiptLabels,
            this.tabpageCustomerLabels,
            this.tabpageProductLabels,
            this.tabpageWorkOrderLabels});
            //
            // tabpageReceiptLabels
            //
            this.tabpageReceiptLabels.Controls.Add(this.groupControl4);
            this.tabpageReceiptLabels.Controls.Add(this.groupControl6);
            this.tabpageReceiptLabels.Controls.Add(this.groupControl9);
            this.tabpageReceiptLabels.Name = "tabpageReceiptLabels";
            this.tabpageReceiptLabels.Size = new System.Drawing.Size(1218, 683);
            this.tabpageReceiptLabels.Text = "Receipt Labels";
            //
            // groupControl4
            //
            this.groupControl4.Controls.Add(this.labelControl13);
            this.groupControl4.Controls.Add(this.labelControl14);
            this.groupControl4.Controls.Add(this.labelControl15);
            this.groupControl4.Controls.Add(this.labelControl16);
            this.groupControl4.Controls.Add(this.labelControl17);
            this.groupControl4.Controls.Add(this.txtTransactionNotes1);
            this.groupControl4.Controls.Add(this.txtTransactionNotes2);
            this.groupControl4.Controls.Add(this.txtTransactionNotes3);
            this.groupControl4.Controls.Add(this.txtTransactionNotes4);
            this.groupControl4.Controls.Add(this.txtTransactionNotesLong);
            this.groupControl4.Location = new System.Drawing.Point(3, 3);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(201, 187);
            this.groupControl4.TabIndex = 32;
            this.groupControl4.Text = "Transaction Label Overrides";
            //
            // labelControl13
            //
            this.labelControl13.Location = new System.Drawing.Point(8, 34);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(46, 17);
            this.labelControl13.TabIndex = 1;
            this.labelControl13.Text = "Notes 1";
            //
            // labelControl14
            //
            this.labelControl14.Location = new System.Drawing.Point(8, 63);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(46, 17);
            this.labelControl14.TabIndex = 2;
            this.labelControl14.Text = "Notes 2";
            //
            // labelControl15
            //
            this.labelControl15.Location = new System.Drawing.Point(8, 92);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(46, 17);
            this.labelControl15.TabIndex = 3;
            this.labelControl15.Text = "Notes 3";
            //
            // labelControl16
            //
            this.labelControl16.Location = new System.Drawing.Point(8, 122);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(46, 17);
            this.labelControl16.TabIndex = 4;
            this.labelControl16.Text = "Notes 4";
            //
            // labelControl17
            //
            this.labelControl17.Location = new System.Drawing.Point(8, 152);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(68, 17);
            this.labelControl17.TabIndex = 5;
            this.labelControl17.Text = "Notes Long";
            //
            // txtTransactionNotes1
            //
            this.txtTransactionNotes1.Location = new System.Drawing.Point(87, 35);
            this.txtTransactionNotes1.Name = "txtTransactionNotes1";
            this.txtTransactionNotes1.Size = new System.Drawing.Size(104, 36);
            this.txtTransactionNotes1.TabIndex = 6;
            //
            // txtTransactionNotes2
            //
            this.txtTransactionNotes2.Location = new System.Drawing.Point(87, 64);
            this.txtTransactionNotes2.Name = "txtTransactionNotes2";
            this.txtTransactionNotes2.Size = new System.Drawing.Size(104, 36);
            this.txtTransactionNotes2.TabIndex = 7;
            //
            // txtTransactionNotes3
            //
            this.txtTransactionNotes3.Location = new System.Drawing.Point(87, 93);
            this.txtTransactionNotes3.Name = "txtTransactionNotes3";
            this.txtTransactionNotes3.Size = new System.Drawing.Size(104, 36);
            this.txtTransactionNotes3.TabIndex = 8;
            //
            // txtTransactionNotes4
            //
            this.txtTransactionNotes4.Location = new System.Drawing.Point(87, 122);
            this.txtTransactionNotes4.Name = "txtTransactionNotes4";
            this.txtTransactionNotes4.Size = new System.Drawing.Size(104, 36);
            this.txtTransactionNotes4.TabIndex = 9;
            //
            // txtTransactionNotesLong
            //
            this.txtTransactionNotesLong.Location = new System.Drawing.Point(87, 150);
            this.txtTransactionNotesLong.Name = "txtTransactionNotesLong";
            this.txtTransactionNotesLong.Size = new System.Drawing.Size(104, 36);
            this.txtTransactionNotesLong.TabIndex = 10;
            //
            // groupControl6
            //
            this.groupControl6.Controls.Add(this.gcTransactionTypes);
            this.groupControl6.Location = new System.Drawing.Point(210, 3);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(449, 187);
            this.groupControl6.TabIndex = 34;
            this.groupControl6.Text = "Transaction Type Receipt Titles";
            //
            // gcTransactionTypes
            //
            this.gcTransactionTypes.DataSource = this.bsTransactionTypes;
            this.gcTransactionTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransactionTypes.Location = new System.Drawing.Point(2, 24);
            this.gcTransactionTypes.MainView = this.gvTransactionTypes;
            this.gcTransactionTypes.Name = "gcTransactionTypes";
            this.gcTransactionTypes.ShowOnlyPredefinedDetails = true;
            this.gcTransactionTypes.Size = new System.Drawing.Size(445, 161);
            this.gcTransactionTypes.TabIndex = 2;
            this.gcTransactionTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransactionTypes});
            //
            // bsTransactionTypes
            //
            this.bsTransactionTypes.DataSource = typeof(EntityServices.ViewModels.TransactionTypeViewModel);
            //
            // gvTransactionTypes
            //
            this.gvTransactionTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplay,
            this.colReceiptTitleText});
            this.gvTransactionTypes.GridControl = this.gcTransactionTypes;
            this.gvTransactionTypes.Name = "gvTransactionTypes";
            this.gvTransactionTypes.OptionsView.ShowDetailButtons = false;
            this.gvTransactionTypes.OptionsView.ShowGroupPanel = false;
            //
            // colDisplay
            //
            this.colDisplay.Caption = "Transaction Type";
            this.colDisplay.FieldName = "Display";
            this.colDisplay.Name = "colDisplay";
            this.colDisplay.OptionsColumn.AllowEdit = false;
            this.colDisplay.Visible = true;
            this.colDisplay.VisibleIndex = 0;
            //
            // colReceiptTitleText
            //
            this.colReceiptTitleText.FieldName = "ReceiptTitleText";
            this.colReceiptTitleText.Name = "colReceiptTitleText";
            this.colReceiptTitleText.Visible = true;
            this.colReceiptTitleText.VisibleIndex = 1;
            //
            // groupControl9
            //
            this.groupControl9.Controls.Add(this.gcTransactionTypeTrailer);
            this.groupControl9.Location = new System.Drawing.Point(3, 196);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(516, 284);
            this.groupControl9.TabIndex = 35;
            this.groupControl9.Text = "Transaction Type Receipt Trailer";
            //
            // gcTransactionTypeTrailer
            //
            this.gcTransactionTypeTrailer.DataSource = this.bsDocTrailerTemplates;
            this.gcTransactionTypeTrailer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransactionTypeTrailer.Location = new System.Drawing.Point(2, 24);
            this.gcTransactionTypeTrailer.MainView = this.gvTransactionTypeTrailer;
            this.gcTransactionTypeTrailer.Name = "gcTransactionTypeTrailer";
            this.gcTransactionTypeTrailer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoExEdit1});
            this.gcTransactionTypeTrailer.ShowOnlyPredefinedDetails = true;
            this.gcTransactionTypeTrailer.Size = new System.Drawing.Size(512, 258);
            this.gcTransactionTypeTrailer.TabIndex = 2;
            this.gcTransactionTypeTrailer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransactionTypeTrailer});
            //
            // bsDocTrailerTemplates
            //
            this.bsDocTrailerTemplates.DataSource = typeof(EntityServices.ViewModels.DocTrailerTemplateViewModel);
            //
            // gvTransactionTypeTrailer
            //
            this.gvTransactionTypeTrailer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocType,
            this.colDocTrailer});
            this.gvTransactionTypeTrailer.GridControl = this.gcTransactionTypeTrailer;
            this.gvTransactionTypeTrailer.Name = "gvTransactionTypeTrailer";
            this.gvTransactionTypeTrailer.OptionsCustomization.AllowRowSizing = true;
            this.gvTransactionTypeTrailer.OptionsView.ShowDetailButtons = false;
            this.gvTransactionTypeTrailer.OptionsView.ShowGroupPanel = false;
            //
            // colDocType
            //
            this.colDocType.FieldName = "DocType";
            this.colDocType.Name = "colDocType";
            this.colDocType.OptionsColumn.AllowEdit = false;
            this.colDocType.OptionsColumn.ReadOnly = true;
            this.colDocType.Visible = true;
            this.colDocType.VisibleIndex = 0;
            this.colDocType.Width = 121;
            //
            // colDocTrailer
            //
            this.colDocTrailer.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colDocTrailer.FieldName = "DocTrailer";
            this.colDocTrailer.Name = "colDocTrailer";
            this.colDocTrailer.Visible = true;
            this.colDocTrailer.VisibleIndex = 1;
            this.colDocTrailer.Width = 226;
            //
            // repositoryItemMemoExEdit1
            //
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            //
            // repositoryItemMemoEdit1
            //
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            //
            // tabpageCustomerLabels
            //
            this.tabpageCustomerLabels.Controls.Add(this.groupControl18);
            this.tabpageCustomerLabels.Controls.Add(this.groupControl15);
            this.tabpageCustomerLabels.Controls.Add(this.groupControl16);
            this.tabpageCustomerLabels.Name = "tabpageCustomerLabels";
            this.tabpageCustomerLabels.Size = new System.Drawing.Size(1218, 683);
            this.tabpageCustomerLabels.Text = "Customer Labels";
            //
            // groupControl18
            //
            this.groupControl18.Controls.Add(this.labelControl70);
            this.groupControl18.Controls.Add(this.txtCustUDF8);
            this.groupControl18.Controls.Add(this.labelControl71);
            this.groupControl18.Controls.Add(this.txtCustUDF7);
            this.groupControl18.Controls.Add(this.labelControl64);
            this.groupControl18.Controls.Add(this.txtCustUDF6);
            this.groupControl18.Controls.Add(this.labelControl65);
            this.groupControl18.Controls.Add(this.labelControl66);
            this.groupControl18.Controls.Add(this.labelControl67);
            this.groupControl18.Controls.Add(this.labelControl68);
            this.groupControl18.Controls.Add(this.labelControl69);
            this.groupControl18.Controls.Add(this.txtCustUDF1);
            this.groupControl18.Controls.Add(this.txtCustUDF2);
            this.groupControl18.Controls.Add(this.txtCustUDF3);
            this.groupControl18.Controls.Add(this.txtCustUDF4);
            this.groupControl18.Controls.Add(this.txtCustUDF5);
            this.groupControl18.Location = new System.Drawing.Point(3, 3);
            this.groupControl18.Name = "groupControl18";
            this.groupControl18.Size = new System.Drawing.Size(449, 177);
            this.groupControl18.TabIndex = 35;
            this.groupControl18.Text = "Customer UDF Labels";
            //
            // labelControl70
            //
            this.labelControl70.Location = new System.Drawing.Point(216, 129);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(31, 17);
            this.labelControl70.TabIndex = 15;
            this.labelControl70.Text = "UDF8";
            //
            // txtCustUDF8
            //
            this.txtCustUDF8.Location = new System.Drawing.Point(254, 127);
            this.txtCustUDF8.Name = "txtCustUDF8";
            this.txtCustUDF8.Size = new System.Drawing.Size(146, 36);
            this.txtCustUDF8.TabIndex = 16;
            //
            // labelControl71
            //
            this.labelControl71.Location = new System.Drawing.Point(216, 101);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Size = new System.Drawing.Size(31, 17);
            this.labelControl71.TabIndex = 13;
            this.labelControl71.Text = "UDF7";
            //
            // txtCustUDF7
            //
            this.txtCustUDF7.Location = new System.Drawing.Point(254, 97);
            this.txtCustUDF7.Name = "txtCustUDF7";
            this.txtCustUDF7.Size = new System.Drawing.Size(146, 36);
            this.txtCustUDF7.TabIndex = 14;
            //
            // labelControl64
            //
            this.labelControl64.Location = new System.Drawing.Point(217, 72);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(31, 17);
            this.labelControl64.TabIndex = 11;
            this.labelControl64.Text = "UDF6";
            //
            // txtCustUDF6
            //
            this.txtCustUDF6.Location = new System.Drawing.Point(255, 68);
            this.txtCustUDF6.Name = "txtCustUDF6";
            this.txtCustUDF6.Size = new System.Drawing.Size(146, 36);
            this.txtCustUDF6.TabIndex = 12;
            //
            // labelControl65
            //
            this.labelControl65.Location = new System.Drawing.Point(8, 44);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(31, 17);
            this.labelControl65.TabIndex = 1;
            this.labelControl65.Text = "UDF1";
            //
            // labelControl66
            //
            this.labelControl66.Location = new System.Drawing.Point(8, 71);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(31, 17);
            this.labelControl66.TabIndex = 2;
            this.labelControl66.Text = "UDF2";
            //
            // labelControl67
            //
            this.labelControl67.Location = new System.Drawing.Point(8, 99);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(31, 17);
            this.labelControl67.TabIndex = 3;
            this.labelControl67.Text = "UDF3";
            //
            // labelControl68
            //
            this.labelControl68.Location = new System.Drawing.Point(8, 129);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(31, 17);
            this.labelControl68.TabIndex = 4;
            this.labelControl68.Text = "UDF4";
            //
            // labelControl69
            //
            this.labelControl69.Location = new System.Drawing.Point(217, 44);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(31, 17);
            this.labelControl69.TabIndex = 5;
            this.labelControl69.Text = "UDF5";
            //
            // txtCustUDF1
            //
            this.txtCustUDF1.Location = new System.Drawing.Point(45, 41);
            this.txtCustUDF1.Name = "txtCustUDF1";
            this.txtCustUDF1.Size = new System.Drawing.Size(146, 36);
            this.txtCustUDF1.TabIndex = 6;
            //
            // txtCustUDF2
            //
            this.txtCustUDF2.Location = new System.Drawing.Point(45, 68);
            this.txtCustUDF2.Name = "txtCustUDF2";
            this.txtCustUDF2.Size = new System.Drawing.Size(146, 36);
            this.txtCustUDF2.TabIndex = 7;
            //
            // txtCustUDF3
            //
            this.txtCustUDF3.Location = new System.Drawing.Point(45, 97);
            this.txtCustUDF3.Name = "txtCustUDF3";
            this.txtCustUDF3.Size = new System.Drawing.Size(146, 36);
            this.txtCustUDF3.TabIndex = 8;
            //
            // txtCustUDF4
            //
            this.txtCustUDF4.Location = new System.Drawing.Point(45, 127);
            this.txtCustUDF4.Name = "txtCustUDF4";
            this.txtCustUDF4.Size = new System.Drawing.Size(146, 36);
            this.txtCustUDF4.TabIndex = 9;
            //
            // txtCustUDF5
            //
            this.txtCustUDF5.Location = new System.Drawing.Point(254, 41);
            this.txtCustUDF5.Name = "txtCustUDF5";
            this.txtCustUDF5.Size = new System.Drawing.Size(146, 36);
            this.txtCustUDF5.TabIndex = 10;
            //
            // groupControl15
            //
            this.groupControl15.Controls.Add(this.tablePanel6);
            this.groupControl15.Location = new System.Drawing.Point(3, 186);
            this.groupControl15.Name = "groupControl15";
            this.groupControl15.Size = new System.Drawing.Size(449, 177);
            this.groupControl15.TabIndex = 37;
            this.groupControl15.Text = "Sales Customer Control";
            //
            // tablePanel6.Columns
            //
            this.tablePanel6.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Auto, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 42.41F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Auto, 10.53F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 58.22F)});
            this.tablePanel6.Controls.Add(this.txtLabelLine5);
            this.tablePanel6.Controls.Add(this.txtLabelLine4);
            this.tablePanel6.Controls.Add(this.txtLabelLine3);
            this.tablePanel6.Controls.Add(this.txtLabelLine2);
            this.tablePanel6.Controls.Add(this.txtLabelLine1);
            this.tablePanel6.Controls.Add(this.labelControl42);
            this.tablePanel6.Controls.Add(this.labelControl43);
            this.tablePanel6.Controls.Add(this.labelControl44);
            this.tablePanel6.Controls.Add(this.labelControl45);
            this.tablePanel6.Controls.Add(this.labelControl46);
            this.tablePanel6.Controls.Add(this.lookUpLineFiveValue);
            this.tablePanel6.Controls.Add(this.lookUpLineFourValue);
            this.tablePanel6.Controls.Add(this.lookUpLineThreeValue);
            this.tablePanel6.Controls.Add(this.lookUpLineTwoValue);
            this.tablePanel6.Controls.Add(this.lookUpLineOneValue);
            this.tablePanel6.Controls.Add(this.labelControl47);
            this.tablePanel6.Controls.Add(this.labelControl48);
            this.tablePanel6.Controls.Add(this.labelControl49);
            this.tablePanel6.Controls.Add(this.labelControl50);
            this.tablePanel6.Controls.Add(this.labelControl51);
            this.tablePanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel6.Location = new System.Drawing.Point(2, 24);
            this.tablePanel6.Name = "tablePanel6";
            this.tablePanel6.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Auto, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Auto, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Auto, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Auto, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Auto, 26F)});
            this.tablePanel6.Size = new System.Drawing.Size(445, 151);
            this.tablePanel6.TabIndex = 1;
            //
            // txtLabelLine5 (inside tablePanel6)
            //
            this.tablePanel6.SetColumn(this.txtLabelLine5, 1);
            this.txtLabelLine5.Location = new System.Drawing.Point(23, 97);
            this.txtLabelLine5.Name = "txtLabelLine5";
            this.tablePanel6.SetRow(this.txtLabelLine5, 4);
            this.txtLabelLine5.Size = new System.Drawing.Size(165, 36);
            this.txtLabelLine5.TabIndex = 22;
            //
            // txtLabelLine4
            //
            this.tablePanel6.SetColumn(this.txtLabelLine4, 1);
            this.txtLabelLine4.Location = new System.Drawing.Point(23, 63);
            this.txtLabelLine4.Name = "txtLabelLine4";
            this.tablePanel6.SetRow(this.txtLabelLine4, 3);
            this.txtLabelLine4.Size = new System.Drawing.Size(165, 36);
            this.txtLabelLine4.TabIndex = 21;
            //
            // txtLabelLine3
            //
            this.tablePanel6.SetColumn(this.txtLabelLine3, 1);
            this.txtLabelLine3.Location = new System.Drawing.Point(23, 43);
            this.txtLabelLine3.Name = "txtLabelLine3";
            this.tablePanel6.SetRow(this.txtLabelLine3, 2);
            this.txtLabelLine3.Size = new System.Drawing.Size(165, 36);
            this.txtLabelLine3.TabIndex = 20;
            //
            // txtLabelLine2
            //
            this.tablePanel6.SetColumn(this.txtLabelLine2, 1);
            this.txtLabelLine2.Location = new System.Drawing.Point(23, 23);
            this.txtLabelLine2.Name = "txtLabelLine2";
            this.tablePanel6.SetRow(this.txtLabelLine2, 1);
            this.txtLabelLine2.Size = new System.Drawing.Size(165, 36);
            this.txtLabelLine2.TabIndex = 19;
            //
            // txtLabelLine1
            //
            this.tablePanel6.SetColumn(this.txtLabelLine1, 1);
            this.txtLabelLine1.Location = new System.Drawing.Point(23, 3);
            this.txtLabelLine1.Name = "txtLabelLine1";
            this.tablePanel6.SetRow(this.txtLabelLine1, 0);
            this.txtLabelLine1.Size = new System.Drawing.Size(165, 36);
            this.txtLabelLine1.TabIndex = 18;
            //
            // labelControl42
            //
            this.tablePanel6.SetColumn(this.labelControl42, 0);
            this.labelControl42.Location = new System.Drawing.Point(3, 97);
            this.labelControl42.Name = "labelControl42";
            this.tablePanel6.SetRow(this.labelControl42, 4);
            this.labelControl42.Size = new System.Drawing.Size(14, 17);
            this.labelControl42.TabIndex = 17;
            this.labelControl42.Text = "Line 5 Label";
            //
            // labelControl43
            //
            this.tablePanel6.SetColumn(this.labelControl43, 0);
            this.labelControl43.Location = new System.Drawing.Point(3, 63);
            this.labelControl43.Name = "labelControl43";
            this.tablePanel6.SetRow(this.labelControl43, 3);
            this.labelControl43.Size = new System.Drawing.Size(14, 14);
            this.labelControl43.TabIndex = 16;
            this.labelControl43.Text = "Line 4 Label";
            //
            // labelControl44
            //
            this.tablePanel6.SetColumn(this.labelControl44, 0);
            this.labelControl44.Location = new System.Drawing.Point(3, 43);
            this.labelControl44.Name = "labelControl44";
            this.tablePanel6.SetRow(this.labelControl44, 2);
            this.labelControl44.Size = new System.Drawing.Size(14, 14);
            this.labelControl44.TabIndex = 15;
            this.labelControl44.Text = "Line 3 Label";
            //
            // labelControl45
            //
            this.tablePanel6.SetColumn(this.labelControl45, 0);
            this.labelControl45.Location = new System.Drawing.Point(3, 23);
            this.labelControl45.Name = "labelControl45";
            this.tablePanel6.SetRow(this.labelControl45, 1);
            this.labelControl45.Size = new System.Drawing.Size(14, 14);
            this.labelControl45.TabIndex = 14;
            this.labelControl45.Text = "Line 2 Label";
            //
            // labelControl46
            //
            this.tablePanel6.SetColumn(this.labelControl46, 0);
            this.labelControl46.Location = new System.Drawing.Point(3, 3);
            this.labelControl46.Name = "labelControl46";
            this.tablePanel6.SetRow(this.labelControl46, 0);
            this.labelControl46.Size = new System.Drawing.Size(14, 14);
            this.labelControl46.TabIndex = 13;
            this.labelControl46.Text = "Line 1 Label";
            //
            // lookUpLineFiveValue
            //
            this.tablePanel6.SetColumn(this.lookUpLineFiveValue, 3);
            this.lookUpLineFiveValue.Location = new System.Drawing.Point(214, 97);
            this.lookUpLineFiveValue.Name = "lookUpLineFiveValue";
            this.lookUpLineFiveValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookUpLineFiveValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpLineFiveValue.Properties.DataSource = this.bsAvailableCustFields;
            this.lookUpLineFiveValue.Properties.DisplayMember = "Display";
            this.lookUpLineFiveValue.Properties.NullText = "[Select Field To Show]";
            this.lookUpLineFiveValue.Properties.ValueMember = "Id";
            this.lookUpLineFiveValue.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpValue_Properties_ButtonClick);
            this.tablePanel6.SetRow(this.lookUpLineFiveValue, 4);
            this.lookUpLineFiveValue.Size = new System.Drawing.Size(228, 36);
            this.lookUpLineFiveValue.TabIndex = 9;
            //
            // bsAvailableCustFields
            //
            this.bsAvailableCustFields.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            //
            // lookUpLineFourValue
            //
            this.tablePanel6.SetColumn(this.lookUpLineFourValue, 3);
            this.lookUpLineFourValue.Location = new System.Drawing.Point(214, 63);
            this.lookUpLineFourValue.Name = "lookUpLineFourValue";
            this.lookUpLineFourValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookUpLineFourValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpLineFourValue.Properties.DataSource = this.bsAvailableCustFields;
            this.lookUpLineFourValue.Properties.DisplayMember = "Display";
            this.lookUpLineFourValue.Properties.NullText = "[Select Field To Show]";
            this.lookUpLineFourValue.Properties.ValueMember = "Id";
            this.lookUpLineFourValue.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpValue_Properties_ButtonClick);
            this.tablePanel6.SetRow(this.lookUpLineFourValue, 3);
            this.lookUpLineFourValue.Size = new System.Drawing.Size(228, 36);
            this.lookUpLineFourValue.TabIndex = 8;
            //
            // lookUpLineThreeValue
            //
            this.tablePanel6.SetColumn(this.lookUpLineThreeValue, 3);
            this.lookUpLineThreeValue.Location = new System.Drawing.Point(214, 43);
            this.lookUpLineThreeValue.Name = "lookUpLineThreeValue";
            this.lookUpLineThreeValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookUpLineThreeValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpLineThreeValue.Properties.DataSource = this.bsAvailableCustFields;
            this.lookUpLineThreeValue.Properties.DisplayMember = "Display";
            this.lookUpLineThreeValue.Properties.NullText = "[Select Field To Show]";
            this.lookUpLineThreeValue.Properties.ValueMember = "Id";
            this.lookUpLineThreeValue.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpValue_Properties_ButtonClick);
            this.tablePanel6.SetRow(this.lookUpLineThreeValue, 2);
            this.lookUpLineThreeValue.Size = new System.Drawing.Size(228, 36);
            this.lookUpLineThreeValue.TabIndex = 7;
            //
            // lookUpLineTwoValue
            //
            this.tablePanel6.SetColumn(this.lookUpLineTwoValue, 3);
            this.lookUpLineTwoValue.Location = new System.Drawing.Point(214, 23);
            this.lookUpLineTwoValue.Name = "lookUpLineTwoValue";
        }
    }
}
