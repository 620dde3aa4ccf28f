namespace HeadOffice2_5.CustomerForms {

    partial class AddOrUpdateCustomer {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Mobile";
            this.tabMisc.Controls.Add(this.chkPriceBook);
            this.tabMisc.Controls.Add(this.groupControl1);
            this.tabMisc.Controls.Add(this.labelControl5);
            this.tabMisc.Controls.Add(this.customerTotalsWidget2);
            this.tabMisc.Controls.Add(this.stackPanel3);
            this.tabMisc.Controls.Add(this.lookupPriceLevels);
            this.tabMisc.Controls.Add(this.chkUsePriceLevel);
            this.tabMisc.Controls.Add(this.lblGlobalDiscount);
            this.tabMisc.Controls.Add(this.chkIsCategoryDiscount);
            this.tabMisc.Controls.Add(this.chkIsGlobalDiscount);
            this.tabMisc.Controls.Add(this.txtGlobalDiscount);
            this.tabMisc.Controls.Add(this.chkIsWebCustomer);
            this.tabMisc.Controls.Add(this.chkGiftCardEnabled);
            this.tabMisc.Controls.Add(this.chkCheckEnabled);
            this.tabMisc.Controls.Add(this.chkCashEnabled);
            this.tabMisc.Controls.Add(this.chkCreditCardEnabled);
            this.tabMisc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabMisc.Name = "tabMisc";
            this.tabMisc.Size = new System.Drawing.Size(974, 538);
            this.tabMisc.Text = "Misc";
            // 
            // chkPriceBook
            // 
            this.chkPriceBook.Location = new System.Drawing.Point(9, 195);
            this.chkPriceBook.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkPriceBook.Name = "chkPriceBook";
            this.chkPriceBook.Properties.Caption = "Use Price Book";
            this.chkPriceBook.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPriceBook.Size = new System.Drawing.Size(122, 20);
            this.chkPriceBook.TabIndex = 37;
            this.chkPriceBook.CheckedChanged += new System.EventHandler(this.chkPriceBook_CheckedChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tablePanel1);
            this.groupControl1.Location = new System.Drawing.Point(242, 3);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(234, 223);
            this.groupControl1.TabIndex = 36;
            this.groupControl1.Text = "User Defined Fields";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel1.Controls.Add(this.lblUdf1);
            this.tablePanel1.Controls.Add(this.txtUDF8);
            this.tablePanel1.Controls.Add(this.txtUDF7);
            this.tablePanel1.Controls.Add(this.lblUdf8);
            this.tablePanel1.Controls.Add(this.txtUDF1);
            this.tablePanel1.Controls.Add(this.lblUdf2);
            this.tablePanel1.Controls.Add(this.lblUdf7);
            this.tablePanel1.Controls.Add(this.txtUDF2);
            this.tablePanel1.Controls.Add(this.lblUdf3);
            this.tablePanel1.Controls.Add(this.txtUDF6);
            this.tablePanel1.Controls.Add(this.txtUDF3);
            this.tablePanel1.Controls.Add(this.lblUdf6);
            this.tablePanel1.Controls.Add(this.lblUdf4);
            this.tablePanel1.Controls.Add(this.txtUDF5);
            this.tablePanel1.Controls.Add(this.txtUDF4);
            this.tablePanel1.Controls.Add(this.lblUdf5);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(2, 23);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(230, 198);
            this.tablePanel1.TabIndex = 14;
            // 
            // lblUdf1
            // 
            this.tablePanel1.SetColumn(this.lblUdf1, 0);
            this.lblUdf1.Location = new System.Drawing.Point(3, 5);
            this.lblUdf1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblUdf1.Name = "lblUdf1";
            this.tablePanel1.SetRow(this.lblUdf1, 0);
            this.lblUdf1.Size = new System.Drawing.Size(14, 13);
            this.lblUdf1.TabIndex = 0;
            this.lblUdf1.Text = "UDF1";
            // 
            // txtUDF8
            // 
            this.tablePanel1.SetColumn(this.txtUDF8, 1);
            this.txtUDF8.Location = new System.Drawing.Point(23, 142);
            this.txtUDF8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUDF8.Name = "txtUDF8";
            this.tablePanel1.SetRow(this.txtUDF8, 7);
            this.txtUDF8.Size = new System.Drawing.Size(204, 20);
            this.txtUDF8.TabIndex = 13;
            // 
            // txtUDF7
            // 
            this.tablePanel1.SetColumn(this.txtUDF7, 1);
            this.txtUDF7.Location = new System.Drawing.Point(23, 122);
            this.txtUDF7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUDF7.Name = "txtUDF7";
            this.tablePanel1.SetRow(this.txtUDF7, 6);
            this.txtUDF7.Size = new System.Drawing.Size(204, 20);
            this.txtUDF7.TabIndex = 13;
            // 
            // lblUdf8
            // 
            this.tablePanel1.SetColumn(this.lblUdf8, 0);
            this.lblUdf8.Location = new System.Drawing.Point(3, 145);
            this.lblUdf8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblUdf8.Name = "lblUdf8";
            this.tablePanel1.SetRow(this.lblUdf8, 7);
            this.lblUdf8.Size = new System.Drawing.Size(14, 13);
            this.lblUdf8.TabIndex = 12;
            this.lblUdf8.Text = "UDF8";
            // 
            // txtUDF1
            // 
            this.tablePanel1.SetColumn(this.txtUDF1, 1);
            this.txtUDF1.Location = new System.Drawing.Point(23, 2);
            this.txtUDF1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUDF1.Name = "txtUDF1";
            this.tablePanel1.SetRow(this.txtUDF1, 0);
            this.txtUDF1.Size = new System.Drawing.Size(204, 20);
            this.txtUDF1.TabIndex = 1;
            // 
            // lblUdf2
            // 
            this.tablePanel1.SetColumn(this.lblUdf2, 0);
            this.lblUdf2.Location = new System.Drawing.Point(3, 25);
            this.lblUdf2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblUdf2.Name = "lblUdf2";
            this.tablePanel1.SetRow(this.lblUdf2, 1);
            this.lblUdf2.Size = new System.Drawing.Size(14, 13);
            this.lblUdf2.TabIndex = 2;
            this.lblUdf2.Text = "UDF2";
            // 
            // lblUdf7
            // 
            this.tablePanel1.SetColumn(this.lblUdf7, 0);
            this.lblUdf7.Location = new System.Drawing.Point(3, 125);
            this.lblUdf7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblUdf7.Name = "lblUdf7";
            this.tablePanel1.SetRow(this.lblUdf7, 6);
            this.lblUdf7.Size = new System.Drawing.Size(14, 13);
            this.lblUdf7.TabIndex = 12;
            this.lblUdf7.Text = "UDF7";
            // 
            // txtUDF2
            // 
            this.tablePanel1.SetColumn(this.txtUDF2, 1);
            this.txtUDF2.Location = new System.Drawing.Point(23, 22);
            this.txtUDF2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUDF2.Name = "txtUDF2";
            this.tablePanel1.SetRow(this.txtUDF2, 1);
            this.txtUDF2.Size = new System.Drawing.Size(204, 20);
            this.txtUDF2.TabIndex = 3;
            // 
            // lblUdf3
            // 
            this.tablePanel1.SetColumn(this.lblUdf3, 0);
            this.lblUdf3.Location = new System.Drawing.Point(3, 45);
            this.lblUdf3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblUdf3.Name = "lblUdf3";
            this.tablePanel1.SetRow(this.lblUdf3, 2);
            this.lblUdf3.Size = new System.Drawing.Size(14, 13);
            this.lblUdf3.TabIndex = 4;
            this.lblUdf3.Text = "UDF3";
            // 
            // txtUDF6
            // 
            this.tablePanel1.SetColumn(this.txtUDF6, 1);
            this.txtUDF6.Location = new System.Drawing.Point(23, 102);
            this.txtUDF6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUDF6.Name = "txtUDF6";
            this.tablePanel1.SetRow(this.txtUDF6, 5);
            this.txtUDF6.Size = new System.Drawing.Size(204, 20);
            this.txtUDF6.TabIndex = 11;
            // 
            // txtUDF3
            // 
            this.tablePanel1.SetColumn(this.txtUDF3, 1);
            this.txtUDF3.Location = new System.Drawing.Point(23, 42);
            this.txtUDF3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUDF3.Name = "txtUDF3";
            this.tablePanel1.SetRow(this.txtUDF3, 2);
            this.txtUDF3.Size = new System.Drawing.Size(204, 20);
            this.txtUDF3.TabIndex = 5;
            // 
            // lblUdf6
            // 
            this.tablePanel1.SetColumn(this.lblUdf6, 0);
            this.lblUdf6.Location = new System.Drawing.Point(3, 105);
            this.lblUdf6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblUdf6.Name = "lblUdf6";
            this.tablePanel1.SetRow(this.lblUdf6, 5);
            this.lblUdf6.Size = new System.Drawing.Size(14, 13);
            this.lblUdf6.TabIndex = 10;
            this.lblUdf6.Text = "UDF6";
            // 
            // lblUdf4
            // 
            this.tablePanel1.SetColumn(this.lblUdf4, 0);
            this.lblUdf4.Location = new System.Drawing.Point(3, 65);
            this.lblUdf4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblUdf4.Name = "lblUdf4";
            this.tablePanel1.SetRow(this.lblUdf4, 3);
            this.lblUdf4.Size = new System.Drawing.Size(14, 13);
            this.lblUdf4.TabIndex = 6;
            this.lblUdf4.Text = "UDF4";
            // 
            // txtUDF5
            // 
            this.tablePanel1.SetColumn(this.txtUDF5, 1);
            this.txtUDF5.Location = new System.Drawing.Point(23, 82);
            this.txtUDF5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUDF5.Name = "txtUDF5";
            this.tablePanel1.SetRow(this.txtUDF5, 4);
            this.txtUDF5.Size = new System.Drawing.Size(204, 20);
            this.txtUDF5.TabIndex = 9;
            // 
            // txtUDF4
            // 
            this.tablePanel1.SetColumn(this.txtUDF4, 1);
            this.txtUDF4.Location = new System.Drawing.Point(23, 62);
            this.txtUDF4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUDF4.Name = "txtUDF4";
            this.tablePanel1.SetRow(this.txtUDF4, 3);
            this.txtUDF4.Size = new System.Drawing.Size(204, 20);
            this.txtUDF4.TabIndex = 7;
            // 
            // lblUdf5
            // 
            this.tablePanel1.SetColumn(this.lblUdf5, 0);
            this.lblUdf5.Location = new System.Drawing.Point(3, 85);
            this.lblUdf5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblUdf5.Name = "lblUdf5";
            this.tablePanel1.SetRow(this.lblUdf5, 4);
            this.lblUdf5.Size = new System.Drawing.Size(14, 13);
            this.lblUdf5.TabIndex = 8;
            this.lblUdf5.Text = "UDF5";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(182, 142);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(11, 17);
            this.labelControl5.TabIndex = 35;
            this.labelControl5.Text = "%";
            // 
            // customerTotalsWidget2
            // 
            this.customerTotalsWidget2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.customerTotalsWidget2.Location = new System.Drawing.Point(761, 2);
            this.customerTotalsWidget2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.customerTotalsWidget2.Name = "customerTotalsWidget2";
            this.customerTotalsWidget2.Size = new System.Drawing.Size(209, 176);
            this.customerTotalsWidget2.TabIndex = 34;
            // 
            // stackPanel3
            // 
            this.stackPanel3.Controls.Add(this.groupAR);
            this.stackPanel3.Controls.Add(this.groupStoreCredit);
            this.stackPanel3.Controls.Add(this.groupLoyalty);
            this.stackPanel3.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel3.Location = new System.Drawing.Point(481, 3);
            this.stackPanel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stackPanel3.Name = "stackPanel3";
            this.stackPanel3.Size = new System.Drawing.Size(252, 406);
            this.stackPanel3.TabIndex = 33;
            // 
            // groupAR
            // 
            this.groupAR.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupAR.Controls.Add(this.btnUnpaidInvoices);
            this.groupAR.Controls.Add(this.btnArStatement);
            this.groupAR.Controls.Add(this.btnArBalanceModify);
            this.groupAR.Controls.Add(this.btnArBalanceHistory);
            this.groupAR.Controls.Add(this.btnQbTest);
            this.groupAR.Controls.Add(this.chkAllowAR);
            this.groupAR.Controls.Add(this.txtARBalance);
            this.groupAR.Controls.Add(this.lblARBalance);
            this.groupAR.Controls.Add(this.lblARLimit);
            this.groupAR.Controls.Add(this.txtARLimit);
            this.groupAR.Location = new System.Drawing.Point(7, 2);
            this.groupAR.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupAR.Name = "groupAR";
            this.groupAR.Size = new System.Drawing.Size(238, 150);
            this.groupAR.TabIndex = 30;
            this.groupAR.Text = "Account Receivable";
            // 
            // btnUnpaidInvoices
            // 
            this.btnUnpaidInvoices.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnUnpaidInvoices.Appearance.Options.UseBackColor = true;
            this.btnUnpaidInvoices.Location = new System.Drawing.Point(70, 119);
            this.btnUnpaidInvoices.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUnpaidInvoices.Name = "btnUnpaidInvoices";
            this.btnUnpaidInvoices.Size = new System.Drawing.Size(164, 24);
            this.btnUnpaidInvoices.TabIndex = 19;
            this.btnUnpaidInvoices.Text = "QB - Unpaid Invoices";
            this.btnUnpaidInvoices.Click += new System.EventHandler(this.btnUnpaidInvoices_Click);
            // 
            // btnArStatement
            // 
            this.btnArStatement.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnArStatement.Appearance.Options.UseBackColor = true;
            this.btnArStatement.Location = new System.Drawing.Point(18, 70);
            this.btnArStatement.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnArStatement.Name = "btnArStatement";
            this.btnArStatement.Size = new System.Drawing.Size(69, 24);
            this.btnArStatement.TabIndex = 18;
            this.btnArStatement.Text = "Statement";
            this.btnArStatement.Click += new System.EventHandler(this.btnArStatement_Click);
            // 
            // btnArBalanceModify
            // 
            this.btnArBalanceModify.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnArBalanceModify.Appearance.Options.UseBackColor = true;
            this.btnArBalanceModify.Location = new System.Drawing.Point(165, 70);
            this.btnArBalanceModify.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnArBalanceModify.Name = "btnArBalanceModify";
            this.btnArBalanceModify.Size = new System.Drawing.Size(69, 24);
            this.btnArBalanceModify.TabIndex = 17;
            this.btnArBalanceModify.Text = "Modify";
            this.btnArBalanceModify.Click += new System.EventHandler(this.btnArBalanceModify_Click);
            // 
            // btnArBalanceHistory
            // 
            this.btnArBalanceHistory.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnArBalanceHistory.Appearance.Options.UseBackColor = true;
            this.btnArBalanceHistory.Location = new System.Drawing.Point(92, 70);
            this.btnArBalanceHistory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnArBalanceHistory.Name = "btnArBalanceHistory";
            this.btnArBalanceHistory.Size = new System.Drawing.Size(69, 24);
            this.btnArBalanceHistory.TabIndex = 16;
            this.btnArBalanceHistory.Text = "History";
            this.btnArBalanceHistory.Click += new System.EventHandler(this.btnArBalanceHistory_Click);
            // 
            // btnQbTest
            // 
            this.btnQbTest.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnQbTest.Appearance.Options.UseBackColor = true;
            this.btnQbTest.Location = new System.Drawing.Point(165, 21);
            this.btnQbTest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQbTest.Name = "btnQbTest";
            this.btnQbTest.Size = new System.Drawing.Size(69, 24);
            this.btnQbTest.TabIndex = 15;
            this.btnQbTest.Text = "QB Test";
            this.btnQbTest.Visible = false;
            this.btnQbTest.Click += new System.EventHandler(this.btnQbTest_Click);
            // 
            // chkAllowAR
            // 
            this.chkAllowAR.Location = new System.Drawing.Point(70, 25);
            this.chkAllowAR.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAllowAR.Name = "chkAllowAR";
            this.chkAllowAR.Properties.Caption = "Allow AR";
            this.chkAllowAR.Size = new System.Drawing.Size(69, 20);
            this.chkAllowAR.TabIndex = 6;
            this.chkAllowAR.CheckedChanged += new System.EventHandler(this.chkAllowAR_CheckedChanged);
            // 
            // txtARBalance
            // 
            this.txtARBalance.Location = new System.Drawing.Point(70, 47);
            this.txtARBalance.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtARBalance.Name = "txtARBalance";
            this.txtARBalance.Properties.ReadOnly = true;
            this.txtARBalance.Properties.UseReadOnlyAppearance = false;
            this.txtARBalance.Size = new System.Drawing.Size(165, 20);
            this.txtARBalance.TabIndex = 7;
            // 
            // lblARBalance
            // 
            this.lblARBalance.Location = new System.Drawing.Point(10, 50);
            this.lblARBalance.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblARBalance.Name = "lblARBalance";
            this.lblARBalance.Size = new System.Drawing.Size(54, 13);
            this.lblARBalance.TabIndex = 0;
            this.lblARBalance.Text = "AR Balance";
            // 
            // lblARLimit
            // 
            this.lblARLimit.Location = new System.Drawing.Point(10, 99);
            this.lblARLimit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblARLimit.Name = "lblARLimit";
            this.lblARLimit.Size = new System.Drawing.Size(38, 13);
            this.lblARLimit.TabIndex = 2;
            this.lblARLimit.Text = "AR Limit";
            // 
            // txtARLimit
            // 
            this.txtARLimit.Location = new System.Drawing.Point(70, 98);
            this.txtARLimit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtARLimit.Name = "txtARLimit";
            this.txtARLimit.Size = new System.Drawing.Size(165, 20);
            this.txtARLimit.TabIndex = 8;
            // 
            // groupStoreCredit
            // 
            this.groupStoreCredit.Controls.Add(this.btnModify);
            this.groupStoreCredit.Controls.Add(this.btnStoreCreditHistory);
            this.groupStoreCredit.Controls.Add(this.txtStoreCredit);
            this.groupStoreCredit.Controls.Add(this.lblStoreCredit);
            this.groupStoreCredit.Location = new System.Drawing.Point(7, 157);
            this.groupStoreCredit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupStoreCredit.Name = "groupStoreCredit";
            this.groupStoreCredit.Size = new System.Drawing.Size(238, 93);
            this.groupStoreCredit.TabIndex = 32;
            this.groupStoreCredit.Text = "Store Credit";
            // 
            // btnModify
            // 
            this.btnModify.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnModify.Appearance.Options.UseBackColor = true;
            this.btnModify.Location = new System.Drawing.Point(165, 63);
            this.btnModify.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(69, 24);
            this.btnModify.TabIndex = 15;
            this.btnModify.Text = "Modify";
            this.btnModify.Click += new System.EventHandler(this.btnStoreCreditModify_Click);
            // 
            // btnStoreCreditHistory
            // 
            this.btnStoreCreditHistory.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnStoreCreditHistory.Appearance.Options.UseBackColor = true;
            this.btnStoreCreditHistory.Location = new System.Drawing.Point(92, 63);
            this.btnStoreCreditHistory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnStoreCreditHistory.Name = "btnStoreCreditHistory";
            this.btnStoreCreditHistory.Size = new System.Drawing.Size(69, 24);
            this.btnStoreCreditHistory.TabIndex = 14;
            this.btnStoreCreditHistory.Text = "History";
            this.btnStoreCreditHistory.Click += new System.EventHandler(this.btnStoreCreditHistory_Click);
            // 
            // txtStoreCredit
            // 
            this.txtStoreCredit.Location = new System.Drawing.Point(70, 28);
            this.txtStoreCredit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtStoreCredit.Name = "txtStoreCredit";
            this.txtStoreCredit.Properties.ReadOnly = true;
            this.txtStoreCredit.Properties.UseReadOnlyAppearance = false;
            this.txtStoreCredit.Size = new System.Drawing.Size(165, 20);
            this.txtStoreCredit.TabIndex = 13;
            // 
            // lblStoreCredit
            // 
            this.lblStoreCredit.Location = new System.Drawing.Point(27, 31);
            this.lblStoreCredit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStoreCredit.Name = "lblStoreCredit";
            this.lblStoreCredit.Size = new System.Drawing.Size(37, 13);
            this.lblStoreCredit.TabIndex = 12;
            this.lblStoreCredit.Text = "Balance";
            // 
            // groupLoyalty
            // 
            this.groupLoyalty.Controls.Add(this.btnLoyaltyAuditHistory);
            this.groupLoyalty.Controls.Add(this.labelControl8);
            this.groupLoyalty.Controls.Add(this.labelControl7);
            this.groupLoyalty.Controls.Add(this.labelControl6);
            this.groupLoyalty.Controls.Add(this.spinLoyaltyPointsBalance);
            this.groupLoyalty.Controls.Add(this.spinLoyaltyPointsRedeemed);
            this.groupLoyalty.Controls.Add(this.spinLoyaltyPointsEarned);
            this.groupLoyalty.Controls.Add(this.chkAllowRtLoyalty);
            this.groupLoyalty.Location = new System.Drawing.Point(7, 255);
            this.groupLoyalty.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupLoyalty.Name = "groupLoyalty";
            this.groupLoyalty.Size = new System.Drawing.Size(238, 138);
            this.groupLoyalty.TabIndex = 33;
            this.groupLoyalty.Text = "Loyalty";
            // 
            // btnLoyaltyAuditHistory
            // 
            this.btnLoyaltyAuditHistory.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnLoyaltyAuditHistory.Appearance.Options.UseBackColor = true;
            this.btnLoyaltyAuditHistory.Location = new System.Drawing.Point(165, 110);
            this.btnLoyaltyAuditHistory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLoyaltyAuditHistory.Name = "btnLoyaltyAuditHistory";
            this.btnLoyaltyAuditHistory.Size = new System.Drawing.Size(69, 24);
            this.btnLoyaltyAuditHistory.TabIndex = 25;
            this.btnLoyaltyAuditHistory.Text = "History";
            this.btnLoyaltyAuditHistory.Click += new System.EventHandler(this.btnLoyaltyAuditHistory_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(2, 89);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(69, 13);
            this.labelControl8.TabIndex = 24;
            this.labelControl8.Text = "Points Balance";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(2, 66);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(83, 13);
            this.labelControl7.TabIndex = 23;
            this.labelControl7.Text = "Points Converted";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(2, 44);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(66, 13);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Text = "Points Earned";
            // 
            // spinLoyaltyPointsBalance
            // 
            this.spinLoyaltyPointsBalance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinLoyaltyPointsBalance.Enabled = false;
            this.spinLoyaltyPointsBalance.Location = new System.Drawing.Point(92, 87);
            this.spinLoyaltyPointsBalance.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinLoyaltyPointsBalance.Name = "spinLoyaltyPointsBalance";
            this.spinLoyaltyPointsBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinLoyaltyPointsBalance.Properties.MaxValue = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.spinLoyaltyPointsBalance.Size = new System.Drawing.Size(141, 20);
            this.spinLoyaltyPointsBalance.TabIndex = 21;
            // 
            // spinLoyaltyPointsRedeemed
            // 
            this.spinLoyaltyPointsRedeemed.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinLoyaltyPointsRedeemed.Enabled = false;
            this.spinLoyaltyPointsRedeemed.Location = new System.Drawing.Point(92, 64);
            this.spinLoyaltyPointsRedeemed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinLoyaltyPointsRedeemed.Name = "spinLoyaltyPointsRedeemed";
            this.spinLoyaltyPointsRedeemed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinLoyaltyPointsRedeemed.Properties.MaxValue = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.spinLoyaltyPointsRedeemed.Size = new System.Drawing.Size(141, 20);
            this.spinLoyaltyPointsRedeemed.TabIndex = 20;
            // 
            // spinLoyaltyPointsEarned
            // 
            this.spinLoyaltyPointsEarned.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinLoyaltyPointsEarned.Enabled = false;
            this.spinLoyaltyPointsEarned.Location = new System.Drawing.Point(92, 41);
            this.spinLoyaltyPointsEarned.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinLoyaltyPointsEarned.Name = "spinLoyaltyPointsEarned";
            this.spinLoyaltyPointsEarned.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinLoyaltyPointsEarned.Properties.MaxValue = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.spinLoyaltyPointsEarned.Size = new System.Drawing.Size(141, 20);
            this.spinLoyaltyPointsEarned.TabIndex = 19;
            // 
            // chkAllowRtLoyalty
            // 
            this.chkAllowRtLoyalty.Location = new System.Drawing.Point(4, 21);
            this.chkAllowRtLoyalty.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAllowRtLoyalty.Name = "chkAllowRtLoyalty";
            this.chkAllowRtLoyalty.Properties.Caption = "Allow Loyalty";
            this.chkAllowRtLoyalty.Size = new System.Drawing.Size(105, 20);
            this.chkAllowRtLoyalty.TabIndex = 18;
            // 
            // lookupPriceLevels
            // 
            this.lookupPriceLevels.Location = new System.Drawing.Point(134, 166);
            this.lookupPriceLevels.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookupPriceLevels.Name = "lookupPriceLevels";
            this.lookupPriceLevels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupPriceLevels.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupPriceLevels.Properties.DataSource = this.bsPriceLevels;
            this.lookupPriceLevels.Properties.DisplayMember = "Display";
            this.lookupPriceLevels.Properties.NullText = "";
            this.lookupPriceLevels.Properties.ValueMember = "Id";
            this.lookupPriceLevels.Size = new System.Drawing.Size(92, 20);
            this.lookupPriceLevels.TabIndex = 19;
            // 
            // bsPriceLevels
            // 
            this.bsPriceLevels.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // chkUsePriceLevel
            // 
            this.chkUsePriceLevel.Location = new System.Drawing.Point(9, 167);
            this.chkUsePriceLevel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkUsePriceLevel.Name = "chkUsePriceLevel";
            this.chkUsePriceLevel.Properties.Caption = "Use Price Level";
            this.chkUsePriceLevel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkUsePriceLevel.Size = new System.Drawing.Size(122, 20);
            this.chkUsePriceLevel.TabIndex = 17;
            this.chkUsePriceLevel.CheckedChanged += new System.EventHandler(this.chkUsePriceLevel_CheckedChanged);
            // 
            // lblGlobalDiscount
            // 
            this.lblGlobalDiscount.Location = new System.Drawing.Point(9, 142);
            this.lblGlobalDiscount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblGlobalDiscount.Name = "lblGlobalDiscount";
            this.lblGlobalDiscount.Size = new System.Drawing.Size(113, 13);
            this.lblGlobalDiscount.TabIndex = 5;
            this.lblGlobalDiscount.Text = "Global Discount Percent";
            // 
            // chkIsCategoryDiscount
            // 
            this.chkIsCategoryDiscount.Location = new System.Drawing.Point(9, 85);
            this.chkIsCategoryDiscount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkIsCategoryDiscount.Name = "chkIsCategoryDiscount";
            this.chkIsCategoryDiscount.Properties.Caption = "Is Category Discount";
            this.chkIsCategoryDiscount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkIsCategoryDiscount.Size = new System.Drawing.Size(122, 20);
            this.chkIsCategoryDiscount.TabIndex = 29;
            // 
            // chkIsGlobalDiscount
            // 
            this.chkIsGlobalDiscount.Location = new System.Drawing.Point(9, 123);
            this.chkIsGlobalDiscount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkIsGlobalDiscount.Name = "chkIsGlobalDiscount";
            this.chkIsGlobalDiscount.Properties.Caption = "Is Global Discount";
            this.chkIsGlobalDiscount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkIsGlobalDiscount.Size = new System.Drawing.Size(122, 20);
            this.chkIsGlobalDiscount.TabIndex = 10;
            this.chkIsGlobalDiscount.CheckedChanged += new System.EventHandler(this.chkIsGlobalDiscount_CheckedChanged);
            // 
            // txtGlobalDiscount
            // 
            this.txtGlobalDiscount.Location = new System.Drawing.Point(134, 139);
            this.txtGlobalDiscount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtGlobalDiscount.Name = "txtGlobalDiscount";
            this.txtGlobalDiscount.Size = new System.Drawing.Size(43, 20);
            this.txtGlobalDiscount.TabIndex = 11;
            // 
            // chkIsWebCustomer
            // 
            this.chkIsWebCustomer.Location = new System.Drawing.Point(9, 104);
            this.chkIsWebCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkIsWebCustomer.Name = "chkIsWebCustomer";
            this.chkIsWebCustomer.Properties.Caption = "Is Web Customer";
            this.chkIsWebCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkIsWebCustomer.Size = new System.Drawing.Size(122, 20);
            this.chkIsWebCustomer.TabIndex = 14;
            // 
            // chkGiftCardEnabled
            // 
            this.chkGiftCardEnabled.Location = new System.Drawing.Point(9, 66);
            this.chkGiftCardEnabled.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkGiftCardEnabled.Name = "chkGiftCardEnabled";
            this.chkGiftCardEnabled.Properties.Caption = "Gift Card Enabled";
            this.chkGiftCardEnabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkGiftCardEnabled.Size = new System.Drawing.Size(122, 20);
            this.chkGiftCardEnabled.TabIndex = 26;
            // 
            // chkCheckEnabled
            // 
            this.chkCheckEnabled.Location = new System.Drawing.Point(9, 47);
            this.chkCheckEnabled.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkCheckEnabled.Name = "chkCheckEnabled";
            this.chkCheckEnabled.Properties.Caption = "Check Enabled";
            this.chkCheckEnabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCheckEnabled.Size = new System.Drawing.Size(122, 20);
            this.chkCheckEnabled.TabIndex = 25;
            // 
            // chkCashEnabled
            // 
            this.chkCashEnabled.Location = new System.Drawing.Point(9, 9);
            this.chkCashEnabled.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkCashEnabled.Name = "chkCashEnabled";
            this.chkCashEnabled.Properties.Caption = "Cash Enabled";
            this.chkCashEnabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCashEnabled.Size = new System.Drawing.Size(122, 20);
            this.chkCashEnabled.TabIndex = 21;
            // 
            // chkCreditCardEnabled
            // 
            this.chkCreditCardEnabled.Location = new System.Drawing.Point(9, 28);
            this.chkCreditCardEnabled.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkCreditCardEnabled.Name = "chkCreditCardEnabled";
            this.chkCreditCardEnabled.Properties.Caption = "Credit Card Enabled";
            this.chkCreditCardEnabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCreditCardEnabled.Size = new System.Drawing.Size(122, 20);
            this.chkCreditCardEnabled.TabIndex = 22;
            // 
            // tabPageTransactions
            // 
            this.tabPageTransactions.Controls.Add(this.tablePanel4);
            this.tabPageTransactions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageTransactions.Name = "tabPageTransactions";
            this.tabPageTransactions.Size = new System.Drawing.Size(974, 538);
            this.tabPageTransactions.Text = "Customer Transactions";
            // 
            // tablePanel4
            // 
            this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 250F)});
            this.tablePanel4.Controls.Add(this.gridControl1);
            this.tablePanel4.Controls.Add(this.stackPanel2);
            this.tablePanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel4.Location = new System.Drawing.Point(0, 0);
            this.tablePanel4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tablePanel4.Name = "tablePanel4";
            this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 423F)});
            this.tablePanel4.Size = new System.Drawing.Size(974, 538);
            this.tablePanel4.TabIndex = 0;
            // 
            // stackPanel2
            // 
            this.stackPanel2.AutoSize = true;
            this.tablePanel4.SetColumn(this.stackPanel2, 1);
            this.stackPanel2.Controls.Add(this.customerTotalsWidget4);
            this.stackPanel2.Controls.Add(this.groupDateRange);
            this.stackPanel2.Controls.Add(this.chkIncludeHeld);
            this.stackPanel2.Controls.Add(this.btnApplyFiltersTransactions);
            this.stackPanel2.Controls.Add(this.btnReprintTransaction);
            this.stackPanel2.Controls.Add(this.btnEmailTransaction);
            this.stackPanel2.Controls.Add(this.btnPrintCustomerHistory);
            this.stackPanel2.Controls.Add(this.progressTransactions);
            this.stackPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel2.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel2.Location = new System.Drawing.Point(957, 2);
            this.stackPanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stackPanel2.Name = "stackPanel2";
            this.tablePanel4.SetRow(this.stackPanel2, 0);
            this.stackPanel2.Size = new System.Drawing.Size(14, 534);
            this.stackPanel2.TabIndex = 1;
            // 
            // customerTotalsWidget4
            // 
            this.customerTotalsWidget4.Location = new System.Drawing.Point(3, 2);
            this.customerTotalsWidget4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.customerTotalsWidget4.Name = "customerTotalsWidget4";
            this.customerTotalsWidget4.Size = new System.Drawing.Size(207, 178);
            this.customerTotalsWidget4.TabIndex = 8;
            // 
            // groupDateRange
            // 
            this.groupDateRange.Controls.Add(this.tablePanel2);
            this.groupDateRange.Location = new System.Drawing.Point(4, 184);
            this.groupDateRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupDateRange.Name = "groupDateRange";
            this.groupDateRange.Size = new System.Drawing.Size(205, 74);
            this.groupDateRange.TabIndex = 22;
            this.groupDateRange.Text = "Date Range";
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 16.74F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 43.26F)});
            this.tablePanel2.Controls.Add(this.dateEnd_Transactions);
            this.tablePanel2.Controls.Add(this.dateStart_Transactions);
            this.tablePanel2.Controls.Add(this.labelControl9);
            this.tablePanel2.Controls.Add(this.labelControl10);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(2, 23);
            this.tablePanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel2.Size = new System.Drawing.Size(201, 49);
            this.tablePanel2.TabIndex = 1;
            // 
            // dateEnd_Transactions
            // 
            this.tablePanel2.SetColumn(this.dateEnd_Transactions, 1);
            this.dateEnd_Transactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEnd_Transactions.EditValue = null;
            this.dateEnd_Transactions.Location = new System.Drawing.Point(23, 22);
            this.dateEnd_Transactions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEnd_Transactions.Name = "dateEnd_Transactions";
            this.dateEnd_Transactions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.dateEnd_Transactions.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel2.SetRow(this.dateEnd_Transactions, 1);
            this.dateEnd_Transactions.Size = new System.Drawing.Size(175, 20);
            this.dateEnd_Transactions.TabIndex = 3;
            // 
            // dateStart_Transactions
            // 
            this.tablePanel2.SetColumn(this.dateStart_Transactions, 1);
            this.dateStart_Transactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateStart_Transactions.EditValue = null;
            this.dateStart_Transactions.Location = new System.Drawing.Point(23, 2);
            this.dateStart_Transactions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateStart_Transactions.Name = "dateStart_Transactions";
            this.dateStart_Transactions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.dateStart_Transactions.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel2.SetRow(this.dateStart_Transactions, 0);
            this.dateStart_Transactions.Size = new System.Drawing.Size(175, 20);
            this.dateStart_Transactions.TabIndex = 2;
            // 
            // labelControl9
            // 
            this.tablePanel2.SetColumn(this.labelControl9, 0);
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl9.Location = new System.Drawing.Point(3, 22);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl9.Name = "labelControl9";
            this.tablePanel2.SetRow(this.labelControl9, 1);
            this.labelControl9.Size = new System.Drawing.Size(14, 25);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "End";
            // 
            // labelControl10
            // 
            this.tablePanel2.SetColumn(this.labelControl10, 0);
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        #endregion
    }
}
