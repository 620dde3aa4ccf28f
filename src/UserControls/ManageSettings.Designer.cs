namespace HeadOffice2_5.UserControls
{
    partial class ManageSettings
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
            if (disposing) {
                if (this.components != null) {
                    this.components.Dispose();
                }
                
            }            
            base.Dispose(disposing);

        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement23 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement24 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement25 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement26 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement27 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement28 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement29 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement30 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement31 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement32 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement33 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement34 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement35 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement36 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement37 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroupSettings = new DevExpress.XtraEditors.TileGroup();
            this.tileCompanySettings = new DevExpress.XtraEditors.TileItem();
            this.tileInvGropConfig = new DevExpress.XtraEditors.TileItem();
            this.tileWorkstationSettings = new DevExpress.XtraEditors.TileItem();
            this.tileManageSecurityGroups = new DevExpress.XtraEditors.TileItem();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.tileTechToolkit = new DevExpress.XtraEditors.TileItem();
            this.tileInvGroupCategoryTaxRules = new DevExpress.XtraEditors.TileItem();
            this.tileSystemSettings = new DevExpress.XtraEditors.TileItem();
            this.tileManagePoleDisplayImages = new DevExpress.XtraEditors.TileItem();
            this.tileLookAndFeel = new DevExpress.XtraEditors.TileItem();
            this.tileWorkOrderStatuses = new DevExpress.XtraEditors.TileItem();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileEmailConfig = new DevExpress.XtraEditors.TileItem();
            this.tileSmsTemplates = new DevExpress.XtraEditors.TileItem();
            this.tileEmailTemplates = new DevExpress.XtraEditors.TileItem();
            this.tileManagePrinterLayouts = new DevExpress.XtraEditors.TileItem();
            this.tileLabelDesigner = new DevExpress.XtraEditors.TileItem();
            this.tileCustomTenders = new DevExpress.XtraEditors.TileItem();
            this.tileSpeedMenuManage = new DevExpress.XtraEditors.TileItem();
            this.tileItem2 = new DevExpress.XtraEditors.TileItem();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.SuspendLayout();
            // 
            // tileControl1
            // 
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.Groups.Add(this.tileGroupSettings);
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tileControl1.MaxId = 38;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Padding = new System.Windows.Forms.Padding(21, 24, 21, 24);
            this.tileControl1.Size = new System.Drawing.Size(1349, 666);
            this.tileControl1.TabIndex = 0;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroupSettings
            // 
            this.tileGroupSettings.Items.Add(this.tileCompanySettings);
            this.tileGroupSettings.Items.Add(this.tileInvGropConfig);
            this.tileGroupSettings.Items.Add(this.tileWorkstationSettings);
            this.tileGroupSettings.Items.Add(this.tileManageSecurityGroups);
            this.tileGroupSettings.Items.Add(this.tileItem1);
            this.tileGroupSettings.Items.Add(this.tileTechToolkit);
            this.tileGroupSettings.Items.Add(this.tileInvGroupCategoryTaxRules);
            this.tileGroupSettings.Items.Add(this.tileSystemSettings);
            this.tileGroupSettings.Items.Add(this.tileManagePoleDisplayImages);
            this.tileGroupSettings.Items.Add(this.tileLookAndFeel);
            this.tileGroupSettings.Items.Add(this.tileWorkOrderStatuses);
            this.tileGroupSettings.Name = "tileGroupSettings";
            // 
            // tileCompanySettings
            // 
            tileItemElement1.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement1.Appearance.Hovered.Options.UseFont = true;
            tileItemElement1.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement1.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement1.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement1.Appearance.Normal.Options.UseFont = true;
            tileItemElement1.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement1.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement1.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement1.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement1.Appearance.Selected.Options.UseFont = true;
            tileItemElement1.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement1.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement1.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement1.Text = "Company Settings";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement1.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement2.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement2.Appearance.Hovered.Options.UseFont = true;
            tileItemElement2.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement2.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement2.Appearance.Normal.Options.UseFont = true;
            tileItemElement2.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement2.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement2.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement2.Appearance.Selected.Options.UseFont = true;
            tileItemElement2.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement2.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement2.MaxWidth = 900;
            tileItemElement2.Text = "View and manage all company-wide settings";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement2.TextLocation = new System.Drawing.Point(4, 27);
            this.tileCompanySettings.Elements.Add(tileItemElement1);
            this.tileCompanySettings.Elements.Add(tileItemElement2);
            this.tileCompanySettings.Id = 0;
            this.tileCompanySettings.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCompanySettings.Name = "tileCompanySettings";
            this.tileCompanySettings.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCompanySettings_ItemClick);
            // 
            // tileInvGropConfig
            // 
            tileItemElement3.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement3.Appearance.Hovered.Options.UseFont = true;
            tileItemElement3.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement3.Appearance.Normal.Options.UseFont = true;
            tileItemElement3.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement3.Appearance.Selected.Options.UseFont = true;
            tileItemElement3.Text = "Store Setup";
            tileItemElement4.MaxWidth = 9000;
            tileItemElement4.Text = "View and update store settings";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement4.TextLocation = new System.Drawing.Point(4, 27);
            this.tileInvGropConfig.Elements.Add(tileItemElement3);
            this.tileInvGropConfig.Elements.Add(tileItemElement4);
            this.tileInvGropConfig.Id = 11;
            this.tileInvGropConfig.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInvGropConfig.Name = "tileInvGropConfig";
            this.tileInvGropConfig.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInvGropConfig_ItemClick);
            // 
            // tileWorkstationSettings
            // 
            tileItemElement5.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement5.Appearance.Hovered.Options.UseFont = true;
            tileItemElement5.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement5.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement5.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement5.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement5.Appearance.Normal.Options.UseFont = true;
            tileItemElement5.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement5.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement5.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement5.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement5.Appearance.Selected.Options.UseFont = true;
            tileItemElement5.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement5.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement5.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement5.Text = "Workstation Settings";
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement5.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement6.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement6.Appearance.Hovered.Options.UseFont = true;
            tileItemElement6.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement6.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement6.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement6.Appearance.Normal.Options.UseFont = true;
            tileItemElement6.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement6.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement6.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement6.Appearance.Selected.Options.UseFont = true;
            tileItemElement6.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement6.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement6.MaxWidth = 900;
            tileItemElement6.Text = "View and manage all workstation settings";
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement6.TextLocation = new System.Drawing.Point(4, 27);
            this.tileWorkstationSettings.Elements.Add(tileItemElement5);
            this.tileWorkstationSettings.Elements.Add(tileItemElement6);
            this.tileWorkstationSettings.Id = 13;
            this.tileWorkstationSettings.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileWorkstationSettings.Name = "tileWorkstationSettings";
            this.tileWorkstationSettings.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileWorkstationSettings_ItemClick);
            // 
            // tileManageSecurityGroups
            // 
            tileItemElement7.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement7.Appearance.Hovered.Options.UseFont = true;
            tileItemElement7.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement7.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement7.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement7.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement7.Appearance.Normal.Options.UseFont = true;
            tileItemElement7.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement7.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement7.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement7.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement7.Appearance.Selected.Options.UseFont = true;
            tileItemElement7.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement7.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement7.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement7.Text = "Security Groups";
            tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement7.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement8.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement8.Appearance.Hovered.Options.UseFont = true;
            tileItemElement8.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement8.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement8.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement8.Appearance.Normal.Options.UseFont = true;
            tileItemElement8.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement8.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement8.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement8.Appearance.Selected.Options.UseFont = true;
            tileItemElement8.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement8.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement8.MaxWidth = 900;
            tileItemElement8.Text = "View and manage all security groups";
            tileItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement8.TextLocation = new System.Drawing.Point(4, 27);
            this.tileManageSecurityGroups.Elements.Add(tileItemElement7);
            this.tileManageSecurityGroups.Elements.Add(tileItemElement8);
            this.tileManageSecurityGroups.Id = 8;
            this.tileManageSecurityGroups.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileManageSecurityGroups.Name = "tileManageSecurityGroups";
            this.tileManageSecurityGroups.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileManageSecurityGroups_ItemClick);
            // 
            // tileItem1
            // 
            tileItemElement9.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement9.Appearance.Hovered.Options.UseFont = true;
            tileItemElement9.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement9.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement9.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement9.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement9.Appearance.Normal.Options.UseFont = true;
            tileItemElement9.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement9.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement9.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement9.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement9.Appearance.Selected.Options.UseFont = true;
            tileItemElement9.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement9.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement9.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement9.Text = "Tax Rate Settings";
            tileItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement9.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement10.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement10.Appearance.Hovered.Options.UseFont = true;
            tileItemElement10.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement10.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement10.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement10.Appearance.Normal.Options.UseFont = true;
            tileItemElement10.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement10.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement10.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement10.Appearance.Selected.Options.UseFont = true;
            tileItemElement10.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement10.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement10.MaxWidth = 900;
            tileItemElement10.Text = "View and manage all tax rate settings";
            tileItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement10.TextLocation = new System.Drawing.Point(4, 27);
            this.tileItem1.Elements.Add(tileItemElement9);
            this.tileItem1.Elements.Add(tileItemElement10);
            this.tileItem1.Id = 6;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem1.Name = "tileItem1";
            this.tileItem1.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItem1_ItemClick);
            // 
            // tileTechToolkit
            // 
            tileItemElement11.Text = "Technicians Toolkit";
            this.tileTechToolkit.Elements.Add(tileItemElement11);
            this.tileTechToolkit.Id = 9;
            this.tileTechToolkit.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTechToolkit.Name = "tileTechToolkit";
            this.tileTechToolkit.Visible = false;
            this.tileTechToolkit.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTechToolkit_ItemClick);
            // 
            // tileInvGroupCategoryTaxRules
            // 
            tileItemElement12.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement12.Appearance.Hovered.Options.UseFont = true;
            tileItemElement12.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement12.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement12.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement12.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement12.Appearance.Normal.Options.UseFont = true;
            tileItemElement12.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement12.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement12.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement12.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement12.Appearance.Selected.Options.UseFont = true;
            tileItemElement12.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement12.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement12.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement12.Text = "Location and Category Tax Exemptions";
            tileItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement12.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement13.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement13.Appearance.Hovered.Options.UseFont = true;
            tileItemElement13.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement13.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement13.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement13.Appearance.Normal.Options.UseFont = true;
            tileItemElement13.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement13.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement13.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement13.Appearance.Selected.Options.UseFont = true;
            tileItemElement13.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement13.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement13.MaxWidth = 900;
            tileItemElement13.Text = "View and manage all location/category tax exemption rules";
            tileItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement13.TextLocation = new System.Drawing.Point(4, 27);
            this.tileInvGroupCategoryTaxRules.Elements.Add(tileItemElement12);
            this.tileInvGroupCategoryTaxRules.Elements.Add(tileItemElement13);
            this.tileInvGroupCategoryTaxRules.Id = 25;
            this.tileInvGroupCategoryTaxRules.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInvGroupCategoryTaxRules.Name = "tileInvGroupCategoryTaxRules";
            this.tileInvGroupCategoryTaxRules.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInvGroupCategoryTaxRules_ItemClick);
            // 
            // tileSystemSettings
            // 
            tileItemElement14.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement14.Appearance.Hovered.Options.UseFont = true;
            tileItemElement14.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement14.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement14.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement14.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement14.Appearance.Normal.Options.UseFont = true;
            tileItemElement14.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement14.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement14.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement14.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement14.Appearance.Selected.Options.UseFont = true;
            tileItemElement14.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement14.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement14.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement14.Text = "System Settings";
            tileItemElement14.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement14.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement15.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement15.Appearance.Hovered.Options.UseFont = true;
            tileItemElement15.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement15.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement15.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement15.Appearance.Normal.Options.UseFont = true;
            tileItemElement15.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement15.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement15.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement15.Appearance.Selected.Options.UseFont = true;
            tileItemElement15.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement15.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement15.MaxWidth = 900;
            tileItemElement15.Text = "View and manage all system settings";
            tileItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement15.TextLocation = new System.Drawing.Point(4, 27);
            this.tileSystemSettings.Elements.Add(tileItemElement14);
            this.tileSystemSettings.Elements.Add(tileItemElement15);
            this.tileSystemSettings.Id = 28;
            this.tileSystemSettings.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSystemSettings.Name = "tileSystemSettings";
            this.tileSystemSettings.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSystemSettings_ItemClick);
            // 
            // tileManagePoleDisplayImages
            // 
            tileItemElement16.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement16.Appearance.Hovered.Options.UseFont = true;
            tileItemElement16.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement16.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement16.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement16.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement16.Appearance.Normal.Options.UseFont = true;
            tileItemElement16.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement16.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement16.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement16.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement16.Appearance.Selected.Options.UseFont = true;
            tileItemElement16.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement16.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement16.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement16.Text = "Inactive Pole Display Images";
            tileItemElement16.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement16.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement17.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement17.Appearance.Hovered.Options.UseFont = true;
            tileItemElement17.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement17.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement17.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement17.Appearance.Normal.Options.UseFont = true;
            tileItemElement17.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement17.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement17.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement17.Appearance.Selected.Options.UseFont = true;
            tileItemElement17.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement17.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement17.MaxWidth = 900;
            tileItemElement17.Text = "View and manage all inactive pole display images";
            tileItemElement17.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement17.TextLocation = new System.Drawing.Point(4, 27);
            this.tileManagePoleDisplayImages.Elements.Add(tileItemElement16);
            this.tileManagePoleDisplayImages.Elements.Add(tileItemElement17);
            this.tileManagePoleDisplayImages.Id = 30;
            this.tileManagePoleDisplayImages.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileManagePoleDisplayImages.Name = "tileManagePoleDisplayImages";
            this.tileManagePoleDisplayImages.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileManagePoleDisplayImages_ItemClick);
            // 
            // tileLookAndFeel
            // 
            tileItemElement18.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement18.Appearance.Hovered.Options.UseFont = true;
            tileItemElement18.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement18.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement18.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement18.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement18.Appearance.Normal.Options.UseFont = true;
            tileItemElement18.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement18.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement18.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement18.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement18.Appearance.Selected.Options.UseFont = true;
            tileItemElement18.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement18.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement18.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement18.Text = "App Look and Feel";
            tileItemElement18.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement18.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement19.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement19.Appearance.Hovered.Options.UseFont = true;
            tileItemElement19.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement19.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement19.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement19.Appearance.Normal.Options.UseFont = true;
            tileItemElement19.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement19.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement19.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement19.Appearance.Selected.Options.UseFont = true;
            tileItemElement19.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement19.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement19.MaxWidth = 900;
            tileItemElement19.Text = "View and manage all application appearence settings";
            tileItemElement19.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement19.TextLocation = new System.Drawing.Point(4, 27);
            this.tileLookAndFeel.Elements.Add(tileItemElement18);
            this.tileLookAndFeel.Elements.Add(tileItemElement19);
            this.tileLookAndFeel.Id = 5;
            this.tileLookAndFeel.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileLookAndFeel.Name = "tileLookAndFeel";
            this.tileLookAndFeel.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileLookAndFeel_ItemClick);
            // 
            // tileWorkOrderStatuses
            // 
            tileItemElement20.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI Light", 17F);
            tileItemElement20.Appearance.Hovered.Options.UseFont = true;
            tileItemElement20.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement20.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement20.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement20.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI Light", 17F);
            tileItemElement20.Appearance.Normal.Options.UseFont = true;
            tileItemElement20.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement20.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement20.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement20.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI Light", 17F);
            tileItemElement20.Appearance.Selected.Options.UseFont = true;
            tileItemElement20.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement20.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement20.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement20.Text = "Work Order Statuses";
            tileItemElement20.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement20.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement21.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement21.Appearance.Hovered.Options.UseFont = true;
            tileItemElement21.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement21.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement21.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement21.Appearance.Normal.Options.UseFont = true;
            tileItemElement21.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement21.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement21.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement21.Appearance.Selected.Options.UseFont = true;
            tileItemElement21.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement21.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement21.MaxWidth = 900;
            tileItemElement21.Text = "Manage work order detail statuses";
            tileItemElement21.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement21.TextLocation = new System.Drawing.Point(4, 27);
            this.tileWorkOrderStatuses.Elements.Add(tileItemElement20);
            this.tileWorkOrderStatuses.Elements.Add(tileItemElement21);
            this.tileWorkOrderStatuses.Id = 37;
            this.tileWorkOrderStatuses.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileWorkOrderStatuses.Name = "tileWorkOrderStatuses";
            this.tileWorkOrderStatuses.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileWorkOrderStatuses_ItemClick);
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileEmailConfig);
            this.tileGroup2.Items.Add(this.tileSmsTemplates);
            this.tileGroup2.Items.Add(this.tileEmailTemplates);
            this.tileGroup2.Items.Add(this.tileManagePrinterLayouts);
            this.tileGroup2.Items.Add(this.tileLabelDesigner);
            this.tileGroup2.Items.Add(this.tileCustomTenders);
            this.tileGroup2.Items.Add(this.tileSpeedMenuManage);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileEmailConfig
            // 
            tileItemElement22.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement22.Appearance.Hovered.Options.UseFont = true;
            tileItemElement22.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement22.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement22.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement22.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement22.Appearance.Normal.Options.UseFont = true;
            tileItemElement22.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement22.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement22.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement22.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement22.Appearance.Selected.Options.UseFont = true;
            tileItemElement22.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement22.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement22.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement22.Text = "Email Configuration";
            tileItemElement22.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement22.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement23.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement23.Appearance.Hovered.Options.UseFont = true;
            tileItemElement23.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement23.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement23.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement23.Appearance.Normal.Options.UseFont = true;
            tileItemElement23.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement23.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement23.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement23.Appearance.Selected.Options.UseFont = true;
            tileItemElement23.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement23.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement23.MaxWidth = 900;
            tileItemElement23.Text = "View and manage all email configurations";
            tileItemElement23.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement23.TextLocation = new System.Drawing.Point(4, 27);
            this.tileEmailConfig.Elements.Add(tileItemElement22);
            this.tileEmailConfig.Elements.Add(tileItemElement23);
            this.tileEmailConfig.Id = 19;
            this.tileEmailConfig.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEmailConfig.Name = "tileEmailConfig";
            this.tileEmailConfig.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEmailConfig_ItemClick);
            // 
            // tileSmsTemplates
            // 
            tileItemElement24.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement24.Appearance.Hovered.Options.UseFont = true;
            tileItemElement24.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement24.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement24.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement24.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement24.Appearance.Normal.Options.UseFont = true;
            tileItemElement24.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement24.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement24.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement24.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement24.Appearance.Selected.Options.UseFont = true;
            tileItemElement24.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement24.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement24.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement24.Text = "SMS Templates";
            tileItemElement24.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement24.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement25.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement25.Appearance.Hovered.Options.UseFont = true;
            tileItemElement25.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement25.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement25.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement25.Appearance.Normal.Options.UseFont = true;
            tileItemElement25.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement25.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement25.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement25.Appearance.Selected.Options.UseFont = true;
            tileItemElement25.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement25.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement25.MaxWidth = 900;
            tileItemElement25.Text = "View and manage all SMS templates";
            tileItemElement25.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement25.TextLocation = new System.Drawing.Point(4, 27);
            this.tileSmsTemplates.Elements.Add(tileItemElement24);
            this.tileSmsTemplates.Elements.Add(tileItemElement25);
            this.tileSmsTemplates.Id = 31;
            this.tileSmsTemplates.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSmsTemplates.Name = "tileSmsTemplates";
            this.tileSmsTemplates.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSmsTemplates_ItemClick);
            // 
            // tileEmailTemplates
            // 
            tileItemElement26.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement26.Appearance.Hovered.Options.UseFont = true;
            tileItemElement26.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement26.Appearance.Normal.Options.UseFont = true;
            tileItemElement26.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement26.Appearance.Selected.Options.UseFont = true;
            tileItemElement26.Text = "Email Templates";
            tileItemElement27.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement27.Appearance.Hovered.Options.UseFont = true;
            tileItemElement27.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement27.Appearance.Normal.Options.UseFont = true;
            tileItemElement27.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement27.Appearance.Selected.Options.UseFont = true;
            tileItemElement27.MaxWidth = 900;
            tileItemElement27.Text = "View and manage all Email Templates";
            tileItemElement27.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement27.TextLocation = new System.Drawing.Point(4, 27);
            this.tileEmailTemplates.Elements.Add(tileItemElement26);
            this.tileEmailTemplates.Elements.Add(tileItemElement27);
            this.tileEmailTemplates.Id = 32;
            this.tileEmailTemplates.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEmailTemplates.Name = "tileEmailTemplates";
            this.tileEmailTemplates.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEmailTemplates_ItemClick);
            // 
            // tileManagePrinterLayouts
            // 
            tileItemElement28.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement28.Appearance.Hovered.Options.UseFont = true;
            tileItemElement28.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement28.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement28.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement28.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement28.Appearance.Normal.Options.UseFont = true;
            tileItemElement28.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement28.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement28.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement28.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement28.Appearance.Selected.Options.UseFont = true;
            tileItemElement28.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement28.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement28.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement28.Text = "Manage Printer Layouts";
            tileItemElement28.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement28.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement29.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement29.Appearance.Hovered.Options.UseFont = true;
            tileItemElement29.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement29.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement29.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement29.Appearance.Normal.Options.UseFont = true;
            tileItemElement29.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement29.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement29.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement29.Appearance.Selected.Options.UseFont = true;
            tileItemElement29.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement29.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement29.MaxWidth = 900;
            tileItemElement29.Text = "View and manage all printer layouts";
            tileItemElement29.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement29.TextLocation = new System.Drawing.Point(4, 27);
            this.tileManagePrinterLayouts.Elements.Add(tileItemElement28);
            this.tileManagePrinterLayouts.Elements.Add(tileItemElement29);
            this.tileManagePrinterLayouts.Id = 33;
            this.tileManagePrinterLayouts.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileManagePrinterLayouts.Name = "tileManagePrinterLayouts";
            this.tileManagePrinterLayouts.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileManagePrinterLayouts_ItemClick);
            // 
            // tileLabelDesigner
            // 
            tileItemElement30.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement30.Appearance.Hovered.Options.UseFont = true;
            tileItemElement30.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement30.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement30.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement30.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement30.Appearance.Normal.Options.UseFont = true;
            tileItemElement30.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement30.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement30.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement30.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement30.Appearance.Selected.Options.UseFont = true;
            tileItemElement30.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement30.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement30.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement30.Text = "Label Designer";
            tileItemElement30.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement30.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement31.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement31.Appearance.Hovered.Options.UseFont = true;
            tileItemElement31.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement31.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement31.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement31.Appearance.Normal.Options.UseFont = true;
            tileItemElement31.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement31.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement31.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement31.Appearance.Selected.Options.UseFont = true;
            tileItemElement31.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement31.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement31.MaxWidth = 900;
            tileItemElement31.Text = "Design Custom Labels ";
            tileItemElement31.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement31.TextLocation = new System.Drawing.Point(4, 27);
            this.tileLabelDesigner.Elements.Add(tileItemElement30);
            this.tileLabelDesigner.Elements.Add(tileItemElement31);
            this.tileLabelDesigner.Id = 22;
            this.tileLabelDesigner.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileLabelDesigner.Name = "tileLabelDesigner";
            this.tileLabelDesigner.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileLabelDesigner_ItemClick);
            // 
            // tileCustomTenders
            // 
            tileItemElement32.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement32.Appearance.Hovered.Options.UseFont = true;
            tileItemElement32.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement32.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement32.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement32.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement32.Appearance.Normal.Options.UseFont = true;
            tileItemElement32.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement32.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement32.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement32.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement32.Appearance.Selected.Options.UseFont = true;
            tileItemElement32.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement32.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement32.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement32.Text = "Manage Custom Tenders";
            tileItemElement32.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement32.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement33.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement33.Appearance.Hovered.Options.UseFont = true;
            tileItemElement33.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement33.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement33.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement33.Appearance.Normal.Options.UseFont = true;
            tileItemElement33.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement33.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement33.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement33.Appearance.Selected.Options.UseFont = true;
            tileItemElement33.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement33.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement33.MaxWidth = 900;
            tileItemElement33.Text = "View and manage all custom tenders";
            tileItemElement33.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement33.TextLocation = new System.Drawing.Point(4, 27);
            this.tileCustomTenders.Elements.Add(tileItemElement32);
            this.tileCustomTenders.Elements.Add(tileItemElement33);
            this.tileCustomTenders.Id = 20;
            this.tileCustomTenders.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustomTenders.Name = "tileCustomTenders";
            this.tileCustomTenders.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustomTenders_ItemClick);
            // 
            // tileSpeedMenuManage
            // 
            tileItemElement34.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement34.Appearance.Hovered.Options.UseFont = true;
            tileItemElement34.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement34.Appearance.Normal.Options.UseFont = true;
            tileItemElement34.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement34.Appearance.Selected.Options.UseFont = true;
            tileItemElement34.Text = "Manage Speed Menus";
            tileItemElement35.MaxWidth = 900;
            tileItemElement35.Text = "View and manage speed menus";
            tileItemElement35.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement35.TextLocation = new System.Drawing.Point(4, 27);
            this.tileSpeedMenuManage.Elements.Add(tileItemElement34);
            this.tileSpeedMenuManage.Elements.Add(tileItemElement35);
            this.tileSpeedMenuManage.Id = 36;
            this.tileSpeedMenuManage.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSpeedMenuManage.Name = "tileSpeedMenuManage";
            this.tileSpeedMenuManage.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSpeedMenuManage_ItemClick);
            // 
            // tileItem2
            // 
            tileItemElement36.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement36.Appearance.Hovered.Options.UseFont = true;
            tileItemElement36.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement36.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement36.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement36.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement36.Appearance.Normal.Options.UseFont = true;
            tileItemElement36.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement36.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement36.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement36.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement36.Appearance.Selected.Options.UseFont = true;
            tileItemElement36.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement36.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement36.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement36.Text = "SMS Templates";
            tileItemElement36.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement36.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement37.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement37.Appearance.Hovered.Options.UseFont = true;
            tileItemElement37.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement37.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement37.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement37.Appearance.Normal.Options.UseFont = true;
            tileItemElement37.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement37.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement37.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement37.Appearance.Selected.Options.UseFont = true;
            tileItemElement37.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement37.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement37.MaxWidth = 900;
            tileItemElement37.Text = "View and manage all SMS templates";
            tileItemElement37.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement37.TextLocation = new System.Drawing.Point(4, 27);
            this.tileItem2.Elements.Add(tileItemElement36);
            this.tileItem2.Elements.Add(tileItemElement37);
            this.tileItem2.Id = 31;
            this.tileItem2.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem2.Name = "tileItem2";
            // 
            // tileGroup1
            // 
            this.tileGroup1.Name = "tileGroup1";
            // 
            // ManageSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tileControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ManageSettings";
            this.Size = new System.Drawing.Size(1349, 666);
            this.Load += new System.EventHandler(this.ManageSettings_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroupSettings;
        private DevExpress.XtraEditors.TileItem tileLookAndFeel;
        private DevExpress.XtraEditors.TileItem tileCompanySettings;
        private DevExpress.XtraEditors.TileItem tileInvGropConfig;
        private DevExpress.XtraEditors.TileItem tileManageSecurityGroups;
        private DevExpress.XtraEditors.TileItem tileItem1;
        private DevExpress.XtraEditors.TileItem tileTechToolkit;
        private DevExpress.XtraEditors.TileItem tileWorkstationSettings;
        private DevExpress.XtraEditors.TileItem tileEmailConfig;
        private DevExpress.XtraEditors.TileItem tileCustomTenders;
        private DevExpress.XtraEditors.TileItem tileLabelDesigner;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileInvGroupCategoryTaxRules;
        private DevExpress.XtraEditors.TileItem tileSystemSettings;
        private DevExpress.XtraEditors.TileItem tileManagePoleDisplayImages;
        private DevExpress.XtraEditors.TileItem tileSmsTemplates;
        private DevExpress.XtraEditors.TileItem tileEmailTemplates;
        private DevExpress.XtraEditors.TileItem tileItem2;
        private DevExpress.XtraEditors.TileItem tileManagePrinterLayouts;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileItem tileSpeedMenuManage;
        private DevExpress.XtraEditors.TileItem tileWorkOrderStatuses;
    }
}
