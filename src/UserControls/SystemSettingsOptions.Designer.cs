using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace HeadOffice2_5.UserControls;

partial class SystemSettingsOptions
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;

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

    #region Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        TileItemElement tileItemElement1 = new TileItemElement();
        TileItemElement tileItemElement2 = new TileItemElement();
        TileItemElement tileItemElement3 = new TileItemElement();
        TileItemElement tileItemElement4 = new TileItemElement();
        TileItemElement tileItemElement5 = new TileItemElement();
        TileItemElement tileItemElement6 = new TileItemElement();
        TileItemElement tileItemElement7 = new TileItemElement();
        TileItemElement tileItemElement8 = new TileItemElement();
        tileControl1 = new TileControl();
        tileGroup3 = new TileGroup();
        tileDebugLogViewer = new TileItem();
        tileDebugSettings = new TileItem();
        tileAWSS3Settings = new TileItem();
        tileStartupSettings = new TileItem();
        tileQuickBooksOnline = new TileItem();
        tileQBDesktop = new TileItem();
        tileQbCustomerMapping = new TileItem();
        tileQuickBooksExport = new TileItem();
        SuspendLayout();
        // 
        // tileControl1
        // 
        tileControl1.Dock = DockStyle.Fill;
        tileControl1.Groups.Add(tileGroup3);
        tileControl1.Location = new Point(0, 0);
        tileControl1.Margin = new Padding(3, 4, 3, 4);
        tileControl1.MaxId = 32;
        tileControl1.Name = "tileControl1";
        tileControl1.Padding = new Padding(21, 24, 21, 24);
        tileControl1.Size = new Size(1228, 535);
        tileControl1.TabIndex = 1;
        tileControl1.Text = "tileControl1";
        // 
        // tileGroup3
        // 
        tileGroup3.Items.Add(tileDebugLogViewer);
        tileGroup3.Items.Add(tileDebugSettings);
        tileGroup3.Items.Add(tileAWSS3Settings);
        tileGroup3.Items.Add(tileStartupSettings);
        tileGroup3.Items.Add(tileQuickBooksOnline);
        tileGroup3.Items.Add(tileQBDesktop);
        tileGroup3.Items.Add(tileQbCustomerMapping);
        tileGroup3.Items.Add(tileQuickBooksExport);
        tileGroup3.Name = "tileGroup3";
        // 
        // tileDebugLogViewer
        // 
        tileItemElement1.Appearance.Disabled.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
        tileItemElement1.Appearance.Disabled.Options.UseFont = true;
        tileItemElement1.Appearance.Hovered.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
        tileItemElement1.Appearance.Hovered.Options.UseFont = true;
        tileItemElement1.Appearance.Normal.Font = new Font("Segoe UI", 14F);
        tileItemElement1.Appearance.Normal.Options.UseFont = true;
        tileItemElement1.Appearance.Pressed.Font = new Font("Segoe UI", 14F);
        tileItemElement1.Appearance.Pressed.Options.UseFont = true;
        tileItemElement1.Appearance.Selected.Font = new Font("Segoe UI", 14F);
        tileItemElement1.Appearance.Selected.Options.UseFont = true;
        tileItemElement1.Text = "Debug Log Viewer";
        tileDebugLogViewer.Elements.Add(tileItemElement1);
        tileDebugLogViewer.Id = 10;
        tileDebugLogViewer.ItemSize = TileItemSize.Wide;
        tileDebugLogViewer.Name = "tileDebugLogViewer";
        tileDebugLogViewer.ItemClick += tileDebugLogViewer_ItemClick;
        // 
        // tileDebugSettings
        // 
        tileItemElement2.Appearance.Disabled.Font = new Font("Segoe UI", 14F);
        tileItemElement2.Appearance.Disabled.Options.UseFont = true;
        tileItemElement2.Appearance.Hovered.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
        tileItemElement2.Appearance.Hovered.Options.UseFont = true;
        tileItemElement2.Appearance.Normal.Font = new Font("Segoe UI", 14F);
        tileItemElement2.Appearance.Normal.Options.UseFont = true;
        tileItemElement2.Appearance.Pressed.Font = new Font("Segoe UI", 14F);
        tileItemElement2.Appearance.Pressed.Options.UseFont = true;
        tileItemElement2.Appearance.Selected.Font = new Font("Segoe UI", 14F);
        tileItemElement2.Appearance.Selected.Options.UseFont = true;
        tileItemElement2.Text = "Debug Settings";
        tileDebugSettings.Elements.Add(tileItemElement2);
        tileDebugSettings.Id = 4;
        tileDebugSettings.ItemSize = TileItemSize.Wide;
        tileDebugSettings.Name = "tileDebugSettings";
        tileDebugSettings.ItemClick += tileDebugSettings_ItemClick;
        // 
        // tileAWSS3Settings
        // 
        tileItemElement3.Appearance.Disabled.Font = new Font("Segoe UI", 14F);
        tileItemElement3.Appearance.Disabled.Options.UseFont = true;
        tileItemElement3.Appearance.Hovered.Font = new Font("Segoe UI", 14F);
        tileItemElement3.Appearance.Hovered.Options.UseFont = true;
        tileItemElement3.Appearance.Normal.Font = new Font("Segoe UI", 14F);
        tileItemElement3.Appearance.Normal.Options.UseFont = true;
        tileItemElement3.Appearance.Pressed.Font = new Font("Segoe UI", 14F);
        tileItemElement3.Appearance.Pressed.Options.UseFont = true;
        tileItemElement3.Appearance.Selected.Font = new Font("Segoe UI", 14F);
        tileItemElement3.Appearance.Selected.Options.UseFont = true;
        tileItemElement3.Text = "AWS S3 Settings";
        tileAWSS3Settings.Elements.Add(tileItemElement3);
        tileAWSS3Settings.Id = 12;
        tileAWSS3Settings.ItemSize = TileItemSize.Wide;
        tileAWSS3Settings.Name = "tileAWSS3Settings";
        tileAWSS3Settings.ItemClick += tileAWSS3Settings_ItemClick;
        // 
        // tileStartupSettings
        // 
        tileItemElement4.Appearance.Disabled.Font = new Font("Segoe UI", 14F);
        tileItemElement4.Appearance.Disabled.Options.UseFont = true;
        tileItemElement4.Appearance.Hovered.Font = new Font("Segoe UI", 14F);
        tileItemElement4.Appearance.Hovered.Options.UseFont = true;
        tileItemElement4.Appearance.Normal.Font = new Font("Segoe UI", 14F);
        tileItemElement4.Appearance.Normal.Options.UseFont = true;
        tileItemElement4.Appearance.Pressed.Font = new Font("Segoe UI", 14F);
        tileItemElement4.Appearance.Pressed.Options.UseFont = true;
        tileItemElement4.Appearance.Selected.Font = new Font("Segoe UI", 14F);
        tileItemElement4.Appearance.Selected.Options.UseFont = true;
        tileItemElement4.Text = "Startup Settings";
        tileStartupSettings.Elements.Add(tileItemElement4);
        tileStartupSettings.Id = 1;
        tileStartupSettings.ItemSize = TileItemSize.Wide;
        tileStartupSettings.Name = "tileStartupSettings";
        tileStartupSettings.ItemClick += tileStartupSettings_ItemClick;
        // 
        // tileQuickBooksOnline
        // 
        tileItemElement5.Appearance.Disabled.Font = new Font("Segoe UI", 14F);
        tileItemElement5.Appearance.Disabled.Options.UseFont = true;
        tileItemElement5.Appearance.Hovered.Font = new Font("Segoe UI", 14F);
        tileItemElement5.Appearance.Hovered.Options.UseFont = true;
        tileItemElement5.Appearance.Normal.Font = new Font("Segoe UI", 14F);
        tileItemElement5.Appearance.Normal.Options.UseFont = true;
        tileItemElement5.Appearance.Pressed.Font = new Font("Segoe UI", 14F);
        tileItemElement5.Appearance.Pressed.Options.UseFont = true;
        tileItemElement5.Appearance.Selected.Font = new Font("Segoe UI", 14F);
        tileItemElement5.Appearance.Selected.Options.UseFont = true;
        tileItemElement5.Text = "QuickBooks Online";
        tileQuickBooksOnline.Elements.Add(tileItemElement5);
        tileQuickBooksOnline.Id = 23;
        tileQuickBooksOnline.ItemSize = TileItemSize.Wide;
        tileQuickBooksOnline.Name = "tileQuickBooksOnline";
        tileQuickBooksOnline.ItemClick += tileQuickBooksOnline_ItemClick;
        // 
        // tileQBDesktop
        // 
        tileItemElement6.Appearance.Disabled.Font = new Font("Segoe UI", 14F);
        tileItemElement6.Appearance.Disabled.Options.UseFont = true;
        tileItemElement6.Appearance.Hovered.Font = new Font("Segoe UI", 14F);
        tileItemElement6.Appearance.Hovered.Options.UseFont = true;
        tileItemElement6.Appearance.Normal.Font = new Font("Segoe UI", 14F);
        tileItemElement6.Appearance.Normal.Options.UseFont = true;
        tileItemElement6.Appearance.Pressed.Font = new Font("Segoe UI", 14F);
        tileItemElement6.Appearance.Pressed.Options.UseFont = true;
        tileItemElement6.Appearance.Selected.Font = new Font("Segoe UI", 14F);
        tileItemElement6.Appearance.Selected.Options.UseFont = true;
        tileItemElement6.Text = "QuickBooks Desktop Config";
        tileQBDesktop.Elements.Add(tileItemElement6);
        tileQBDesktop.Id = 29;
        tileQBDesktop.ItemSize = TileItemSize.Wide;
        tileQBDesktop.Name = "tileQBDesktop";
        tileQBDesktop.ItemClick += tileQBDesktop_ItemClick;
        // 
        // tileQbCustomerMapping
        // 
        tileItemElement7.Text = "QuickBooks Customer Mapping";
        tileQbCustomerMapping.Elements.Add(tileItemElement7);
        tileQbCustomerMapping.Id = 30;
        tileQbCustomerMapping.ItemSize = TileItemSize.Wide;
        tileQbCustomerMapping.Name = "tileQbCustomerMapping";
        tileQbCustomerMapping.ItemClick += tileQbCustomerMapping_ItemClick;
        // 
        // tileQuickBooksExport
        // 
        tileItemElement8.Appearance.Disabled.Font = new Font("Segoe UI", 14F);
        tileItemElement8.Appearance.Disabled.Options.UseFont = true;
        tileItemElement8.Appearance.Hovered.Font = new Font("Segoe UI", 14F);
        tileItemElement8.Appearance.Hovered.Options.UseFont = true;
        tileItemElement8.Appearance.Normal.Font = new Font("Segoe UI", 14F);
        tileItemElement8.Appearance.Normal.Options.UseFont = true;
        tileItemElement8.Appearance.Pressed.Font = new Font("Segoe UI", 14F);
        tileItemElement8.Appearance.Pressed.Options.UseFont = true;
        tileItemElement8.Appearance.Selected.Font = new Font("Segoe UI", 14F);
        tileItemElement8.Appearance.Selected.Options.UseFont = true;
        tileItemElement8.Text = "QuickBooks Export";
        tileQuickBooksExport.Elements.Add(tileItemElement8);
        tileQuickBooksExport.Id = 31;
        tileQuickBooksExport.ItemSize = TileItemSize.Wide;
        tileQuickBooksExport.Name = "tileQuickBooksExport";
        tileQuickBooksExport.ItemClick += tileQuickBooksExport_ItemClick;
        // 
        // SystemSettingsOptions
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(tileControl1);
        Margin = new Padding(3, 2, 3, 2);
        Name = "SystemSettingsOptions";
        Size = new Size(1228, 535);
        ResumeLayout(false);
    }

    #endregion
    private TileControl tileControl1;
    private TileGroup tileGroup3;
    private TileItem tileDebugLogViewer;
    private TileItem tileDebugSettings;
    private TileItem tileAWSS3Settings;
    private TileItem tileStartupSettings;
    private TileItem tileQuickBooksOnline;
    private TileItem tileQBDesktop;
    private TileItem tileQbCustomerMapping;
    private TileItem tileQuickBooksExport;
}
