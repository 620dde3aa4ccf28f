using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using EntityServices.ViewModels;
using IdeaBlade.Util;
using RT_CoreUi;
using RT_Shopify_Integration;

namespace HeadOffice2_5.ProductCreation
{
    public partial class AddNewProduct : DevExpress.XtraEditors.XtraForm
    {
		/// <summary>
		/// Each field is a 282x26 panel with a 1px margin, so rows sit 28px apart (225, 253, 281)
		/// and the second column starts at x=285. Brand lookups key on BrandCode; the others key on
		/// Id.
		/// </summary>
		private void InitializeComponentPart3()
		{
			lblSize1Desc.Margin = new System.Windows.Forms.Padding(1);
			lblSize1Desc.MinimumSize = new System.Drawing.Size(88, 26);
			lblSize1Desc.Name = "lblSize1Desc";
			tblSize1Desc.SetRow(lblSize1Desc, 0);
			lblSize1Desc.Size = new System.Drawing.Size(88, 26);
			lblSize1Desc.TabIndex = 78;
			lblSize1Desc.Text = "Size 1 Desc.";
			tblSize1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tblSize1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			tblSize1.Controls.Add(txtSize1);
			tblSize1.Controls.Add(lblSimpleSize1);
			tblSize1.Location = new System.Drawing.Point(1, 225);
			tblSize1.Margin = new System.Windows.Forms.Padding(1);
			tblSize1.Name = "tblSize1";
			tblSize1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			tblSize1.Size = new System.Drawing.Size(282, 26);
			tblSize1.TabIndex = 10023;
			tblSize1.Tag = "1";
			txtSize1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tblSize1.SetColumn(txtSize1, 1);
			txtSize1.Location = new System.Drawing.Point(91, 1);
			txtSize1.Margin = new System.Windows.Forms.Padding(1);
			txtSize1.Name = "txtSize1";
			tblSize1.SetRow(txtSize1, 0);
			txtSize1.Size = new System.Drawing.Size(190, 24);
			txtSize1.TabIndex = 47;
			txtSize1.EditValueChanged += txtSize1_EditValueChanged;
			tblSize1.SetColumn(lblSimpleSize1, 0);
			lblSimpleSize1.Dock = System.Windows.Forms.DockStyle.Fill;
			lblSimpleSize1.Location = new System.Drawing.Point(1, 1);
			lblSimpleSize1.Margin = new System.Windows.Forms.Padding(1);
			lblSimpleSize1.MinimumSize = new System.Drawing.Size(88, 26);
			lblSimpleSize1.Name = "lblSimpleSize1";
			tblSize1.SetRow(lblSimpleSize1, 0);
			lblSimpleSize1.Size = new System.Drawing.Size(88, 26);
			lblSimpleSize1.TabIndex = 72;
			lblSimpleSize1.Text = "Size 1";
			tblSize2Desc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tblSize2Desc.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 55f)
			});
			tblSize2Desc.Controls.Add(lblSize2Desc);
			tblSize2Desc.Controls.Add(txtSize2Description);
			tblSize2Desc.Location = new System.Drawing.Point(1, 253);
			tblSize2Desc.Margin = new System.Windows.Forms.Padding(1);
			tblSize2Desc.Name = "tblSize2Desc";
			tblSize2Desc.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			tblSize2Desc.Size = new System.Drawing.Size(282, 26);
			tblSize2Desc.TabIndex = 10023;
			tblSize2Desc.Tag = "2";
			tblSize2Desc.SetColumn(lblSize2Desc, 0);
			lblSize2Desc.Dock = System.Windows.Forms.DockStyle.Fill;
			lblSize2Desc.Location = new System.Drawing.Point(1, 1);
			lblSize2Desc.Margin = new System.Windows.Forms.Padding(1);
			lblSize2Desc.MinimumSize = new System.Drawing.Size(88, 26);
			lblSize2Desc.Name = "lblSize2Desc";
			tblSize2Desc.SetRow(lblSize2Desc, 0);
			lblSize2Desc.Size = new System.Drawing.Size(88, 26);
			lblSize2Desc.TabIndex = 80;
			lblSize2Desc.Text = "Size 2 Desc.";
			txtSize2Description.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tblSize2Desc.SetColumn(txtSize2Description, 1);
			txtSize2Description.Location = new System.Drawing.Point(91, 1);
			txtSize2Description.Margin = new System.Windows.Forms.Padding(1);
			txtSize2Description.Name = "txtSize2Description";
			tblSize2Desc.SetRow(txtSize2Description, 0);
			txtSize2Description.Size = new System.Drawing.Size(190, 24);
			txtSize2Description.TabIndex = 48;
			txtSize2Description.EditValueChanging += txtSize2Description_EditValueChanging;
			tblSize2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tblSize2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			tblSize2.Controls.Add(txtSize2);
			tblSize2.Controls.Add(lblSimpleSize2);
			tblSize2.Location = new System.Drawing.Point(1, 281);
			tblSize2.Margin = new System.Windows.Forms.Padding(1);
			tblSize2.Name = "tblSize2";
			tblSize2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 26f)
			});
			tblSize2.Size = new System.Drawing.Size(282, 26);
			tblSize2.TabIndex = 3;
			tblSize2.Tag = "1";
			txtSize2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tblSize2.SetColumn(txtSize2, 1);
			txtSize2.Location = new System.Drawing.Point(91, 1);
			txtSize2.Margin = new System.Windows.Forms.Padding(1);
			txtSize2.Name = "txtSize2";
			tblSize2.SetRow(txtSize2, 0);
			txtSize2.Size = new System.Drawing.Size(190, 24);
			txtSize2.TabIndex = 49;
			tblSize2.SetColumn(lblSimpleSize2, 0);
			lblSimpleSize2.Dock = System.Windows.Forms.DockStyle.Fill;
			lblSimpleSize2.Location = new System.Drawing.Point(1, 1);
			lblSimpleSize2.Margin = new System.Windows.Forms.Padding(1);
			lblSimpleSize2.MinimumSize = new System.Drawing.Size(88, 26);
			lblSimpleSize2.Name = "lblSimpleSize2";
			tblSize2.SetRow(lblSimpleSize2, 0);
			lblSimpleSize2.Size = new System.Drawing.Size(88, 26);
			lblSimpleSize2.TabIndex = 73;
			lblSimpleSize2.Text = "Size 2";
			tblColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tblColor.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			tblColor.Controls.Add(txtSimpleColor);
			tblColor.Controls.Add(labelControl6);
			tblColor.Location = new System.Drawing.Point(1, 309);
			tblColor.Margin = new System.Windows.Forms.Padding(1);
			tblColor.Name = "tblColor";
			tblColor.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			tblColor.Size = new System.Drawing.Size(282, 26);
			tblColor.TabIndex = 4;
			tblColor.Tag = "1";
			txtSimpleColor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tblColor.SetColumn(txtSimpleColor, 1);
			txtSimpleColor.Location = new System.Drawing.Point(91, 1);
			txtSimpleColor.Margin = new System.Windows.Forms.Padding(1);
			txtSimpleColor.Name = "txtSimpleColor";
			tblColor.SetRow(txtSimpleColor, 0);
			txtSimpleColor.Size = new System.Drawing.Size(190, 24);
			txtSimpleColor.TabIndex = 81;
			tblColor.SetColumn(labelControl6, 0);
			labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
			labelControl6.Location = new System.Drawing.Point(1, 1);
			labelControl6.Margin = new System.Windows.Forms.Padding(1);
			labelControl6.MinimumSize = new System.Drawing.Size(88, 26);
			labelControl6.Name = "labelControl6";
			tblColor.SetRow(labelControl6, 0);
			labelControl6.Size = new System.Drawing.Size(88, 26);
			labelControl6.TabIndex = 74;
			labelControl6.Text = "Color";
			tablePanel22.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tablePanel22.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			tablePanel22.Controls.Add(txtSoldAs);
			tablePanel22.Controls.Add(labelControl1);
			tablePanel22.Location = new System.Drawing.Point(1, 337);
			tablePanel22.Margin = new System.Windows.Forms.Padding(1);
			tablePanel22.Name = "tablePanel22";
			tablePanel22.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			tablePanel22.Size = new System.Drawing.Size(282, 26);
			tablePanel22.TabIndex = 10010;
			tablePanel22.Tag = "3";
			tablePanel22.SetColumn(txtSoldAs, 1);
			txtSoldAs.Location = new System.Drawing.Point(91, 1);
			txtSoldAs.Margin = new System.Windows.Forms.Padding(1);
			txtSoldAs.Name = "txtSoldAs";
			tablePanel22.SetRow(txtSoldAs, 0);
			txtSoldAs.Size = new System.Drawing.Size(190, 24);
			txtSoldAs.TabIndex = 100;
			tablePanel22.SetColumn(labelControl1, 0);
			labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			labelControl1.Location = new System.Drawing.Point(1, 1);
			labelControl1.Margin = new System.Windows.Forms.Padding(1);
			labelControl1.MinimumSize = new System.Drawing.Size(88, 26);
			labelControl1.Name = "labelControl1";
			tablePanel22.SetRow(labelControl1, 0);
			labelControl1.Size = new System.Drawing.Size(88, 26);
			labelControl1.TabIndex = 101;
			labelControl1.Text = "Sold As";
			labelControl1.Click += labelControl1_Click;
			tablePanel23.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tablePanel23.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			tablePanel23.Controls.Add(txtDimesions);
			tablePanel23.Controls.Add(labelControl18);
			tablePanel23.Location = new System.Drawing.Point(1, 365);
			tablePanel23.Margin = new System.Windows.Forms.Padding(1);
			tablePanel23.Name = "tablePanel23";
			tablePanel23.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			tablePanel23.Size = new System.Drawing.Size(282, 26);
			tablePanel23.TabIndex = 10011;
			tablePanel23.Tag = "3";
			tablePanel23.SetColumn(txtDimesions, 1);
			txtDimesions.Location = new System.Drawing.Point(91, 1);
			txtDimesions.Margin = new System.Windows.Forms.Padding(1);
			txtDimesions.Name = "txtDimesions";
			tablePanel23.SetRow(txtDimesions, 0);
			txtDimesions.Size = new System.Drawing.Size(190, 24);
			txtDimesions.TabIndex = 67;
			tablePanel23.SetColumn(labelControl18, 0);
			labelControl18.Dock = System.Windows.Forms.DockStyle.Fill;
			labelControl18.Location = new System.Drawing.Point(1, 1);
			labelControl18.Margin = new System.Windows.Forms.Padding(1);
			labelControl18.MinimumSize = new System.Drawing.Size(88, 26);
			labelControl18.Name = "labelControl18";
			tablePanel23.SetRow(labelControl18, 0);
			labelControl18.Size = new System.Drawing.Size(88, 26);
			labelControl18.TabIndex = 68;
			labelControl18.Text = "Dimensions";
			tablePanel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tablePanel14.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			tablePanel14.Controls.Add(labelControl3);
			tablePanel14.Controls.Add(txtMfgPartNum);
			tablePanel14.Location = new System.Drawing.Point(1, 393);
			tablePanel14.Margin = new System.Windows.Forms.Padding(1);
			tablePanel14.Name = "tablePanel14";
			tablePanel14.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			tablePanel14.Size = new System.Drawing.Size(282, 26);
			tablePanel14.TabIndex = 10012;
			tablePanel14.Tag = "2";
			tablePanel14.SetColumn(labelControl3, 0);
			labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			labelControl3.Location = new System.Drawing.Point(1, 1);
			labelControl3.Margin = new System.Windows.Forms.Padding(1);
			labelControl3.MinimumSize = new System.Drawing.Size(88, 26);
			labelControl3.Name = "labelControl3";
			tablePanel14.SetRow(labelControl3, 0);
			labelControl3.Size = new System.Drawing.Size(88, 26);
			labelControl3.TabIndex = 68;
			labelControl3.Text = "MFG Part #";
			labelControl3.Click += labelControl3_Click_1;
			txtMfgPartNum.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tablePanel14.SetColumn(txtMfgPartNum, 1);
			txtMfgPartNum.Location = new System.Drawing.Point(91, 1);
			txtMfgPartNum.Margin = new System.Windows.Forms.Padding(1);
			txtMfgPartNum.Name = "txtMfgPartNum";
			tablePanel14.SetRow(txtMfgPartNum, 0);
			txtMfgPartNum.Size = new System.Drawing.Size(190, 24);
			txtMfgPartNum.TabIndex = 67;
			txtMfgPartNum.EditValueChanged += textEdit1_EditValueChanged;
			tablePanel30.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 55f)
			});
			tablePanel30.Controls.Add(lblBrand);
			tablePanel30.Controls.Add(lookupBrand);
			tablePanel30.Location = new System.Drawing.Point(1, 421);
			tablePanel30.Margin = new System.Windows.Forms.Padding(1);
			tablePanel30.Name = "tablePanel30";
			tablePanel30.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			tablePanel30.Size = new System.Drawing.Size(282, 26);
			tablePanel30.TabIndex = 10012;
			tablePanel30.Tag = "2";
			tablePanel30.SetColumn(lblBrand, 0);
			lblBrand.Dock = System.Windows.Forms.DockStyle.Fill;
			lblBrand.Location = new System.Drawing.Point(1, 1);
			lblBrand.Margin = new System.Windows.Forms.Padding(1);
			lblBrand.MinimumSize = new System.Drawing.Size(88, 26);
			lblBrand.Name = "lblBrand";
			tablePanel30.SetRow(lblBrand, 0);
			lblBrand.Size = new System.Drawing.Size(88, 26);
			lblBrand.TabIndex = 95;
			lblBrand.Text = "Brand";
			lookupBrand.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tablePanel30.SetColumn(lookupBrand, 1);
			lookupBrand.Location = new System.Drawing.Point(91, 1);
			lookupBrand.Margin = new System.Windows.Forms.Padding(1);
			lookupBrand.Name = "lookupBrand";
			lookupBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[3]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)10),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)4)
			});
			lookupBrand.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Display Name", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
			});
			lookupBrand.Properties.DataSource = bsBrands;
			lookupBrand.Properties.DisplayMember = "DisplayName";
			lookupBrand.Properties.NullText = "";
			lookupBrand.Properties.ValueMember = "BrandCode";
			tablePanel30.SetRow(lookupBrand, 0);
			lookupBrand.Size = new System.Drawing.Size(190, 24);
			lookupBrand.TabIndex = 92;
			bsBrands.DataSource = typeof(GeneralLookupViewModel);
			tablePanel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tablePanel13.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			tablePanel13.Controls.Add(lblVendorName);
			tablePanel13.Controls.Add(lookupVendor);
			tablePanel13.Location = new System.Drawing.Point(1, 449);
			tablePanel13.Margin = new System.Windows.Forms.Padding(1);
			tablePanel13.MaximumSize = new System.Drawing.Size(282, 56);
			tablePanel13.Name = "tablePanel13";
			tablePanel13.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 26f)
			});
			tablePanel13.Size = new System.Drawing.Size(282, 26);
			tablePanel13.TabIndex = 10009;
			tablePanel13.Tag = "1";
			tablePanel13.SetColumn(lblVendorName, 0);
			lblVendorName.Dock = System.Windows.Forms.DockStyle.Fill;
			lblVendorName.Location = new System.Drawing.Point(1, 1);
			lblVendorName.Margin = new System.Windows.Forms.Padding(1);
			lblVendorName.MinimumSize = new System.Drawing.Size(88, 26);
			lblVendorName.Name = "lblVendorName";
			tablePanel13.SetRow(lblVendorName, 0);
			lblVendorName.Size = new System.Drawing.Size(88, 26);
			lblVendorName.TabIndex = 29;
			lblVendorName.Text = "Vendor*";
			lblVendorName.Click += lblVendorName_Click;
			tablePanel13.SetColumn(lookupVendor, 1);
			lookupVendor.Dock = System.Windows.Forms.DockStyle.Fill;
			lookupVendor.Location = new System.Drawing.Point(91, 1);
			lookupVendor.Margin = new System.Windows.Forms.Padding(1);
			lookupVendor.Name = "lookupVendor";
			lookupVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[3]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)10),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)4)
			});
			lookupVendor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
			});
			lookupVendor.Properties.DataSource = bsVendors;
			lookupVendor.Properties.DisplayMember = "Name";
			lookupVendor.Properties.NullText = "";
			lookupVendor.Properties.ValueMember = "Id";
			tablePanel13.SetRow(lookupVendor, 0);
			lookupVendor.Size = new System.Drawing.Size(190, 24);
			lookupVendor.TabIndex = 30;
			bsVendors.DataSource = typeof(VendorViewModel);
			tablePanel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tablePanel10.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 55f)
			});
			tablePanel10.Controls.Add(labelControl5);
			tablePanel10.Controls.Add(txtVendorItemNum);
			tablePanel10.Location = new System.Drawing.Point(1, 477);
			tablePanel10.Margin = new System.Windows.Forms.Padding(1);
			tablePanel10.Name = "tablePanel10";
			tablePanel10.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			tablePanel10.Size = new System.Drawing.Size(282, 26);
			tablePanel10.TabIndex = 10012;
			tablePanel10.Tag = "2";
			tablePanel10.SetColumn(labelControl5, 0);
			labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
			labelControl5.Location = new System.Drawing.Point(1, 1);
			labelControl5.Margin = new System.Windows.Forms.Padding(1);
			labelControl5.MinimumSize = new System.Drawing.Size(88, 26);
			labelControl5.Name = "labelControl5";
			tablePanel10.SetRow(labelControl5, 0);
			labelControl5.Size = new System.Drawing.Size(88, 26);
			labelControl5.TabIndex = 105;
			labelControl5.Text = "Vendor Item #";
			tablePanel10.SetColumn(txtVendorItemNum, 1);
			txtVendorItemNum.Location = new System.Drawing.Point(91, 1);
			txtVendorItemNum.Margin = new System.Windows.Forms.Padding(1);
			txtVendorItemNum.Name = "txtVendorItemNum";
			tablePanel10.SetRow(txtVendorItemNum, 0);
			txtVendorItemNum.Size = new System.Drawing.Size(190, 24);
			txtVendorItemNum.TabIndex = 104;
			txtVendorItemNum.EditValueChanged += textEdit1_EditValueChanged_1;
			tablePanel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tablePanel11.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 55f)
			});
			tablePanel11.Controls.Add(lblProductStatus);
			tablePanel11.Controls.Add(lookupProductStatus);
			tablePanel11.Location = new System.Drawing.Point(285, 1);
			tablePanel11.Margin = new System.Windows.Forms.Padding(1);
			tablePanel11.Name = "tablePanel11";
			tablePanel11.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			tablePanel11.Size = new System.Drawing.Size(282, 26);
			tablePanel11.TabIndex = 10013;
			tablePanel11.Tag = "2";
			tablePanel11.SetColumn(lblProductStatus, 0);
			lblProductStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			lblProductStatus.Location = new System.Drawing.Point(1, 1);
			lblProductStatus.Margin = new System.Windows.Forms.Padding(1);
			lblProductStatus.Name = "lblProductStatus";
			tablePanel11.SetRow(lblProductStatus, 0);
			lblProductStatus.Size = new System.Drawing.Size(88, 24);
			lblProductStatus.TabIndex = 97;
			lblProductStatus.Text = "Product Status ";
			tablePanel11.SetColumn(lookupProductStatus, 1);
			lookupProductStatus.Location = new System.Drawing.Point(91, 1);
			lookupProductStatus.Margin = new System.Windows.Forms.Padding(1);
			lookupProductStatus.Name = "lookupProductStatus";
			lookupProductStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[3]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)10),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)4)
			});
			lookupProductStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Display Name", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
			});
			lookupProductStatus.Properties.DataSource = bsProductStatuses;
			lookupProductStatus.Properties.DisplayMember = "DisplayName";
			lookupProductStatus.Properties.NullText = "";
			lookupProductStatus.Properties.ValueMember = "Id";
			lookupProductStatus.Properties.ButtonClick += lookupProductStatus_Properties_ButtonClick;
			tablePanel11.SetRow(lookupProductStatus, 0);
			lookupProductStatus.Size = new System.Drawing.Size(190, 24);
			lookupProductStatus.TabIndex = 91;
			bsProductStatuses.DataSource = typeof(ProductStatusViewModel);
			tblProductTypeStatus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tblProductTypeStatus.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			tblProductTypeStatus.Controls.Add(lblProductType);
			tblProductTypeStatus.Controls.Add(lookupProductType);
			tblProductTypeStatus.Location = new System.Drawing.Point(285, 29);
			tblProductTypeStatus.Margin = new System.Windows.Forms.Padding(1);
			tblProductTypeStatus.Name = "tblProductTypeStatus";
			tblProductTypeStatus.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 26f)
			});
			tblProductTypeStatus.Size = new System.Drawing.Size(282, 26);
			tblProductTypeStatus.TabIndex = 10009;
			tblProductTypeStatus.Tag = "2";
			tblProductTypeStatus.SetColumn(lblProductType, 0);
			lblProductType.Dock = System.Windows.Forms.DockStyle.Fill;
			lblProductType.Location = new System.Drawing.Point(1, 1);
			lblProductType.Margin = new System.Windows.Forms.Padding(1);
			lblProductType.MinimumSize = new System.Drawing.Size(88, 26);
			lblProductType.Name = "lblProductType";
			tblProductTypeStatus.SetRow(lblProductType, 0);
			lblProductType.Size = new System.Drawing.Size(88, 26);
			lblProductType.TabIndex = 98;
			lblProductType.Text = "Product Type";
			tblProductTypeStatus.SetColumn(lookupProductType, 1);
			lookupProductType.Location = new System.Drawing.Point(91, 1);
			lookupProductType.Margin = new System.Windows.Forms.Padding(1);
			lookupProductType.Name = "lookupProductType";
			lookupProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[3]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)10),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)4)
			});
			lookupProductType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Type Name", 76, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
			});
			lookupProductType.Properties.DataSource = bsProductTypes;
			lookupProductType.Properties.DisplayMember = "TypeName";
			lookupProductType.Properties.NullText = "";
			lookupProductType.Properties.ValueMember = "Id";
			lookupProductType.Properties.ButtonClick += lookupProductType_Properties_ButtonClick;
			tblProductTypeStatus.SetRow(lookupProductType, 0);
			lookupProductType.Size = new System.Drawing.Size(190, 24);
			lookupProductType.TabIndex = 90;
			bsProductTypes.DataSource = typeof(ProductTypeViewModel);
			tablePanel16.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			tablePanel16.Controls.Add(txtUDF1);
			tablePanel16.Controls.Add(lblUDF1);
			tablePanel16.Location = new System.Drawing.Point(285, 57);
			tablePanel16.Margin = new System.Windows.Forms.Padding(1);
			tablePanel16.Name = "tablePanel16";
			tablePanel16.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			tablePanel16.Size = new System.Drawing.Size(282, 26);
			tablePanel16.TabIndex = 10014;
			tablePanel16.Tag = "2";
			tablePanel16.Paint += tablePanel16_Paint;
			tablePanel16.SetColumn(txtUDF1, 1);
			txtUDF1.Location = new System.Drawing.Point(91, 1);
			txtUDF1.Margin = new System.Windows.Forms.Padding(1);
			txtUDF1.Name = "txtUDF1";
			tablePanel16.SetRow(txtUDF1, 0);
			txtUDF1.Size = new System.Drawing.Size(190, 24);
			txtUDF1.TabIndex = 40;
			tablePanel16.SetColumn(lblUDF1, 0);
			lblUDF1.Dock = System.Windows.Forms.DockStyle.Fill;
			lblUDF1.Location = new System.Drawing.Point(1, 1);
			lblUDF1.Margin = new System.Windows.Forms.Padding(1);
			lblUDF1.MinimumSize = new System.Drawing.Size(88, 26);
			lblUDF1.Name = "lblUDF1";
			tablePanel16.SetRow(lblUDF1, 0);
			lblUDF1.Size = new System.Drawing.Size(88, 26);
			lblUDF1.TabIndex = 0;
			lblUDF1.Text = "UDF1";
			tablePanel17.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			tablePanel17.Controls.Add(txtUDF2);
			tablePanel17.Controls.Add(lblUDF2);
			tablePanel17.Location = new System.Drawing.Point(285, 85);
			tablePanel17.Margin = new System.Windows.Forms.Padding(1);
			tablePanel17.Name = "tablePanel17";
			tablePanel17.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			tablePanel17.Size = new System.Drawing.Size(282, 26);
			tablePanel17.TabIndex = 10015;
			tablePanel17.Tag = "2";
			tablePanel17.Paint += tablePanel17_Paint;
			tablePanel17.SetColumn(txtUDF2, 1);
			txtUDF2.Location = new System.Drawing.Point(91, 1);
			txtUDF2.Margin = new System.Windows.Forms.Padding(1);
			txtUDF2.Name = "txtUDF2";
			tablePanel17.SetRow(txtUDF2, 0);
			txtUDF2.Size = new System.Drawing.Size(190, 24);
			txtUDF2.TabIndex = 42;
			txtUDF2.EditValueChanged += txtUDF2_EditValueChanged;
			tablePanel17.SetColumn(lblUDF2, 0);
			lblUDF2.Dock = System.Windows.Forms.DockStyle.Fill;
			lblUDF2.Location = new System.Drawing.Point(1, 1);
			lblUDF2.Margin = new System.Windows.Forms.Padding(1);
			lblUDF2.MinimumSize = new System.Drawing.Size(88, 26);
			lblUDF2.Name = "lblUDF2";
			tablePanel17.SetRow(lblUDF2, 0);
			lblUDF2.Size = new System.Drawing.Size(88, 26);
			lblUDF2.TabIndex = 0;
			lblUDF2.Text = "UDF2";
			tablePanel18.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			tablePanel18.Controls.Add(txtUDF3);
			tablePanel18.Controls.Add(lblUDF3);
			tablePanel18.Location = new System.Drawing.Point(285, 113);
			tablePanel18.Margin = new System.Windows.Forms.Padding(1);
			tablePanel18.Name = "tablePanel18";
			tablePanel18.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			tablePanel18.Size = new System.Drawing.Size(282, 26);
			tablePanel18.TabIndex = 10016;
			tablePanel18.Tag = "2";
			tablePanel18.SetColumn(txtUDF3, 1);
			txtUDF3.Location = new System.Drawing.Point(91, 1);
			txtUDF3.Margin = new System.Windows.Forms.Padding(1);
			txtUDF3.Name = "txtUDF3";
			tablePanel18.SetRow(txtUDF3, 0);
			txtUDF3.Size = new System.Drawing.Size(190, 24);
			txtUDF3.TabIndex = 43;
			tablePanel18.SetColumn(lblUDF3, 0);
			lblUDF3.Dock = System.Windows.Forms.DockStyle.Fill;
			lblUDF3.Location = new System.Drawing.Point(1, 1);
			lblUDF3.Margin = new System.Windows.Forms.Padding(1);
			lblUDF3.MinimumSize = new System.Drawing.Size(88, 26);
			lblUDF3.Name = "lblUDF3";
			tablePanel18.SetRow(lblUDF3, 0);
			lblUDF3.Size = new System.Drawing.Size(88, 26);
			lblUDF3.TabIndex = 0;
			lblUDF3.Text = "UDF3";
			tablePanel19.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			tablePanel19.Controls.Add(txtUDF4);
			tablePanel19.Controls.Add(lblUDF4);
			tablePanel19.Location = new System.Drawing.Point(285, 141);
			tablePanel19.Margin = new System.Windows.Forms.Padding(1);
			tablePanel19.Name = "tablePanel19";
			tablePanel19.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			tablePanel19.Size = new System.Drawing.Size(282, 26);
			tablePanel19.TabIndex = 10016;
			tablePanel19.Tag = "2";
			tablePanel19.SetColumn(txtUDF4, 1);
			txtUDF4.Location = new System.Drawing.Point(91, 1);
			txtUDF4.Margin = new System.Windows.Forms.Padding(1);
			txtUDF4.Name = "txtUDF4";
			tablePanel19.SetRow(txtUDF4, 0);
			txtUDF4.Size = new System.Drawing.Size(190, 24);
			txtUDF4.TabIndex = 44;
			tablePanel19.SetColumn(lblUDF4, 0);
			lblUDF4.Dock = System.Windows.Forms.DockStyle.Fill;
			lblUDF4.Location = new System.Drawing.Point(1, 1);
			lblUDF4.Margin = new System.Windows.Forms.Padding(1);
			lblUDF4.MinimumSize = new System.Drawing.Size(88, 26);
			lblUDF4.Name = "lblUDF4";
			tablePanel19.SetRow(lblUDF4, 0);
			lblUDF4.Size = new System.Drawing.Size(88, 26);
			lblUDF4.TabIndex = 0;
			lblUDF4.Text = "UDF4";
			tablePanel20.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			tablePanel20.Controls.Add(txtUDF5);
			tablePanel20.Controls.Add(lblUDF5);
			tablePanel20.Location = new System.Drawing.Point(285, 169);
			tablePanel20.Margin = new System.Windows.Forms.Padding(1);
			tablePanel20.Name = "tablePanel20";
			tablePanel20.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			tablePanel20.Size = new System.Drawing.Size(282, 26);
			tablePanel20.TabIndex = 10016;
			tablePanel20.Tag = "2";
			tablePanel20.SetColumn(txtUDF5, 1);
			txtUDF5.Location = new System.Drawing.Point(91, 1);
			txtUDF5.Margin = new System.Windows.Forms.Padding(1);
			txtUDF5.Name = "txtUDF5";
			tablePanel20.SetRow(txtUDF5, 0);
			txtUDF5.Size = new System.Drawing.Size(190, 24);
			txtUDF5.TabIndex = 68;
			tablePanel20.SetColumn(lblUDF5, 0);
			lblUDF5.Dock = System.Windows.Forms.DockStyle.Fill;
			lblUDF5.Location = new System.Drawing.Point(1, 1);
			lblUDF5.Margin = new System.Windows.Forms.Padding(1);
			lblUDF5.MinimumSize = new System.Drawing.Size(88, 26);
			lblUDF5.Name = "lblUDF5";
			tablePanel20.SetRow(lblUDF5, 0);
			lblUDF5.Size = new System.Drawing.Size(88, 26);
			lblUDF5.TabIndex = 0;
			lblUDF5.Text = "UDF5";
			tablePanel21.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
		}
	}
}
