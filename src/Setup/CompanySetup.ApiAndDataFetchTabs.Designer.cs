using System;

namespace HeadOffice2_5.Setup
{
    partial class CompanySetup
    {

        void InitializeComponentPart7()
        {

            this.txtServicedDescription4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtServicedDescription4.Location = new System.Drawing.Point(23, 63);
            this.txtServicedDescription4.Name = "txtServicedDescription4";
            this.tablePanel14.SetRow(this.txtServicedDescription4, 3);
            this.txtServicedDescription4.Size = new System.Drawing.Size(267, 36);
            this.txtServicedDescription4.TabIndex = 7;

            this.tablePanel14.SetColumn(this.txtServicedDescription3, 1);
            this.txtServicedDescription3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtServicedDescription3.Location = new System.Drawing.Point(23, 43);
            this.txtServicedDescription3.Name = "txtServicedDescription3";
            this.tablePanel14.SetRow(this.txtServicedDescription3, 2);
            this.txtServicedDescription3.Size = new System.Drawing.Size(267, 36);
            this.txtServicedDescription3.TabIndex = 6;

            this.tablePanel14.SetColumn(this.txtServicedDescription2, 1);
            this.txtServicedDescription2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtServicedDescription2.Location = new System.Drawing.Point(23, 23);
            this.txtServicedDescription2.Name = "txtServicedDescription2";
            this.tablePanel14.SetRow(this.txtServicedDescription2, 1);
            this.txtServicedDescription2.Size = new System.Drawing.Size(267, 36);
            this.txtServicedDescription2.TabIndex = 5;

            this.tablePanel14.SetColumn(this.labelControl107, 0);
            this.labelControl107.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl107.Location = new System.Drawing.Point(3, 63);
            this.labelControl107.Name = "labelControl107";
            this.tablePanel14.SetRow(this.labelControl107, 3);
            this.labelControl107.Size = new System.Drawing.Size(14, 14);
            this.labelControl107.TabIndex = 4;
            this.labelControl107.Text = "Description 4";

            this.tablePanel14.SetColumn(this.labelControl106, 0);
            this.labelControl106.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl106.Location = new System.Drawing.Point(3, 43);
            this.labelControl106.Name = "labelControl106";
            this.tablePanel14.SetRow(this.labelControl106, 2);
            this.labelControl106.Size = new System.Drawing.Size(14, 14);
            this.labelControl106.TabIndex = 3;
            this.labelControl106.Text = "Description 3";

            this.tablePanel14.SetColumn(this.labelControl105, 0);
            this.labelControl105.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl105.Location = new System.Drawing.Point(3, 23);
            this.labelControl105.Name = "labelControl105";
            this.tablePanel14.SetRow(this.labelControl105, 1);
            this.labelControl105.Size = new System.Drawing.Size(14, 14);
            this.labelControl105.TabIndex = 2;
            this.labelControl105.Text = "Description 2";

            this.tablePanel14.SetColumn(this.txtServicedDescription1, 1);
            this.txtServicedDescription1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtServicedDescription1.Location = new System.Drawing.Point(23, 3);
            this.txtServicedDescription1.Name = "txtServicedDescription1";
            this.tablePanel14.SetRow(this.txtServicedDescription1, 0);
            this.txtServicedDescription1.Size = new System.Drawing.Size(267, 36);
            this.txtServicedDescription1.TabIndex = 1;

            this.tablePanel14.SetColumn(this.labelControl104, 0);
            this.labelControl104.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl104.Location = new System.Drawing.Point(3, 3);
            this.labelControl104.Name = "labelControl104";
            this.tablePanel14.SetRow(this.labelControl104, 0);
            this.labelControl104.Size = new System.Drawing.Size(14, 14);
            this.labelControl104.TabIndex = 0;
            this.labelControl104.Text = "Description 1";

            this.xtraTabPage1.Controls.Add(this.flowApiSettings);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1351, 685);
            this.xtraTabPage1.Text = "API Settings";
            // 
            // flowApiSettings
            // 
            this.flowApiSettings.Controls.Add(this.groupMailChimpApi);
            this.flowApiSettings.Controls.Add(this.groupControl10);
            this.flowApiSettings.Controls.Add(this.groupSmsConfig);
            this.flowApiSettings.Controls.Add(this.groupControl11);
            this.flowApiSettings.Controls.Add(this.groupControl20);
            this.flowApiSettings.Controls.Add(this.groupControl28);
            this.flowApiSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowApiSettings.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowApiSettings.Location = new System.Drawing.Point(0, 0);
            this.flowApiSettings.Name = "flowApiSettings";
            this.flowApiSettings.Size = new System.Drawing.Size(1351, 685);
            this.flowApiSettings.TabIndex = 46;
            // 
            // groupMailChimpApi
            // 
            this.groupMailChimpApi.Controls.Add(this.labelControl27);
            this.groupMailChimpApi.Controls.Add(this.txtMailChimpApi);
            this.groupMailChimpApi.Location = new System.Drawing.Point(3, 3);
            this.groupMailChimpApi.Name = "groupMailChimpApi";
            this.groupMailChimpApi.Size = new System.Drawing.Size(339, 73);
            this.groupMailChimpApi.TabIndex = 41;
            this.groupMailChimpApi.Text = "MailChimp";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(6, 26);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(43, 17);
            this.labelControl27.TabIndex = 8;
            this.labelControl27.Text = "API Key";
            // 
            // txtMailChimpApi
            // 
            this.txtMailChimpApi.Location = new System.Drawing.Point(5, 46);
            this.txtMailChimpApi.Name = "txtMailChimpApi";
            this.txtMailChimpApi.Size = new System.Drawing.Size(327, 36);
            this.txtMailChimpApi.TabIndex = 7;
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.chkUseCashAdvantage);
            this.groupControl10.Controls.Add(this.lblCashAdv);
            this.groupControl10.Controls.Add(this.spinCashAdvantage);
            this.groupControl10.Controls.Add(this.btnShift4AccessToken_Get);
            this.groupControl10.Controls.Add(this.labelControl31);
            this.groupControl10.Controls.Add(this.txtShift4AccessToken);
            this.groupControl10.Location = new System.Drawing.Point(3, 82);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Size = new System.Drawing.Size(339, 163);
            this.groupControl10.TabIndex = 42;
            this.groupControl10.Text = "Shift4 Payments";
            // 
            // chkUseCashAdvantage
            // 
            this.chkUseCashAdvantage.Location = new System.Drawing.Point(7, 102);
            this.chkUseCashAdvantage.Name = "chkUseCashAdvantage";
            this.chkUseCashAdvantage.Properties.Caption = "Use Cash Advantage";
            this.chkUseCashAdvantage.Size = new System.Drawing.Size(171, 21);
            this.chkUseCashAdvantage.TabIndex = 22;
            // 
            // lblCashAdv
            // 
            this.lblCashAdv.Location = new System.Drawing.Point(98, 131);
            this.lblCashAdv.Name = "lblCashAdv";
            this.lblCashAdv.Size = new System.Drawing.Size(11, 17);
            this.lblCashAdv.TabIndex = 21;
            this.lblCashAdv.Text = "%";
            // 
            // spinCashAdvantage
            // 
            this.spinCashAdvantage.EditValue = new decimal(new int[] { 0, 0, 0,0 });
            this.spinCashAdvantage.Location = new System.Drawing.Point(7, 128);
            this.spinCashAdvantage.Name = "spinCashAdvantage";
            this.spinCashAdvantage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCashAdvantage.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.spinCashAdvantage.Properties.MaskSettings.Set("mask", "f");
            this.spinCashAdvantage.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.spinCashAdvantage.Size = new System.Drawing.Size(85, 36);
            this.spinCashAdvantage.TabIndex = 20;
            // 
            // btnShift4AccessToken_Get
            // 
            this.btnShift4AccessToken_Get.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnShift4AccessToken_Get.Appearance.Options.UseBackColor = true;
            this.btnShift4AccessToken_Get.Location = new System.Drawing.Point(7, 75);
            this.btnShift4AccessToken_Get.Name = "btnShift4AccessToken_Get";
            this.btnShift4AccessToken_Get.Size = new System.Drawing.Size(197, 24);
            this.btnShift4AccessToken_Get.TabIndex = 9;
            this.btnShift4AccessToken_Get.Text = "Get New Shift4 AccessToken";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(6, 26);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(74, 17);
            this.labelControl31.TabIndex = 8;
            this.labelControl31.Text = "AccessToken";
            // 
            // txtShift4AccessToken
            // 
            this.txtShift4AccessToken.Location = new System.Drawing.Point(5, 46);
            this.txtShift4AccessToken.Name = "txtShift4AccessToken";
            this.txtShift4AccessToken.Size = new System.Drawing.Size(327, 36);
            this.txtShift4AccessToken.TabIndex = 7;
            // 
            // groupSmsConfig
            // 
            this.groupSmsConfig.Controls.Add(this.tablePanel13);
            this.groupSmsConfig.Location = new System.Drawing.Point(3, 251);
            this.groupSmsConfig.Name = "groupSmsConfig";
            this.groupSmsConfig.Size = new System.Drawing.Size(339, 333);
            this.groupSmsConfig.TabIndex = 43;
            this.groupSmsConfig.Text = "SMS Settings";
            // 
            // tablePanel13
            // 
            this.tablePanel13.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F)});
            this.tablePanel13.Controls.Add(this.labelControl28);
            this.tablePanel13.Controls.Add(this.txtSmsClientId);
            this.tablePanel13.Controls.Add(this.txtSmsClientSecret);
            this.tablePanel13.Controls.Add(this.labelControl103);
            this.tablePanel13.Controls.Add(this.txtSmsFromPhone);
            this.tablePanel13.Controls.Add(this.labelControl12);
            this.tablePanel13.Controls.Add(this.labelControl32);
            this.tablePanel13.Controls.Add(this.lookupSmsProvider);
            this.tablePanel13.Controls.Add(this.txtSmsAuthToken);
            this.tablePanel13.Controls.Add(this.labelControl29);
            this.tablePanel13.Controls.Add(this.lblSmsAccountSid);
            this.tablePanel13.Controls.Add(this.txtSmsAccountSid);
            this.tablePanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel13.Location = new System.Drawing.Point(2, 24);
            this.tablePanel13.Name = "tablePanel13";
            this.tablePanel13.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel13.Size = new System.Drawing.Size(335, 307);
            this.tablePanel13.TabIndex = 47;
            // 
            // labelControl28
            // 
            this.tablePanel13.SetColumn(this.labelControl28, 0);
            this.labelControl28.Location = new System.Drawing.Point(3, 183);
            this.labelControl28.Name = "labelControl28";
            this.tablePanel13.SetRow(this.labelControl28, 9);
            this.labelControl28.Size = new System.Drawing.Size(14, 14);
            this.labelControl28.TabIndex = 25;
            this.labelControl28.Text = "Client Secret";
            // 
            // txtSmsClientId
            // 
            this.tablePanel13.SetColumn(this.txtSmsClientId, 0);
            this.tablePanel13.SetColumnSpan(this.txtSmsClientId, 2);
            this.txtSmsClientId.Location = new System.Drawing.Point(3, 163);
            this.txtSmsClientId.Name = "txtSmsClientId";
            this.tablePanel13.SetRow(this.txtSmsClientId, 8);
            this.txtSmsClientId.Size = new System.Drawing.Size(327, 36);
            this.txtSmsClientId.TabIndex = 24;
            // 
            // txtSmsClientSecret
            // 
            this.tablePanel13.SetColumn(this.txtSmsClientSecret, 0);
            this.tablePanel13.SetColumnSpan(this.txtSmsClientSecret, 2);
            this.txtSmsClientSecret.Location = new System.Drawing.Point(3, 203);
            this.txtSmsClientSecret.Name = "txtSmsClientSecret";
            this.tablePanel13.SetRow(this.txtSmsClientSecret, 10);
            this.txtSmsClientSecret.Size = new System.Drawing.Size(327, 36);
            this.txtSmsClientSecret.TabIndex = 23;
            // 
            // labelControl103
            // 
            this.tablePanel13.SetColumn(this.labelControl103, 0);
            this.labelControl103.Location = new System.Drawing.Point(3, 143);
            this.labelControl103.Name = "labelControl103";
            this.tablePanel13.SetRow(this.labelControl103, 7);
            this.labelControl103.Size = new System.Drawing.Size(14, 14);
            this.labelControl103.TabIndex = 20;
            this.labelControl103.Text = "Client Id";
            // 
            // txtSmsFromPhone
            // 
            this.tablePanel13.SetColumn(this.txtSmsFromPhone, 0);
            this.tablePanel13.SetColumnSpan(this.txtSmsFromPhone, 2);
            this.txtSmsFromPhone.Location = new System.Drawing.Point(3, 123);
            this.txtSmsFromPhone.Name = "txtSmsFromPhone";
            this.tablePanel13.SetRow(this.txtSmsFromPhone, 6);
            this.txtSmsFromPhone.Size = new System.Drawing.Size(327, 36);
            this.txtSmsFromPhone.TabIndex = 18;
            // 
            // labelControl12
            // 
            this.tablePanel13.SetColumn(this.labelControl12, 0);
            this.labelControl12.Location = new System.Drawing.Point(3, 103);
            this.labelControl12.Name = "labelControl12";
            this.tablePanel13.SetRow(this.labelControl12, 5);
            this.labelControl12.Size = new System.Drawing.Size(14, 14);
            this.labelControl12.TabIndex = 19;
            this.labelControl12.Text = "From Phone Number";
            // 
            // labelControl32
            // 
            this.tablePanel13.SetColumn(this.labelControl32, 0);
            this.labelControl32.Location = new System.Drawing.Point(3, 3);
            this.labelControl32.Name = "labelControl32";
            this.tablePanel13.SetRow(this.labelControl32, 0);
            this.labelControl32.Size = new System.Drawing.Size(14, 14);
            this.labelControl32.TabIndex = 17;
            this.labelControl32.Text = "SMS Provider";
            // 
            // lookupSmsProvider
            // 
            this.tablePanel13.SetColumn(this.lookupSmsProvider, 1);
            this.lookupSmsProvider.Location = new System.Drawing.Point(23, 3);
            this.lookupSmsProvider.Name = "lookupSmsProvider";
            this.lookupSmsProvider.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupSmsProvider.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Provider", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupSmsProvider.Properties.DataSource = this.bsSmsProviders;
            this.lookupSmsProvider.Properties.DisplayMember = "Display";
            this.lookupSmsProvider.Properties.NullText = "";
            this.lookupSmsProvider.Properties.ValueMember = "Id";
            this.tablePanel13.SetRow(this.lookupSmsProvider, 0);
            this.lookupSmsProvider.Size = new System.Drawing.Size(309, 36);
            this.lookupSmsProvider.TabIndex = 16;
            this.lookupSmsProvider.EditValueChanged += new System.EventHandler(this.lookupSmsProvider_EditValueChanged);
            // 
            // bsSmsProviders
            // 
            this.bsSmsProviders.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // txtSmsAuthToken
            // 
            this.tablePanel13.SetColumn(this.txtSmsAuthToken, 0);
            this.tablePanel13.SetColumnSpan(this.txtSmsAuthToken, 2);
            this.txtSmsAuthToken.Location = new System.Drawing.Point(3, 83);
            this.txtSmsAuthToken.Name = "txtSmsAuthToken";
            this.tablePanel13.SetRow(this.txtSmsAuthToken, 4);
            this.txtSmsAuthToken.Size = new System.Drawing.Size(327, 36);
            this.txtSmsAuthToken.TabIndex = 11;
            // 
            // labelControl29
            // 
            this.tablePanel13.SetColumn(this.labelControl29, 0);
            this.labelControl29.Location = new System.Drawing.Point(3, 63);
            this.labelControl29.Name = "labelControl29";
            this.tablePanel13.SetRow(this.labelControl29, 3);
            this.labelControl29.Size = new System.Drawing.Size(14, 14);
            this.labelControl29.TabIndex = 12;
            this.labelControl29.Text = "Auth Token";
            // 
            // lblSmsAccountSid
            // 
            this.tablePanel13.SetColumn(this.lblSmsAccountSid, 0);
            this.lblSmsAccountSid.Location = new System.Drawing.Point(3, 23);
            this.lblSmsAccountSid.Name = "lblSmsAccountSid";
            this.tablePanel13.SetRow(this.lblSmsAccountSid, 1);
            this.lblSmsAccountSid.Size = new System.Drawing.Size(14, 14);
            this.lblSmsAccountSid.TabIndex = 10;
            this.lblSmsAccountSid.Text = "Account SID";
            // 
            // txtSmsAccountSid
            // 
            this.tablePanel13.SetColumn(this.txtSmsAccountSid, 0);
            this.tablePanel13.SetColumnSpan(this.txtSmsAccountSid, 2);
            this.txtSmsAccountSid.Location = new System.Drawing.Point(3, 43);
            this.txtSmsAccountSid.Name = "txtSmsAccountSid";
            this.tablePanel13.SetRow(this.txtSmsAccountSid, 2);
            this.txtSmsAccountSid.Size = new System.Drawing.Size(327, 36);
            this.txtSmsAccountSid.TabIndex = 9;
            // 
            // groupControl11
            // 
            this.groupControl11.Controls.Add(this.txtApiBaseUrl);
            this.groupControl11.Controls.Add(this.labelControl30);
            this.groupControl11.Location = new System.Drawing.Point(3, 590);
            this.groupControl11.Name = "groupControl11";
            this.groupControl11.Size = new System.Drawing.Size(268, 82);
            this.groupControl11.TabIndex = 44;
            this.groupControl11.Text = "Payroc / EConduit";
            // 
            // txtApiBaseUrl
            // 
            this.txtApiBaseUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtApiBaseUrl.Location = new System.Drawing.Point(5, 54);
            this.txtApiBaseUrl.Name = "txtApiBaseUrl";
            this.txtApiBaseUrl.Size = new System.Drawing.Size(258, 36);
            this.txtApiBaseUrl.TabIndex = 3;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(5, 33);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(71, 17);
            this.labelControl30.TabIndex = 2;
            this.labelControl30.Text = "Api Base Url";
            // 
            // groupControl20
            // 
            this.groupControl20.Controls.Add(this.txtAstroPassword);
            this.groupControl20.Controls.Add(this.labelControl72);
            this.groupControl20.Controls.Add(this.txtAstroUsername);
            this.groupControl20.Controls.Add(this.lblAstroApiUsername);
            this.groupControl20.Controls.Add(this.chkUseAstro);
            this.groupControl20.Location = new System.Drawing.Point(348, 3);
            this.groupControl20.Name = "groupControl20";
            this.groupControl20.Size = new System.Drawing.Size(267, 120);
            this.groupControl20.TabIndex = 45;
            this.groupControl20.Text = "Astro Loyalty";
            // 
            // txtAstroPassword
            // 
            this.txtAstroPassword.Location = new System.Drawing.Point(75, 75);
            this.txtAstroPassword.Name = "txtAstroPassword";
            this.txtAstroPassword.Size = new System.Drawing.Size(187, 36);
            this.txtAstroPassword.TabIndex = 4;
            // 
            // labelControl72
            // 
            this.labelControl72.Location = new System.Drawing.Point(10, 77);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(56, 17);
            this.labelControl72.TabIndex = 3;
            this.labelControl72.Text = "Password";
            // 
            // txtAstroUsername
            // 
            this.txtAstroUsername.Location = new System.Drawing.Point(75, 48);
            this.txtAstroUsername.Name = "txtAstroUsername";
            this.txtAstroUsername.Size = new System.Drawing.Size(187, 36);
            this.txtAstroUsername.TabIndex = 2;
            // 
            // lblAstroApiUsername
            // 
            this.lblAstroApiUsername.Location = new System.Drawing.Point(10, 51);
            this.lblAstroApiUsername.Name = "lblAstroApiUsername";
            this.lblAstroApiUsername.Size = new System.Drawing.Size(59, 17);
            this.lblAstroApiUsername.TabIndex = 1;
            this.lblAstroApiUsername.Text = "Username";
            // 
            // chkUseAstro
            // 
            this.chkUseAstro.Location = new System.Drawing.Point(10, 26);
            this.chkUseAstro.Name = "chkUseAstro";
            this.chkUseAstro.Properties.Caption = "Use Astro Loyalty";
            this.chkUseAstro.Size = new System.Drawing.Size(210, 21);
            this.chkUseAstro.TabIndex = 0;
            // 
            // groupControl28
            // 
            this.groupControl28.Controls.Add(this.txtGoogleAPIKey);
            this.groupControl28.Controls.Add(this.labelControl102);
            this.groupControl28.Controls.Add(this.chkUseGoogleAPIKey);
            this.groupControl28.Location = new System.Drawing.Point(348, 129);
            this.groupControl28.Name = "groupControl28";
            this.groupControl28.Size = new System.Drawing.Size(350, 122);
            this.groupControl28.TabIndex = 46;
            this.groupControl28.Text = "Google Address Api";
            // 
            // txtGoogleAPIKey
            // 
            this.txtGoogleAPIKey.Location = new System.Drawing.Point(10, 73);
            this.txtGoogleAPIKey.Name = "txtGoogleAPIKey";
            this.txtGoogleAPIKey.Size = new System.Drawing.Size(335, 36);
            this.txtGoogleAPIKey.TabIndex = 2;
            // 
            // labelControl102
            // 
            this.labelControl102.Location = new System.Drawing.Point(10, 50);
            this.labelControl102.Name = "labelControl102";
            this.labelControl102.Size = new System.Drawing.Size(43, 17);
            this.labelControl102.TabIndex = 1;
            this.labelControl102.Text = "API Key";
            // 
            // chkUseGoogleAPIKey
            // 
            this.chkUseGoogleAPIKey.Location = new System.Drawing.Point(10, 25);
            this.chkUseGoogleAPIKey.Name = "chkUseGoogleAPIKey";
            this.chkUseGoogleAPIKey.Properties.Caption = "Use Google Address API";
            this.chkUseGoogleAPIKey.Size = new System.Drawing.Size(210, 21);
            this.chkUseGoogleAPIKey.TabIndex = 0;
            // 
            // tabPageDataFetchSettings
            // 
            this.tabPageDataFetchSettings.Controls.Add(this.groupControl25);
            this.tabPageDataFetchSettings.Controls.Add(this.groupControl24);
            this.tabPageDataFetchSettings.Name = "tabPageDataFetchSettings";
            this.tabPageDataFetchSettings.Size = new System.Drawing.Size(1351, 685);
            this.tabPageDataFetchSettings.Text = "Data Fetch Settings";
            // 
            // groupControl25
            // 
            this.groupControl25.Controls.Add(this.tablePanel9);
            this.groupControl25.Location = new System.Drawing.Point(220, 4);
            this.groupControl25.Name = "groupControl25";
            this.groupControl25.Size = new System.Drawing.Size(199, 327);
            this.groupControl25.TabIndex = 1;
            this.groupControl25.Text = "Load Features";
            // 
            // tablePanel9
            // 
            this.tablePanel9.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F)});
            this.tablePanel9.Controls.Add(this.chkEnableUnitOfMeasure);
            this.tablePanel9.Controls.Add(this.chkEnableSoShipping);
            this.tablePanel9.Controls.Add(this.chkEnableTaxCatgExemptions);
            this.tablePanel9.Controls.Add(this.chkEnableNotifications);
            this.tablePanel9.Controls.Add(this.chkEnablePriceLevels);
            this.tablePanel9.Controls.Add(this.chkEnableStorePrice);
            this.tablePanel9.Controls.Add(this.chkEnablePromotions);
            this.tablePanel9.Controls.Add(this.chkEnableSpiffs);
            this.tablePanel9.Controls.Add(this.chkEnableCommissions);
            this.tablePanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel9.Location = new System.Drawing.Point(2, 24);
            this.tablePanel9.Name = "tablePanel9";
            this.tablePanel9.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel9.Size = new System.Drawing.Size(195, 301);
            this.tablePanel9.TabIndex = 0;
            // 
            // chkEnableUnitOfMeasure
            // 
            this.tablePanel9.SetColumn(this.chkEnableUnitOfMeasure, 0);
            this.chkEnableUnitOfMeasure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkEnableUnitOfMeasure.Location = new System.Drawing.Point(3, 163);
            this.chkEnableUnitOfMeasure.Name = "chkEnableUnitOfMeasure";
            this.chkEnableUnitOfMeasure.Properties.Caption = "Enable Unit Of Measure";
            this.tablePanel9.SetRow(this.chkEnableUnitOfMeasure, 8);
            this.chkEnableUnitOfMeasure.Size = new System.Drawing.Size(189, 14);
            this.chkEnableUnitOfMeasure.TabIndex = 8;
            // 
            // chkEnableSoShipping
            // 
            this.tablePanel9.SetColumn(this.chkEnableSoShipping, 0);
            this.chkEnableSoShipping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkEnableSoShipping.Location = new System.Drawing.Point(3, 143);
            this.chkEnableSoShipping.Name = "chkEnableSoShipping";
            this.chkEnableSoShipping.Properties.Caption = "Enable SO Shipping";
            this.tablePanel9.SetRow(this.chkEnableSoShipping, 7);
            this.chkEnableSoShipping.Size = new System.Drawing.Size(189, 14);
            this.chkEnableSoShipping.TabIndex = 7;
            // 
            // chkEnableTaxCatgExemptions
            // 
            this.tablePanel9.SetColumn(this.chkEnableTaxCatgExemptions, 0);
            this.chkEnableTaxCatgExemptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkEnableTaxCatgExemptions.Location = new System.Drawing.Point(3, 123);
            this.chkEnableTaxCatgExemptions.Name = "chkEnableTaxCatgExemptions";
            this.chkEnableTaxCatgExemptions.Properties.Caption = "Enable Tax Catg Exemptions";
            this.tablePanel9.SetRow(this.chkEnableTaxCatgExemptions, 6);
            this.chkEnableTaxCatgExemptions.Size = new System.Drawing.Size(189, 14);
            this.chkEnableTaxCatgExemptions.TabIndex = 6;
            // 
            // chkEnableNotifications
            // 
            this.tablePanel9.SetColumn(this.chkEnableNotifications, 0);
            this.chkEnableNotifications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkEnableNotifications.Location = new System.Drawing.Point(3, 103);
            this.chkEnableNotifications.Name = "chkEnableNotifications";
            this.chkEnableNotifications.Properties.Caption = "Enable Notifications";
            this.tablePanel9.SetRow(this.chkEnableNotifications, 5);
            this.chkEnableNotifications.Size = new System.Drawing.Size(189, 14);
            this.chkEnableNotifications.TabIndex = 5;
            // 
            // chkEnablePriceLevels
            // 
            this.tablePanel9.SetColumn(this.chkEnablePriceLevels, 0);
            this.chkEnablePriceLevels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkEnablePriceLevels.Location = new System.Drawing.Point(3, 83);
            this.chkEnablePriceLevels.Name = "chkEnablePriceLevels";
            this.chkEnablePriceLevels.Properties.Caption = "Enable Price Levels";
            this.tablePanel9.SetRow(this.chkEnablePriceLevels, 4);
            this.chkEnablePriceLevels.Size = new System.Drawing.Size(189, 14);
            this.chkEnablePriceLevels.TabIndex = 4;
            // 
            // chkEnableStorePrice
            // 
            this.tablePanel9.SetColumn(this.chkEnableStorePrice, 0);
            this.chkEnableStorePrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkEnableStorePrice.Location = new System.Drawing.Point(3, 63);
            this.chkEnableStorePrice.Name = "chkEnableStorePrice";
            this.chkEnableStorePrice.Properties.Caption = "Enable Store Price";
            this.tablePanel9.SetRow(this.chkEnableStorePrice, 3);
            this.chkEnableStorePrice.Size = new System.Drawing.Size(189, 14);
            this.chkEnableStorePrice.TabIndex = 3;
            // 
            // chkEnablePromotions
            // 
            this.tablePanel9.SetColumn(this.chkEnablePromotions, 0);
            this.chkEnablePromotions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkEnablePromotions.Location = new System.Drawing.Point(3, 43);
            this.chkEnablePromotions.Name = "chkEnablePromotions";
            this.chkEnablePromotions.Properties.Caption = "Enable Promotions";
            this.tablePanel9.SetRow(this.chkEnablePromotions, 2);
            this.chkEnablePromotions.Size = new System.Drawing.Size(189, 14);
            this.chkEnablePromotions.TabIndex = 2;
            // 
            // chkEnableSpiffs
            // 
            this.tablePanel9.SetColumn(this.chkEnableSpiffs, 0);
            this.chkEnableSpiffs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkEnableSpiffs.Location = new System.Drawing.Point(3, 23);
            this.chkEnableSpiffs.Name = "chkEnableSpiffs";
            this.chkEnableSpiffs.Properties.Caption = "Enable Spiffs";
            this.tablePanel9.SetRow(this.chkEnableSpiffs, 1);
            this.chkEnableSpiffs.Size = new System.Drawing.Size(189, 14);
            this.chkEnableSpiffs.TabIndex = 1;
            // 
            // chkEnableCommissions
            // 
            this.tablePanel9.SetColumn(this.chkEnableCommissions, 0);
            this.chkEnableCommissions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkEnableCommissions.Location = new System.Drawing.Point(3, 3);
            this.chkEnableCommissions.Name = "chkEnableCommissions";
            this.chkEnableCommissions.Properties.Caption = "Enable Commissions";
            this.tablePanel9.SetRow(this.chkEnableCommissions, 0);
            this.chkEnableCommissions.Size = new System.Drawing.Size(189, 14);
            this.chkEnableCommissions.TabIndex = 0;
            // 
            // groupControl24
            // 
            this.groupControl24.Controls.Add(this.tablePanel8);
            this.groupControl24.Location = new System.Drawing.Point(3, 3);
            this.groupControl24.Name = "groupControl24";
            this.groupControl24.Size = new System.Drawing.Size(211, 133);
            this.groupControl24.TabIndex = 0;
            this.groupControl24.Text = "Query Page Sizes";
            // 
            // tablePanel8
            // 
            this.tablePanel8.AutoSize = true;
            this.tablePanel8.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 55F)});
            this.tablePanel8.Controls.Add(this.spinCustomerList);
            this.tablePanel8.Controls.Add(this.spinProductcatalog);
            this.tablePanel8.Controls.Add(this.spinProductList);
            this.tablePanel8.Controls.Add(this.spinProductLookup);
            this.tablePanel8.Controls.Add(this.labelControl99);
            this.tablePanel8.Controls.Add(this.labelControl98);
            this.tablePanel8.Controls.Add(this.labelControl97);
            this.tablePanel8.Controls.Add(this.labelControl96);
            this.tablePanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel8.Location = new System.Drawing.Point(2, 24);
            this.tablePanel8.Name = "tablePanel8";
            this.tablePanel8.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel8.Size = new System.Drawing.Size(207, 107);
            this.tablePanel8.TabIndex = 0;
            // 
            // spinCustomerList
            // 
            this.tablePanel8.SetColumn(this.spinCustomerList, 1);
            this.spinCustomerList.EditValue = new decimal(new int[] { 0, 0, 0,0 });
            this.spinCustomerList.Location = new System.Drawing.Point(23, 81);
            this.spinCustomerList.Name = "spinCustomerList";
            this.spinCustomerList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCustomerList.Properties.IsFloatValue = false;
            this.spinCustomerList.Properties.MaskSettings.Set("mask", "N00");
            this.spinCustomerList.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            this.tablePanel8.SetRow(this.spinCustomerList, 3);
            this.spinCustomerList.Size = new System.Drawing.Size(181, 36);
            this.spinCustomerList.TabIndex = 7;
            // 
            // spinProductcatalog
            // 
            this.tablePanel8.SetColumn(this.spinProductcatalog, 1);
            this.spinProductcatalog.EditValue = new decimal(new int[] { 0, 0, 0,0 });
            this.spinProductcatalog.Location = new System.Drawing.Point(23, 55);
            this.spinProductcatalog.Name = "spinProductcatalog";
            this.spinProductcatalog.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinProductcatalog.Properties.IsFloatValue = false;
            this.spinProductcatalog.Properties.MaskSettings.Set("mask", "N00");
            this.spinProductcatalog.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            this.tablePanel8.SetRow(this.spinProductcatalog, 2);
            this.spinProductcatalog.Size = new System.Drawing.Size(181, 36);
            this.spinProductcatalog.TabIndex = 6;
            // 
            // spinProductList
            // 
            this.tablePanel8.SetColumn(this.spinProductList, 1);
            this.spinProductList.EditValue = new decimal(new int[] { 0, 0, 0,0 });
            this.spinProductList.Location = new System.Drawing.Point(23, 29);
            this.spinProductList.Name = "spinProductList";
            this.spinProductList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinProductList.Properties.IsFloatValue = false;
            this.spinProductList.Properties.MaskSettings.Set("mask", "N00");
            this.spinProductList.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            this.tablePanel8.SetRow(this.spinProductList, 1);
            this.spinProductList.Size = new System.Drawing.Size(181, 36);
            this.spinProductList.TabIndex = 5;
            // 
            // spinProductLookup
            // 
            this.tablePanel8.SetColumn(this.spinProductLookup, 1);
            this.spinProductLookup.EditValue = new decimal(new int[] { 0, 0, 0,0 });
            this.spinProductLookup.Location = new System.Drawing.Point(23, 3);
            this.spinProductLookup.Name = "spinProductLookup";
            this.spinProductLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinProductLookup.Properties.IsFloatValue = false;
            this.spinProductLookup.Properties.MaskSettings.Set("mask", "N00");
            this.spinProductLookup.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            this.tablePanel8.SetRow(this.spinProductLookup, 0);
            this.spinProductLookup.Size = new System.Drawing.Size(181, 36);
            this.spinProductLookup.TabIndex = 4;
            // 
            // labelControl99
            // 
            this.tablePanel8.SetColumn(this.labelControl99, 0);
            this.labelControl99.Location = new System.Drawing.Point(3, 81);
            this.labelControl99.Name = "labelControl99";
            this.tablePanel8.SetRow(this.labelControl99, 3);
            this.labelControl99.Size = new System.Drawing.Size(14, 17);
            this.labelControl99.TabIndex = 3;
            this.labelControl99.Text = "Customer List";
            // 
            // labelControl98
            // 
            this.tablePanel8.SetColumn(this.labelControl98, 0);
            this.labelControl98.Location = new System.Drawing.Point(3, 55);
            this.labelControl98.Name = "labelControl98";
            this.tablePanel8.SetRow(this.labelControl98, 2);
            this.labelControl98.Size = new System.Drawing.Size(14, 17);
            this.labelControl98.TabIndex = 2;
            this.labelControl98.Text = "Product Catalog";
            // 
            // labelControl97
            // 
            this.tablePanel8.SetColumn(this.labelControl97, 0);
            this.labelControl97.Location = new System.Drawing.Point(3, 29);
            this.labelControl97.Name = "labelControl97";
            this.tablePanel8.SetRow(this.labelControl97, 1);
            this.labelControl97.Size = new System.Drawing.Size(14, 17);
            this.labelControl97.TabIndex = 1;
            this.labelControl97.Text = "Product List";
            // 
            // labelControl96
            // 
            this.tablePanel8.SetColumn(this.labelControl96, 0);
            this.labelControl96.Location = new System.Drawing.Point(3, 3);
            this.labelControl96.Name = "labelControl96";
            this.tablePanel8.SetRow(this.labelControl96, 0);
            this.labelControl96.Size = new System.Drawing.Size(14, 17);
            this.labelControl96.TabIndex = 0;
            this.labelControl96.Text = "Product Lookup";
            // 
            // tabSearchSettings
            // 
            this.tabSearchSettings.Controls.Add(this.groupControl27);
            this.tabSearchSettings.Controls.Add(this.groupControl26);
            this.tabSearchSettings.Name = "tabSearchSettings";
            this.tabSearchSettings.Size = new System.Drawing.Size(1351, 685);
            this.tabSearchSettings.Text = "Lookup Control Settings";
            // 
            // groupControl27
            // 
            this.groupControl27.Controls.Add(this.tablePanel11);
            this.groupControl27.Location = new System.Drawing.Point(211, 3);
            this.groupControl27.Name = "groupControl27";
            this.groupControl27.Size = new System.Drawing.Size(199, 360);
            this.groupControl27.TabIndex = 3;
            this.groupControl27.Text = "Product Lookup";
            // 
            // tablePanel11
            // 
            this.tablePanel11.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F)});
            this.tablePanel11.Controls.Add(this.tablePanel12);
            this.tablePanel11.Controls.Add(this.chkShowDesc4);
            this.tablePanel11.Controls.Add(this.chkShowDesc3);
            this.tablePanel11.Controls.Add(this.chkShowDesc2);
            this.tablePanel11.Controls.Add(this.chkShowProd_UDF4);
            this.tablePanel11.Controls.Add(this.chkShowProd_UDF8);
            this.tablePanel11.Controls.Add(this.chkShowProd_UDF7);
            this.tablePanel11.Controls.Add(this.chkShowProd_UDF6);
            this.tablePanel11.Controls.Add(this.chkShowProd_UDF5);
            this.tablePanel11.Controls.Add(this.chkShowProd_UDF3);
            this.tablePanel11.Controls.Add(this.chkShowProd_UDF2);
            this.tablePanel11.Controls.Add(this.chkShowProd_UDF1);
            this.tablePanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel11.Location = new System.Drawing.Point(2, 24);
            this.tablePanel11.Name = "tablePanel11";
            this.tablePanel11.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel11.Size = new System.Drawing.Size(195, 334);
            this.tablePanel11.TabIndex = 0;
            // 
            // tablePanel12
            // 
            this.tablePanel12.AutoSize = true;
            this.tablePanel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tablePanel11.SetColumn(this.tablePanel12, 0);
            this.tablePanel12.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 55F)});
            this.tablePanel12.Controls.Add(this.spinSearchProdMaxResult);
            this.tablePanel12.Controls.Add(this.labelControl100);
            this.tablePanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel12.Location = new System.Drawing.Point(3, 223);
            this.tablePanel12.Name = "tablePanel12";
            this.tablePanel11.SetRow(this.tablePanel12, 11);
        }
    }
}
