using System;
using System.Collections.Generic;
using System.Web.Security;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Rdb;
using DevExpress.XtraReports.UI;
using System.Configuration.Provider;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.Utils.Drawing;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Customization;
using DevExpress.XtraPrinting.Preview;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Amazon;
using Amazon.S3;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using Amazon.S3.Model;
using System.Net.Mail;
using System.Net.Mime;
using System.Data.Common;
using HeadOffice2_5.Setup;
using HeadOffice2_5.ViewModels;



namespace HeadOffice2_5.Setup
{
    public partial class CompanySetup : DevExpress.XtraEditors.XtraForm
    {
        #region Public Properties
        #endregion

        #region Constructor
        #endregion


        #region Local Procedures
        #endregion
        /// <summary>
        /// Lays out the customer-field lookups and the product and work order label pages. All Line
        /// and Col lookups share one binding source and one ButtonClick handler, so that handler
        /// gets every Combo and Plus press and must use the sender to tell them apart.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.lookUpLineTwoValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookUpLineTwoValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpLineTwoValue.Properties.DataSource = this.bsAvailableCustFields;
            this.lookUpLineTwoValue.Properties.DisplayMember = "Display";
            this.lookUpLineTwoValue.Properties.NullText = "[Select Field To Show]";
            this.lookUpLineTwoValue.Properties.ValueMember = "Id";
            this.lookUpLineTwoValue.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpValue_Properties_ButtonClick);
            this.tablePanel6.SetRow(this.lookUpLineTwoValue, 1);
            this.lookUpLineTwoValue.Size = new System.Drawing.Size(228, 36);
            this.lookUpLineTwoValue.TabIndex = 6;
            // 
            // lookUpLineOneValue
            // 
            this.tablePanel6.SetColumn(this.lookUpLineOneValue, 3);
            this.lookUpLineOneValue.Location = new System.Drawing.Point(214, 3);
            this.lookUpLineOneValue.Name = "lookUpLineOneValue";
            this.lookUpLineOneValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookUpLineOneValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpLineOneValue.Properties.DataSource = this.bsAvailableCustFields;
            this.lookUpLineOneValue.Properties.DisplayMember = "Display";
            this.lookUpLineOneValue.Properties.NullText = "[Select Field To Show]";
            this.lookUpLineOneValue.Properties.ValueMember = "Id";
            this.lookUpLineOneValue.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpValue_Properties_ButtonClick);
            this.tablePanel6.SetRow(this.lookUpLineOneValue, 0);
            this.lookUpLineOneValue.Size = new System.Drawing.Size(228, 36);
            this.lookUpLineOneValue.TabIndex = 5;
            // 
            // labelControl47
            // 
            this.tablePanel6.SetColumn(this.labelControl47, 2);
            this.labelControl47.Location = new System.Drawing.Point(194, 63);
            this.labelControl47.Name = "labelControl47";
            this.tablePanel6.SetRow(this.labelControl47, 3);
            this.labelControl47.Size = new System.Drawing.Size(14, 14);
            this.labelControl47.TabIndex = 4;
            this.labelControl47.Text = "Line 4 Field";
            // 
            // labelControl48
            // 
            this.tablePanel6.SetColumn(this.labelControl48, 2);
            this.labelControl48.Location = new System.Drawing.Point(194, 23);
            this.labelControl48.Name = "labelControl48";
            this.tablePanel6.SetRow(this.labelControl48, 1);
            this.labelControl48.Size = new System.Drawing.Size(14, 14);
            this.labelControl48.TabIndex = 3;
            this.labelControl48.Text = "Line 2 Field";
            // 
            // labelControl49
            // 
            this.tablePanel6.SetColumn(this.labelControl49, 2);
            this.labelControl49.Location = new System.Drawing.Point(194, 97);
            this.labelControl49.Name = "labelControl49";
            this.tablePanel6.SetRow(this.labelControl49, 4);
            this.labelControl49.Size = new System.Drawing.Size(14, 17);
            this.labelControl49.TabIndex = 2;
            this.labelControl49.Text = "Line 5 Field";
            // 
            // labelControl50
            // 
            this.tablePanel6.SetColumn(this.labelControl50, 2);
            this.labelControl50.Location = new System.Drawing.Point(194, 43);
            this.labelControl50.Name = "labelControl50";
            this.tablePanel6.SetRow(this.labelControl50, 2);
            this.labelControl50.Size = new System.Drawing.Size(14, 14);
            this.labelControl50.TabIndex = 1;
            this.labelControl50.Text = "Line 3 Field";
            // 
            // labelControl51
            // 
            this.tablePanel6.SetColumn(this.labelControl51, 2);
            this.labelControl51.Location = new System.Drawing.Point(194, 3);
            this.labelControl51.Name = "labelControl51";
            this.tablePanel6.SetRow(this.labelControl51, 0);
            this.labelControl51.Size = new System.Drawing.Size(14, 14);
            this.labelControl51.TabIndex = 0;
            this.labelControl51.Text = "Line 1 Field";
            // 
            // groupControl16
            // 
            this.groupControl16.Controls.Add(this.tablePanel7);
            this.groupControl16.Location = new System.Drawing.Point(3, 371);
            this.groupControl16.Name = "groupControl16";
            this.groupControl16.Size = new System.Drawing.Size(976, 85);
            this.groupControl16.TabIndex = 38;
            this.groupControl16.Text = "Sales Order Customer Control";
            // 
            // tablePanel7
            // 
            this.tablePanel7.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tablePanel7.Controls.Add(this.lookupFieldCCR2);
            this.tablePanel7.Controls.Add(this.lookupFieldCCR1);
            this.tablePanel7.Controls.Add(this.txtColCRow2Label);
            this.tablePanel7.Controls.Add(this.txtColCRow1Label);
            this.tablePanel7.Controls.Add(this.labelControl62);
            this.tablePanel7.Controls.Add(this.labelControl60);
            this.tablePanel7.Controls.Add(this.lookupFieldCBR2);
            this.tablePanel7.Controls.Add(this.lookupFieldCBR1);
            this.tablePanel7.Controls.Add(this.lookupFieldCAR2);
            this.tablePanel7.Controls.Add(this.lookupFieldCAR1);
            this.tablePanel7.Controls.Add(this.txtColBRow2Label);
            this.tablePanel7.Controls.Add(this.txtColBRow1Label);
            this.tablePanel7.Controls.Add(this.txtColARow2Label);
            this.tablePanel7.Controls.Add(this.txtColARow1Label);
            this.tablePanel7.Controls.Add(this.labelControl57);
            this.tablePanel7.Controls.Add(this.labelControl56);
            this.tablePanel7.Controls.Add(this.labelControl53);
            this.tablePanel7.Controls.Add(this.labelControl52);
            this.tablePanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel7.Location = new System.Drawing.Point(2, 24);
            this.tablePanel7.Name = "tablePanel7";
            this.tablePanel7.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel7.Size = new System.Drawing.Size(972, 59);
            this.tablePanel7.TabIndex = 0;
            // 
            // lookupFieldCCR2
            // 
            this.tablePanel7.SetColumn(this.lookupFieldCCR2, 8);
            this.lookupFieldCCR2.Location = new System.Drawing.Point(823, 23);
            this.lookupFieldCCR2.Name = "lookupFieldCCR2";
            this.lookupFieldCCR2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookupFieldCCR2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupFieldCCR2.Properties.DataSource = this.bsAvailableCustFields;
            this.lookupFieldCCR2.Properties.DisplayMember = "Display";
            this.lookupFieldCCR2.Properties.NullText = "[Select Field To Show]";
            this.lookupFieldCCR2.Properties.ValueMember = "Id";
            this.lookupFieldCCR2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpValue_Properties_ButtonClick);
            this.tablePanel7.SetRow(this.lookupFieldCCR2, 1);
            this.lookupFieldCCR2.Size = new System.Drawing.Size(146, 36);
            this.lookupFieldCCR2.TabIndex = 24;
            // 
            // lookupFieldCCR1
            // 
            this.tablePanel7.SetColumn(this.lookupFieldCCR1, 8);
            this.lookupFieldCCR1.Location = new System.Drawing.Point(823, 3);
            this.lookupFieldCCR1.Name = "lookupFieldCCR1";
            this.lookupFieldCCR1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookupFieldCCR1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupFieldCCR1.Properties.DataSource = this.bsAvailableCustFields;
            this.lookupFieldCCR1.Properties.DisplayMember = "Display";
            this.lookupFieldCCR1.Properties.NullText = "[Select Field To Show]";
            this.lookupFieldCCR1.Properties.ValueMember = "Id";
            this.lookupFieldCCR1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpValue_Properties_ButtonClick);
            this.tablePanel7.SetRow(this.lookupFieldCCR1, 0);
            this.lookupFieldCCR1.Size = new System.Drawing.Size(146, 36);
            this.lookupFieldCCR1.TabIndex = 23;
            // 
            // txtColCRow2Label
            // 
            this.tablePanel7.SetColumn(this.txtColCRow2Label, 7);
            this.txtColCRow2Label.Location = new System.Drawing.Point(671, 23);
            this.txtColCRow2Label.Name = "txtColCRow2Label";
            this.tablePanel7.SetRow(this.txtColCRow2Label, 1);
            this.txtColCRow2Label.Size = new System.Drawing.Size(146, 36);
            this.txtColCRow2Label.TabIndex = 22;
            // 
            // txtColCRow1Label
            // 
            this.tablePanel7.SetColumn(this.txtColCRow1Label, 7);
            this.txtColCRow1Label.Location = new System.Drawing.Point(671, 3);
            this.txtColCRow1Label.Name = "txtColCRow1Label";
            this.tablePanel7.SetRow(this.txtColCRow1Label, 0);
            this.txtColCRow1Label.Size = new System.Drawing.Size(146, 36);
            this.txtColCRow1Label.TabIndex = 21;
            // 
            // labelControl62
            // 
            this.tablePanel7.SetColumn(this.labelControl62, 6);
            this.labelControl62.Location = new System.Drawing.Point(651, 23);
            this.labelControl62.Name = "labelControl62";
            this.tablePanel7.SetRow(this.labelControl62, 1);
            this.labelControl62.Size = new System.Drawing.Size(14, 17);
            this.labelControl62.TabIndex = 18;
            this.labelControl62.Text = "Col C Row 2";
            // 
            // labelControl60
            // 
            this.tablePanel7.SetColumn(this.labelControl60, 6);
            this.labelControl60.Location = new System.Drawing.Point(651, 3);
            this.labelControl60.Name = "labelControl60";
            this.tablePanel7.SetRow(this.labelControl60, 0);
            this.labelControl60.Size = new System.Drawing.Size(14, 14);
            this.labelControl60.TabIndex = 16;
            this.labelControl60.Text = "Col C Row 1";
            // 
            // lookupFieldCBR2
            // 
            this.tablePanel7.SetColumn(this.lookupFieldCBR2, 5);
            this.lookupFieldCBR2.Location = new System.Drawing.Point(499, 23);
            this.lookupFieldCBR2.Name = "lookupFieldCBR2";
            this.lookupFieldCBR2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookupFieldCBR2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupFieldCBR2.Properties.DataSource = this.bsAvailableCustFields;
            this.lookupFieldCBR2.Properties.DisplayMember = "Display";
            this.lookupFieldCBR2.Properties.NullText = "[Select Field To Show]";
            this.lookupFieldCBR2.Properties.ValueMember = "Id";
            this.lookupFieldCBR2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpValue_Properties_ButtonClick);
            this.tablePanel7.SetRow(this.lookupFieldCBR2, 1);
            this.lookupFieldCBR2.Size = new System.Drawing.Size(146, 36);
            this.lookupFieldCBR2.TabIndex = 15;
            // 
            // lookupFieldCBR1
            // 
            this.tablePanel7.SetColumn(this.lookupFieldCBR1, 5);
            this.lookupFieldCBR1.Location = new System.Drawing.Point(499, 3);
            this.lookupFieldCBR1.Name = "lookupFieldCBR1";
            this.lookupFieldCBR1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookupFieldCBR1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupFieldCBR1.Properties.DataSource = this.bsAvailableCustFields;
            this.lookupFieldCBR1.Properties.DisplayMember = "Display";
            this.lookupFieldCBR1.Properties.NullText = "[Select Field To Show]";
            this.lookupFieldCBR1.Properties.ValueMember = "Id";
            this.lookupFieldCBR1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpValue_Properties_ButtonClick);
            this.tablePanel7.SetRow(this.lookupFieldCBR1, 0);
            this.lookupFieldCBR1.Size = new System.Drawing.Size(146, 36);
            this.lookupFieldCBR1.TabIndex = 14;
            // 
            // lookupFieldCAR2
            // 
            this.tablePanel7.SetColumn(this.lookupFieldCAR2, 2);
            this.lookupFieldCAR2.Location = new System.Drawing.Point(175, 23);
            this.lookupFieldCAR2.Name = "lookupFieldCAR2";
            this.lookupFieldCAR2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookupFieldCAR2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupFieldCAR2.Properties.DataSource = this.bsAvailableCustFields;
            this.lookupFieldCAR2.Properties.DisplayMember = "Display";
            this.lookupFieldCAR2.Properties.NullText = "[Select Field To Show]";
            this.lookupFieldCAR2.Properties.ValueMember = "Id";
            this.lookupFieldCAR2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpValue_Properties_ButtonClick);
            this.tablePanel7.SetRow(this.lookupFieldCAR2, 1);
            this.lookupFieldCAR2.Size = new System.Drawing.Size(146, 36);
            this.lookupFieldCAR2.TabIndex = 11;
            // 
            // lookupFieldCAR1
            // 
            this.tablePanel7.SetColumn(this.lookupFieldCAR1, 2);
            this.lookupFieldCAR1.Location = new System.Drawing.Point(175, 3);
            this.lookupFieldCAR1.Name = "lookupFieldCAR1";
            this.lookupFieldCAR1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookupFieldCAR1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupFieldCAR1.Properties.DataSource = this.bsAvailableCustFields;
            this.lookupFieldCAR1.Properties.DisplayMember = "Display";
            this.lookupFieldCAR1.Properties.NullText = "[Select Field To Show]";
            this.lookupFieldCAR1.Properties.ValueMember = "Id";
            this.lookupFieldCAR1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpValue_Properties_ButtonClick);
            this.tablePanel7.SetRow(this.lookupFieldCAR1, 0);
            this.lookupFieldCAR1.Size = new System.Drawing.Size(146, 36);
            this.lookupFieldCAR1.TabIndex = 10;
            // 
            // txtColBRow2Label
            // 
            this.tablePanel7.SetColumn(this.txtColBRow2Label, 4);
            this.txtColBRow2Label.Location = new System.Drawing.Point(347, 23);
            this.txtColBRow2Label.Name = "txtColBRow2Label";
            this.tablePanel7.SetRow(this.txtColBRow2Label, 1);
            this.txtColBRow2Label.Size = new System.Drawing.Size(146, 36);
            this.txtColBRow2Label.TabIndex = 9;
            // 
            // txtColBRow1Label
            // 
            this.tablePanel7.SetColumn(this.txtColBRow1Label, 4);
            this.txtColBRow1Label.Location = new System.Drawing.Point(347, 3);
            this.txtColBRow1Label.Name = "txtColBRow1Label";
            this.tablePanel7.SetRow(this.txtColBRow1Label, 0);
            this.txtColBRow1Label.Size = new System.Drawing.Size(146, 36);
            this.txtColBRow1Label.TabIndex = 8;
            // 
            // txtColARow2Label
            // 
            this.tablePanel7.SetColumn(this.txtColARow2Label, 1);
            this.txtColARow2Label.Location = new System.Drawing.Point(23, 23);
            this.txtColARow2Label.Name = "txtColARow2Label";
            this.tablePanel7.SetRow(this.txtColARow2Label, 1);
            this.txtColARow2Label.Size = new System.Drawing.Size(146, 36);
            this.txtColARow2Label.TabIndex = 7;
            // 
            // txtColARow1Label
            // 
            this.tablePanel7.SetColumn(this.txtColARow1Label, 1);
            this.txtColARow1Label.Location = new System.Drawing.Point(23, 3);
            this.txtColARow1Label.Name = "txtColARow1Label";
            this.tablePanel7.SetRow(this.txtColARow1Label, 0);
            this.txtColARow1Label.Size = new System.Drawing.Size(146, 36);
            this.txtColARow1Label.TabIndex = 6;
            // 
            // labelControl57
            // 
            this.tablePanel7.SetColumn(this.labelControl57, 3);
            this.labelControl57.Location = new System.Drawing.Point(327, 23);
            this.labelControl57.Name = "labelControl57";
            this.tablePanel7.SetRow(this.labelControl57, 1);
            this.labelControl57.Size = new System.Drawing.Size(14, 17);
            this.labelControl57.TabIndex = 5;
            this.labelControl57.Text = "Col B Row 2";
            // 
            // labelControl56
            // 
            this.tablePanel7.SetColumn(this.labelControl56, 3);
            this.labelControl56.Location = new System.Drawing.Point(327, 3);
            this.labelControl56.Name = "labelControl56";
            this.tablePanel7.SetRow(this.labelControl56, 0);
            this.labelControl56.Size = new System.Drawing.Size(14, 14);
            this.labelControl56.TabIndex = 4;
            this.labelControl56.Text = "Col B Row 1";
            // 
            // labelControl53
            // 
            this.tablePanel7.SetColumn(this.labelControl53, 0);
            this.labelControl53.Location = new System.Drawing.Point(3, 23);
            this.labelControl53.Name = "labelControl53";
            this.tablePanel7.SetRow(this.labelControl53, 1);
            this.labelControl53.Size = new System.Drawing.Size(14, 17);
            this.labelControl53.TabIndex = 1;
            this.labelControl53.Text = "Col A Row 2";
            // 
            // labelControl52
            // 
            this.tablePanel7.SetColumn(this.labelControl52, 0);
            this.labelControl52.Location = new System.Drawing.Point(3, 3);
            this.labelControl52.Name = "labelControl52";
            this.tablePanel7.SetRow(this.labelControl52, 0);
            this.labelControl52.Size = new System.Drawing.Size(14, 14);
            this.labelControl52.TabIndex = 0;
            this.labelControl52.Text = "Col A Row 1";
            // 
            // tabpageProductLabels
            // 
            this.tabpageProductLabels.Controls.Add(this.groupControl17);
            this.tabpageProductLabels.Controls.Add(this.groupControl14);
            this.tabpageProductLabels.Controls.Add(this.groupControl21);
            this.tabpageProductLabels.Controls.Add(this.groupControl7);
            this.tabpageProductLabels.Name = "tabpageProductLabels";
            this.tabpageProductLabels.Size = new System.Drawing.Size(1218, 683);
            this.tabpageProductLabels.Text = "Product Labels";
            // 
            // groupControl17
            // 
            this.groupControl17.AutoSize = true;
            this.groupControl17.Controls.Add(this.labelControl86);
            this.groupControl17.Controls.Add(this.txtUDF8);
            this.groupControl17.Controls.Add(this.labelControl85);
            this.groupControl17.Controls.Add(this.txtUDF7);
            this.groupControl17.Controls.Add(this.labelControl63);
            this.groupControl17.Controls.Add(this.txtProductUDF6);
            this.groupControl17.Controls.Add(this.labelControl54);
            this.groupControl17.Controls.Add(this.labelControl55);
            this.groupControl17.Controls.Add(this.labelControl58);
            this.groupControl17.Controls.Add(this.labelControl59);
            this.groupControl17.Controls.Add(this.labelControl61);
            this.groupControl17.Controls.Add(this.txtProductUDF1);
            this.groupControl17.Controls.Add(this.txtProductUDF2);
            this.groupControl17.Controls.Add(this.txtProductUDF3);
            this.groupControl17.Controls.Add(this.txtProductUDF4);
            this.groupControl17.Controls.Add(this.txtProductUDF5);
            this.groupControl17.Location = new System.Drawing.Point(3, 1);
            this.groupControl17.Margin = new System.Windows.Forms.Padding(1);
            this.groupControl17.Name = "groupControl17";
            this.groupControl17.Size = new System.Drawing.Size(201, 275);
            this.groupControl17.TabIndex = 34;
            this.groupControl17.Text = "Product UDF Labels";
            // 
            // labelControl86
            // 
            this.labelControl86.Location = new System.Drawing.Point(8, 239);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Size = new System.Drawing.Size(31, 17);
            this.labelControl86.TabIndex = 15;
            this.labelControl86.Text = "UDF8";
            // 
            // txtUDF8
            // 
            this.txtUDF8.Location = new System.Drawing.Point(45, 235);
            this.txtUDF8.Name = "txtUDF8";
            this.txtUDF8.Size = new System.Drawing.Size(146, 36);
            this.txtUDF8.TabIndex = 16;
            // 
            // labelControl85
            // 
            this.labelControl85.Location = new System.Drawing.Point(8, 209);
            this.labelControl85.Name = "labelControl85";
            this.labelControl85.Size = new System.Drawing.Size(31, 17);
            this.labelControl85.TabIndex = 13;
            this.labelControl85.Text = "UDF7";
            this.labelControl85.Click += new System.EventHandler(this.labelControl85_Click);
            // 
            // txtUDF7
            // 
            this.txtUDF7.Location = new System.Drawing.Point(45, 205);
            this.txtUDF7.Name = "txtUDF7";
            this.txtUDF7.Size = new System.Drawing.Size(146, 36);
            this.txtUDF7.TabIndex = 14;
            // 
            // labelControl63
            // 
            this.labelControl63.Location = new System.Drawing.Point(8, 182);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(31, 17);
            this.labelControl63.TabIndex = 11;
            this.labelControl63.Text = "UDF6";
            // 
            // txtProductUDF6
            // 
            this.txtProductUDF6.Location = new System.Drawing.Point(45, 178);
            this.txtProductUDF6.Name = "txtProductUDF6";
            this.txtProductUDF6.Size = new System.Drawing.Size(146, 36);
            this.txtProductUDF6.TabIndex = 12;
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(8, 34);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(31, 17);
            this.labelControl54.TabIndex = 1;
            this.labelControl54.Text = "UDF1";
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(8, 63);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(31, 17);
            this.labelControl55.TabIndex = 2;
            this.labelControl55.Text = "UDF2";
            // 
            // labelControl58
            // 
            this.labelControl58.Location = new System.Drawing.Point(8, 92);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(31, 17);
            this.labelControl58.TabIndex = 3;
            this.labelControl58.Text = "UDF3";
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(8, 122);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(31, 17);
            this.labelControl59.TabIndex = 4;
            this.labelControl59.Text = "UDF4";
            // 
            // labelControl61
            // 
            this.labelControl61.Location = new System.Drawing.Point(8, 152);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(31, 17);
            this.labelControl61.TabIndex = 5;
            this.labelControl61.Text = "UDF5";
            // 
            // txtProductUDF1
            // 
            this.txtProductUDF1.Location = new System.Drawing.Point(45, 31);
            this.txtProductUDF1.Name = "txtProductUDF1";
            this.txtProductUDF1.Size = new System.Drawing.Size(146, 36);
            this.txtProductUDF1.TabIndex = 6;
            // 
            // txtProductUDF2
            // 
            this.txtProductUDF2.Location = new System.Drawing.Point(45, 60);
            this.txtProductUDF2.Name = "txtProductUDF2";
            this.txtProductUDF2.Size = new System.Drawing.Size(146, 36);
            this.txtProductUDF2.TabIndex = 7;
            // 
            // txtProductUDF3
            // 
            this.txtProductUDF3.Location = new System.Drawing.Point(45, 89);
            this.txtProductUDF3.Name = "txtProductUDF3";
            this.txtProductUDF3.Size = new System.Drawing.Size(146, 36);
            this.txtProductUDF3.TabIndex = 8;
            // 
            // txtProductUDF4
            // 
            this.txtProductUDF4.Location = new System.Drawing.Point(45, 118);
            this.txtProductUDF4.Name = "txtProductUDF4";
            this.txtProductUDF4.Size = new System.Drawing.Size(146, 36);
            this.txtProductUDF4.TabIndex = 9;
            // 
            // txtProductUDF5
            // 
            this.txtProductUDF5.Location = new System.Drawing.Point(45, 148);
            this.txtProductUDF5.Name = "txtProductUDF5";
            this.txtProductUDF5.Size = new System.Drawing.Size(146, 36);
            this.txtProductUDF5.TabIndex = 10;
            // 
            // groupControl14
            // 
            this.groupControl14.Controls.Add(this.btnPoCoverLetterManage);
            this.groupControl14.Controls.Add(this.lookupPoCoverLetter);
            this.groupControl14.Controls.Add(this.labelControl38);
            this.groupControl14.Location = new System.Drawing.Point(3, 430);
            this.groupControl14.Name = "groupControl14";
            this.groupControl14.Size = new System.Drawing.Size(514, 80);
            this.groupControl14.TabIndex = 36;
            this.groupControl14.Text = "Purchase Order Cover Letter";
            // 
            // btnPoCoverLetterManage
            // 
            this.btnPoCoverLetterManage.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPoCoverLetterManage.Appearance.Options.UseBackColor = true;
            this.btnPoCoverLetterManage.Location = new System.Drawing.Point(327, 51);
            this.btnPoCoverLetterManage.Name = "btnPoCoverLetterManage";
            this.btnPoCoverLetterManage.Size = new System.Drawing.Size(147, 24);
            this.btnPoCoverLetterManage.TabIndex = 25;
            this.btnPoCoverLetterManage.Text = "Manage Cover Letters";
            this.btnPoCoverLetterManage.Click += new System.EventHandler(this.btnPoCoverLetterManage_Click);
            // 
            // lookupPoCoverLetter
            // 
            this.lookupPoCoverLetter.Location = new System.Drawing.Point(5, 51);
            this.lookupPoCoverLetter.Name = "lookupPoCoverLetter";
            this.lookupPoCoverLetter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupPoCoverLetter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookupPoCoverLetter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ReportName", "Cover Letter Name", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupPoCoverLetter.Properties.DataSource = this.bsPoCoverLetters;
            this.lookupPoCoverLetter.Properties.DisplayMember = "ReportName";
            this.lookupPoCoverLetter.Properties.NullText = "";
            this.lookupPoCoverLetter.Properties.ValueMember = "Id";
            this.lookupPoCoverLetter.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpEdit2_Properties_ButtonClick);
            this.lookupPoCoverLetter.Size = new System.Drawing.Size(316, 36);
            this.lookupPoCoverLetter.TabIndex = 24;
            // 
            // bsPoCoverLetters
            // 
            this.bsPoCoverLetters.DataSource = typeof(HeadOffice2_5.ViewModels.ReportDefinitionViewModel);
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(5, 27);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(128, 17);
            this.labelControl38.TabIndex = 1;
            this.labelControl38.Text = "Assigned Cover Letter";
            // 
            // groupControl21
            // 
            this.groupControl21.AutoSize = true;
            this.groupControl21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupControl21.Controls.Add(this.labelControl84);
            this.groupControl21.Controls.Add(this.labelControl77);
            this.groupControl21.Controls.Add(this.txtLastCost);
            this.groupControl21.Controls.Add(this.labelControl76);
            this.groupControl21.Controls.Add(this.labelControl82);
            this.groupControl21.Controls.Add(this.labelControl75);
            this.groupControl21.Controls.Add(this.txtCatalogPrice);
            this.groupControl21.Controls.Add(this.labelControl78);
            this.groupControl21.Controls.Add(this.labelControl81);
            this.groupControl21.Controls.Add(this.txtDesc1Label);
            this.groupControl21.Controls.Add(this.txtTaxLabel);
            this.groupControl21.Controls.Add(this.txtDesc2Label);
            this.groupControl21.Controls.Add(this.txtDesc3Label);
            this.groupControl21.Controls.Add(this.txtDesc4Label);
            this.groupControl21.Location = new System.Drawing.Point(3, 279);
            this.groupControl21.Name = "groupControl21";
            this.groupControl21.Size = new System.Drawing.Size(445, 157);
            this.groupControl21.TabIndex = 39;
            this.groupControl21.Text = "Misc Labels";
            // 
            // labelControl84
            // 
            this.labelControl84.Location = new System.Drawing.Point(254, 90);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Size = new System.Drawing.Size(53, 17);
            this.labelControl84.TabIndex = 17;
            this.labelControl84.Text = "Last Cost";
            // 
            // labelControl77
            // 
            this.labelControl77.Location = new System.Drawing.Point(8, 122);
            this.labelControl77.Name = "labelControl77";
            this.labelControl77.Size = new System.Drawing.Size(77, 17);
            this.labelControl77.TabIndex = 12;
            this.labelControl77.Text = "Description 4";
            // 
            // txtLastCost
            // 
            this.txtLastCost.Location = new System.Drawing.Point(338, 85);
            this.txtLastCost.Name = "txtLastCost";
            this.txtLastCost.Size = new System.Drawing.Size(104, 36);
            this.txtLastCost.TabIndex = 18;
            // 
            // labelControl76
            // 
            this.labelControl76.Location = new System.Drawing.Point(8, 92);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(77, 17);
            this.labelControl76.TabIndex = 11;
            this.labelControl76.Text = "Description 3";
            // 
            // labelControl82
            // 
            this.labelControl82.Location = new System.Drawing.Point(255, 61);
            this.labelControl82.Name = "labelControl82";
            this.labelControl82.Size = new System.Drawing.Size(77, 17);
            this.labelControl82.TabIndex = 15;
            this.labelControl82.Text = "Catalog Price";
            // 
            // labelControl75
            // 
            this.labelControl75.Location = new System.Drawing.Point(8, 63);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Size = new System.Drawing.Size(77, 17);
            this.labelControl75.TabIndex = 10;
            this.labelControl75.Text = "Description 2";
            // 
            // txtCatalogPrice
            // 
            this.txtCatalogPrice.Location = new System.Drawing.Point(338, 59);
            this.txtCatalogPrice.Name = "txtCatalogPrice";
            this.txtCatalogPrice.Size = new System.Drawing.Size(104, 36);
            this.txtCatalogPrice.TabIndex = 16;
            // 
            // labelControl78
            // 
            this.labelControl78.Location = new System.Drawing.Point(8, 34);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(66, 17);
            this.labelControl78.TabIndex = 1;
            this.labelControl78.Text = "Description";
            // 
            // labelControl81
            // 
            this.labelControl81.Location = new System.Drawing.Point(255, 34);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Size = new System.Drawing.Size(20, 17);
            this.labelControl81.TabIndex = 13;
            this.labelControl81.Text = "Tax";
            // 
            // txtDesc1Label
            // 
            this.txtDesc1Label.Location = new System.Drawing.Point(92, 31);
            this.txtDesc1Label.Name = "txtDesc1Label";
            this.txtDesc1Label.Size = new System.Drawing.Size(146, 36);
            this.txtDesc1Label.TabIndex = 6;
            // 
            // txtTaxLabel
            // 
            this.txtTaxLabel.Location = new System.Drawing.Point(338, 31);
            this.txtTaxLabel.Name = "txtTaxLabel";
            this.txtTaxLabel.Size = new System.Drawing.Size(104, 36);
            this.txtTaxLabel.TabIndex = 14;
            // 
            // txtDesc2Label
            // 
            this.txtDesc2Label.Location = new System.Drawing.Point(92, 60);
            this.txtDesc2Label.Name = "txtDesc2Label";
            this.txtDesc2Label.Size = new System.Drawing.Size(146, 36);
            this.txtDesc2Label.TabIndex = 7;
            // 
            // txtDesc3Label
            // 
            this.txtDesc3Label.Location = new System.Drawing.Point(92, 88);
            this.txtDesc3Label.Name = "txtDesc3Label";
            this.txtDesc3Label.Size = new System.Drawing.Size(146, 36);
            this.txtDesc3Label.TabIndex = 8;
            // 
            // txtDesc4Label
            // 
            this.txtDesc4Label.Location = new System.Drawing.Point(92, 118);
            this.txtDesc4Label.Name = "txtDesc4Label";
            this.txtDesc4Label.Size = new System.Drawing.Size(146, 36);
            this.txtDesc4Label.TabIndex = 9;
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.labelControl4);
            this.groupControl7.Controls.Add(this.labelControl6);
            this.groupControl7.Controls.Add(this.labelControl8);
            this.groupControl7.Controls.Add(this.labelControl9);
            this.groupControl7.Controls.Add(this.labelControl10);
            this.groupControl7.Controls.Add(this.txtPl1Label);
            this.groupControl7.Controls.Add(this.txtPl2Label);
            this.groupControl7.Controls.Add(this.txtPl3Label);
            this.groupControl7.Controls.Add(this.txtPl4Label);
            this.groupControl7.Controls.Add(this.txtPl5Label);
            this.groupControl7.Location = new System.Drawing.Point(208, 3);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(201, 177);
            this.groupControl7.TabIndex = 33;
            this.groupControl7.Text = "Price Level Labels";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 34);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 17);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "Price Level 1";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 63);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 17);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Price Level 2";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 92);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 17);
            this.labelControl8.TabIndex = 3;
            this.labelControl8.Text = "Price Level 3";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 122);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(72, 17);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "Price Level 4";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 152);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 17);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Text = "Price Level 5";
            // 
            // txtPl1Label
            // 
            this.txtPl1Label.Location = new System.Drawing.Point(87, 31);
            this.txtPl1Label.Name = "txtPl1Label";
            this.txtPl1Label.Size = new System.Drawing.Size(104, 36);
            this.txtPl1Label.TabIndex = 6;
            // 
            // txtPl2Label
            // 
            this.txtPl2Label.Location = new System.Drawing.Point(87, 60);
            this.txtPl2Label.Name = "txtPl2Label";
            this.txtPl2Label.Size = new System.Drawing.Size(104, 36);
            this.txtPl2Label.TabIndex = 7;
            // 
            // txtPl3Label
            // 
            this.txtPl3Label.Location = new System.Drawing.Point(87, 89);
            this.txtPl3Label.Name = "txtPl3Label";
            this.txtPl3Label.Size = new System.Drawing.Size(104, 36);
            this.txtPl3Label.TabIndex = 8;
            // 
            // txtPl4Label
            // 
            this.txtPl4Label.Location = new System.Drawing.Point(87, 118);
            this.txtPl4Label.Name = "txtPl4Label";
            this.txtPl4Label.Size = new System.Drawing.Size(104, 36);
            this.txtPl4Label.TabIndex = 9;
            // 
            // txtPl5Label
            // 
            this.txtPl5Label.Location = new System.Drawing.Point(87, 146);
            this.txtPl5Label.Name = "txtPl5Label";
            this.txtPl5Label.Size = new System.Drawing.Size(104, 36);
            this.txtPl5Label.TabIndex = 10;
            // 
            // tabpageWorkOrderLabels
            // 
            this.tabpageWorkOrderLabels.Controls.Add(this.groupControl29);
            this.tabpageWorkOrderLabels.Name = "tabpageWorkOrderLabels";
            this.tabpageWorkOrderLabels.Size = new System.Drawing.Size(1218, 683);
            this.tabpageWorkOrderLabels.Text = "Work Order Labels";
            // 
            // groupControl29
            // 
            this.groupControl29.Controls.Add(this.tablePanel14);
            this.groupControl29.Location = new System.Drawing.Point(3, 3);
            this.groupControl29.Name = "groupControl29";
            this.groupControl29.Size = new System.Drawing.Size(297, 163);
            this.groupControl29.TabIndex = 0;
            this.groupControl29.Text = "Serviced Item Labels";
            // 
            // tablePanel14
            // 
            this.tablePanel14.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tablePanel14.Controls.Add(this.txtServicedDescription4);
            this.tablePanel14.Controls.Add(this.txtServicedDescription3);
            this.tablePanel14.Controls.Add(this.txtServicedDescription2);
            this.tablePanel14.Controls.Add(this.labelControl107);
            this.tablePanel14.Controls.Add(this.labelControl106);
            this.tablePanel14.Controls.Add(this.labelControl105);
            this.tablePanel14.Controls.Add(this.txtServicedDescription1);
            this.tablePanel14.Controls.Add(this.labelControl104);
            this.tablePanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel14.Location = new System.Drawing.Point(2, 24);
            this.tablePanel14.Name = "tablePanel14";
            this.tablePanel14.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel14.Size = new System.Drawing.Size(293, 137);
            this.tablePanel14.TabIndex = 0;
            // 
            // txtServicedDescription4
            // 
            this.tablePanel14.SetColumn(this.txtServicedDescription4, 1);
        }
    }
}
