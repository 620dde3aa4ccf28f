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
			((System.Windows.Forms.Control)lblSize1Desc).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)lblSize1Desc).MinimumSize = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblSize1Desc).Name = "lblSize1Desc";
			tblSize1Desc.SetRow((System.Windows.Forms.Control)lblSize1Desc, 0);
			((System.Windows.Forms.Control)lblSize1Desc).Size = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblSize1Desc).TabIndex = 78;
			((System.Windows.Forms.Control)lblSize1Desc).Text = "Size 1 Desc.";
			((DevExpress.XtraEditors.XtraPanel)tblSize1).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tblSize1.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			((System.Windows.Forms.Control)tblSize1).Controls.Add((System.Windows.Forms.Control)(object)txtSize1);
			((System.Windows.Forms.Control)tblSize1).Controls.Add((System.Windows.Forms.Control)lblSimpleSize1);
			((System.Windows.Forms.Control)tblSize1).Location = new System.Drawing.Point(1, 225);
			((System.Windows.Forms.Control)tblSize1).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)tblSize1).Name = "tblSize1";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tblSize1.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			((System.Windows.Forms.Control)tblSize1).Size = new System.Drawing.Size(282, 26);
			((System.Windows.Forms.Control)tblSize1).TabIndex = 10023;
			((System.Windows.Forms.Control)tblSize1).Tag = (object)"1";
			((System.Windows.Forms.Control)txtSize1).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tblSize1.SetColumn((System.Windows.Forms.Control)txtSize1, 1);
			((System.Windows.Forms.Control)txtSize1).Location = new System.Drawing.Point(91, 1);
			((System.Windows.Forms.Control)txtSize1).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)txtSize1).Name = "txtSize1";
			tblSize1.SetRow((System.Windows.Forms.Control)txtSize1, 0);
			((System.Windows.Forms.Control)txtSize1).Size = new System.Drawing.Size(190, 24);
			((System.Windows.Forms.Control)txtSize1).TabIndex = 47;
			((DevExpress.XtraEditors.BaseEdit)txtSize1).EditValueChanged += txtSize1_EditValueChanged;
			tblSize1.SetColumn((System.Windows.Forms.Control)lblSimpleSize1, 0);
			((System.Windows.Forms.Control)lblSimpleSize1).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)lblSimpleSize1).Location = new System.Drawing.Point(1, 1);
			((System.Windows.Forms.Control)lblSimpleSize1).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)lblSimpleSize1).MinimumSize = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblSimpleSize1).Name = "lblSimpleSize1";
			tblSize1.SetRow((System.Windows.Forms.Control)lblSimpleSize1, 0);
			((System.Windows.Forms.Control)lblSimpleSize1).Size = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblSimpleSize1).TabIndex = 72;
			((System.Windows.Forms.Control)lblSimpleSize1).Text = "Size 1";
			((DevExpress.XtraEditors.XtraPanel)tblSize2Desc).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tblSize2Desc.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 55f)
			});
			((System.Windows.Forms.Control)tblSize2Desc).Controls.Add((System.Windows.Forms.Control)lblSize2Desc);
			((System.Windows.Forms.Control)tblSize2Desc).Controls.Add((System.Windows.Forms.Control)(object)txtSize2Description);
			((System.Windows.Forms.Control)tblSize2Desc).Location = new System.Drawing.Point(1, 253);
			((System.Windows.Forms.Control)tblSize2Desc).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)tblSize2Desc).Name = "tblSize2Desc";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tblSize2Desc.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			((System.Windows.Forms.Control)tblSize2Desc).Size = new System.Drawing.Size(282, 26);
			((System.Windows.Forms.Control)tblSize2Desc).TabIndex = 10023;
			((System.Windows.Forms.Control)tblSize2Desc).Tag = (object)"2";
			tblSize2Desc.SetColumn((System.Windows.Forms.Control)lblSize2Desc, 0);
			((System.Windows.Forms.Control)lblSize2Desc).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)lblSize2Desc).Location = new System.Drawing.Point(1, 1);
			((System.Windows.Forms.Control)lblSize2Desc).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)lblSize2Desc).MinimumSize = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblSize2Desc).Name = "lblSize2Desc";
			tblSize2Desc.SetRow((System.Windows.Forms.Control)lblSize2Desc, 0);
			((System.Windows.Forms.Control)lblSize2Desc).Size = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblSize2Desc).TabIndex = 80;
			((System.Windows.Forms.Control)lblSize2Desc).Text = "Size 2 Desc.";
			((System.Windows.Forms.Control)txtSize2Description).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tblSize2Desc.SetColumn((System.Windows.Forms.Control)txtSize2Description, 1);
			((System.Windows.Forms.Control)txtSize2Description).Location = new System.Drawing.Point(91, 1);
			((System.Windows.Forms.Control)txtSize2Description).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)txtSize2Description).Name = "txtSize2Description";
			tblSize2Desc.SetRow((System.Windows.Forms.Control)txtSize2Description, 0);
			((System.Windows.Forms.Control)txtSize2Description).Size = new System.Drawing.Size(190, 24);
			((System.Windows.Forms.Control)txtSize2Description).TabIndex = 48;
			((DevExpress.XtraEditors.BaseEdit)txtSize2Description).EditValueChanging += txtSize2Description_EditValueChanging;
			((DevExpress.XtraEditors.XtraPanel)tblSize2).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tblSize2.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			((System.Windows.Forms.Control)tblSize2).Controls.Add((System.Windows.Forms.Control)(object)txtSize2);
			((System.Windows.Forms.Control)tblSize2).Controls.Add((System.Windows.Forms.Control)lblSimpleSize2);
			((System.Windows.Forms.Control)tblSize2).Location = new System.Drawing.Point(1, 281);
			((System.Windows.Forms.Control)tblSize2).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)tblSize2).Name = "tblSize2";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tblSize2.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 26f)
			});
			((System.Windows.Forms.Control)tblSize2).Size = new System.Drawing.Size(282, 26);
			((System.Windows.Forms.Control)tblSize2).TabIndex = 3;
			((System.Windows.Forms.Control)tblSize2).Tag = (object)"1";
			((System.Windows.Forms.Control)txtSize2).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tblSize2.SetColumn((System.Windows.Forms.Control)txtSize2, 1);
			((System.Windows.Forms.Control)txtSize2).Location = new System.Drawing.Point(91, 1);
			((System.Windows.Forms.Control)txtSize2).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)txtSize2).Name = "txtSize2";
			tblSize2.SetRow((System.Windows.Forms.Control)txtSize2, 0);
			((System.Windows.Forms.Control)txtSize2).Size = new System.Drawing.Size(190, 24);
			((System.Windows.Forms.Control)txtSize2).TabIndex = 49;
			tblSize2.SetColumn((System.Windows.Forms.Control)lblSimpleSize2, 0);
			((System.Windows.Forms.Control)lblSimpleSize2).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)lblSimpleSize2).Location = new System.Drawing.Point(1, 1);
			((System.Windows.Forms.Control)lblSimpleSize2).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)lblSimpleSize2).MinimumSize = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblSimpleSize2).Name = "lblSimpleSize2";
			tblSize2.SetRow((System.Windows.Forms.Control)lblSimpleSize2, 0);
			((System.Windows.Forms.Control)lblSimpleSize2).Size = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblSimpleSize2).TabIndex = 73;
			((System.Windows.Forms.Control)lblSimpleSize2).Text = "Size 2";
			((DevExpress.XtraEditors.XtraPanel)tblColor).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tblColor.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			((System.Windows.Forms.Control)tblColor).Controls.Add((System.Windows.Forms.Control)(object)txtSimpleColor);
			((System.Windows.Forms.Control)tblColor).Controls.Add((System.Windows.Forms.Control)labelControl6);
			((System.Windows.Forms.Control)tblColor).Location = new System.Drawing.Point(1, 309);
			((System.Windows.Forms.Control)tblColor).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)tblColor).Name = "tblColor";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tblColor.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			((System.Windows.Forms.Control)tblColor).Size = new System.Drawing.Size(282, 26);
			((System.Windows.Forms.Control)tblColor).TabIndex = 4;
			((System.Windows.Forms.Control)tblColor).Tag = (object)"1";
			((System.Windows.Forms.Control)txtSimpleColor).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tblColor.SetColumn((System.Windows.Forms.Control)txtSimpleColor, 1);
			((System.Windows.Forms.Control)txtSimpleColor).Location = new System.Drawing.Point(91, 1);
			((System.Windows.Forms.Control)txtSimpleColor).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)txtSimpleColor).Name = "txtSimpleColor";
			tblColor.SetRow((System.Windows.Forms.Control)txtSimpleColor, 0);
			((System.Windows.Forms.Control)txtSimpleColor).Size = new System.Drawing.Size(190, 24);
			((System.Windows.Forms.Control)txtSimpleColor).TabIndex = 81;
			tblColor.SetColumn((System.Windows.Forms.Control)labelControl6, 0);
			((System.Windows.Forms.Control)labelControl6).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)labelControl6).Location = new System.Drawing.Point(1, 1);
			((System.Windows.Forms.Control)labelControl6).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)labelControl6).MinimumSize = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)labelControl6).Name = "labelControl6";
			tblColor.SetRow((System.Windows.Forms.Control)labelControl6, 0);
			((System.Windows.Forms.Control)labelControl6).Size = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)labelControl6).TabIndex = 74;
			((System.Windows.Forms.Control)labelControl6).Text = "Color";
			((DevExpress.XtraEditors.XtraPanel)tablePanel22).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel22.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			((System.Windows.Forms.Control)tablePanel22).Controls.Add((System.Windows.Forms.Control)(object)txtSoldAs);
			((System.Windows.Forms.Control)tablePanel22).Controls.Add((System.Windows.Forms.Control)labelControl1);
			((System.Windows.Forms.Control)tablePanel22).Location = new System.Drawing.Point(1, 337);
			((System.Windows.Forms.Control)tablePanel22).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)tablePanel22).Name = "tablePanel22";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel22.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			((System.Windows.Forms.Control)tablePanel22).Size = new System.Drawing.Size(282, 26);
			((System.Windows.Forms.Control)tablePanel22).TabIndex = 10010;
			((System.Windows.Forms.Control)tablePanel22).Tag = (object)"3";
			tablePanel22.SetColumn((System.Windows.Forms.Control)txtSoldAs, 1);
			((System.Windows.Forms.Control)txtSoldAs).Location = new System.Drawing.Point(91, 1);
			((System.Windows.Forms.Control)txtSoldAs).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)txtSoldAs).Name = "txtSoldAs";
			tablePanel22.SetRow((System.Windows.Forms.Control)txtSoldAs, 0);
			((System.Windows.Forms.Control)txtSoldAs).Size = new System.Drawing.Size(190, 24);
			((System.Windows.Forms.Control)txtSoldAs).TabIndex = 100;
			tablePanel22.SetColumn((System.Windows.Forms.Control)labelControl1, 0);
			((System.Windows.Forms.Control)labelControl1).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)labelControl1).Location = new System.Drawing.Point(1, 1);
			((System.Windows.Forms.Control)labelControl1).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)labelControl1).MinimumSize = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)labelControl1).Name = "labelControl1";
			tablePanel22.SetRow((System.Windows.Forms.Control)labelControl1, 0);
			((System.Windows.Forms.Control)labelControl1).Size = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)labelControl1).TabIndex = 101;
			((System.Windows.Forms.Control)labelControl1).Text = "Sold As";
			((System.Windows.Forms.Control)labelControl1).Click += labelControl1_Click;
			((DevExpress.XtraEditors.XtraPanel)tablePanel23).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel23.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			((System.Windows.Forms.Control)tablePanel23).Controls.Add((System.Windows.Forms.Control)(object)txtDimesions);
			((System.Windows.Forms.Control)tablePanel23).Controls.Add((System.Windows.Forms.Control)labelControl18);
			((System.Windows.Forms.Control)tablePanel23).Location = new System.Drawing.Point(1, 365);
			((System.Windows.Forms.Control)tablePanel23).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)tablePanel23).Name = "tablePanel23";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel23.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			((System.Windows.Forms.Control)tablePanel23).Size = new System.Drawing.Size(282, 26);
			((System.Windows.Forms.Control)tablePanel23).TabIndex = 10011;
			((System.Windows.Forms.Control)tablePanel23).Tag = (object)"3";
			tablePanel23.SetColumn((System.Windows.Forms.Control)txtDimesions, 1);
			((System.Windows.Forms.Control)txtDimesions).Location = new System.Drawing.Point(91, 1);
			((System.Windows.Forms.Control)txtDimesions).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)txtDimesions).Name = "txtDimesions";
			tablePanel23.SetRow((System.Windows.Forms.Control)txtDimesions, 0);
			((System.Windows.Forms.Control)txtDimesions).Size = new System.Drawing.Size(190, 24);
			((System.Windows.Forms.Control)txtDimesions).TabIndex = 67;
			tablePanel23.SetColumn((System.Windows.Forms.Control)labelControl18, 0);
			((System.Windows.Forms.Control)labelControl18).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)labelControl18).Location = new System.Drawing.Point(1, 1);
			((System.Windows.Forms.Control)labelControl18).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)labelControl18).MinimumSize = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)labelControl18).Name = "labelControl18";
			tablePanel23.SetRow((System.Windows.Forms.Control)labelControl18, 0);
			((System.Windows.Forms.Control)labelControl18).Size = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)labelControl18).TabIndex = 68;
			((System.Windows.Forms.Control)labelControl18).Text = "Dimensions";
			((DevExpress.XtraEditors.XtraPanel)tablePanel14).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel14.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			((System.Windows.Forms.Control)tablePanel14).Controls.Add((System.Windows.Forms.Control)labelControl3);
			((System.Windows.Forms.Control)tablePanel14).Controls.Add((System.Windows.Forms.Control)(object)txtMfgPartNum);
			((System.Windows.Forms.Control)tablePanel14).Location = new System.Drawing.Point(1, 393);
			((System.Windows.Forms.Control)tablePanel14).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)tablePanel14).Name = "tablePanel14";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel14.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			((System.Windows.Forms.Control)tablePanel14).Size = new System.Drawing.Size(282, 26);
			((System.Windows.Forms.Control)tablePanel14).TabIndex = 10012;
			((System.Windows.Forms.Control)tablePanel14).Tag = (object)"2";
			tablePanel14.SetColumn((System.Windows.Forms.Control)labelControl3, 0);
			((System.Windows.Forms.Control)labelControl3).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)labelControl3).Location = new System.Drawing.Point(1, 1);
			((System.Windows.Forms.Control)labelControl3).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)labelControl3).MinimumSize = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)labelControl3).Name = "labelControl3";
			tablePanel14.SetRow((System.Windows.Forms.Control)labelControl3, 0);
			((System.Windows.Forms.Control)labelControl3).Size = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)labelControl3).TabIndex = 68;
			((System.Windows.Forms.Control)labelControl3).Text = "MFG Part #";
			((System.Windows.Forms.Control)labelControl3).Click += labelControl3_Click_1;
			((System.Windows.Forms.Control)txtMfgPartNum).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tablePanel14.SetColumn((System.Windows.Forms.Control)txtMfgPartNum, 1);
			((System.Windows.Forms.Control)txtMfgPartNum).Location = new System.Drawing.Point(91, 1);
			((System.Windows.Forms.Control)txtMfgPartNum).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)txtMfgPartNum).Name = "txtMfgPartNum";
			tablePanel14.SetRow((System.Windows.Forms.Control)txtMfgPartNum, 0);
			((System.Windows.Forms.Control)txtMfgPartNum).Size = new System.Drawing.Size(190, 24);
			((System.Windows.Forms.Control)txtMfgPartNum).TabIndex = 67;
			((DevExpress.XtraEditors.BaseEdit)txtMfgPartNum).EditValueChanged += textEdit1_EditValueChanged;
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel30.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 55f)
			});
			((System.Windows.Forms.Control)tablePanel30).Controls.Add((System.Windows.Forms.Control)lblBrand);
			((System.Windows.Forms.Control)tablePanel30).Controls.Add((System.Windows.Forms.Control)(object)lookupBrand);
			((System.Windows.Forms.Control)tablePanel30).Location = new System.Drawing.Point(1, 421);
			((System.Windows.Forms.Control)tablePanel30).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)tablePanel30).Name = "tablePanel30";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel30.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			((System.Windows.Forms.Control)tablePanel30).Size = new System.Drawing.Size(282, 26);
			((System.Windows.Forms.Control)tablePanel30).TabIndex = 10012;
			((System.Windows.Forms.Control)tablePanel30).Tag = (object)"2";
			tablePanel30.SetColumn((System.Windows.Forms.Control)lblBrand, 0);
			((System.Windows.Forms.Control)lblBrand).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)lblBrand).Location = new System.Drawing.Point(1, 1);
			((System.Windows.Forms.Control)lblBrand).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)lblBrand).MinimumSize = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblBrand).Name = "lblBrand";
			tablePanel30.SetRow((System.Windows.Forms.Control)lblBrand, 0);
			((System.Windows.Forms.Control)lblBrand).Size = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblBrand).TabIndex = 95;
			((System.Windows.Forms.Control)lblBrand).Text = "Brand";
			((System.Windows.Forms.Control)lookupBrand).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tablePanel30.SetColumn((System.Windows.Forms.Control)lookupBrand, 1);
			((System.Windows.Forms.Control)lookupBrand).Location = new System.Drawing.Point(91, 1);
			((System.Windows.Forms.Control)lookupBrand).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)lookupBrand).Name = "lookupBrand";
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)lookupBrand.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[3]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)10),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)4)
			});
			lookupBrand.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Display Name", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
			});
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)lookupBrand.Properties).DataSource = (object)bsBrands;
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)lookupBrand.Properties).DisplayMember = "DisplayName";
			((DevExpress.XtraEditors.Repository.RepositoryItem)lookupBrand.Properties).NullText = "";
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)lookupBrand.Properties).ValueMember = "BrandCode";
			tablePanel30.SetRow((System.Windows.Forms.Control)lookupBrand, 0);
			((System.Windows.Forms.Control)lookupBrand).Size = new System.Drawing.Size(190, 24);
			((System.Windows.Forms.Control)lookupBrand).TabIndex = 92;
			bsBrands.DataSource = typeof(GeneralLookupViewModel);
			((DevExpress.XtraEditors.XtraPanel)tablePanel13).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel13.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			((System.Windows.Forms.Control)tablePanel13).Controls.Add((System.Windows.Forms.Control)lblVendorName);
			((System.Windows.Forms.Control)tablePanel13).Controls.Add((System.Windows.Forms.Control)(object)lookupVendor);
			((System.Windows.Forms.Control)tablePanel13).Location = new System.Drawing.Point(1, 449);
			((System.Windows.Forms.Control)tablePanel13).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)tablePanel13).MaximumSize = new System.Drawing.Size(282, 56);
			((System.Windows.Forms.Control)tablePanel13).Name = "tablePanel13";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel13.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 26f)
			});
			((System.Windows.Forms.Control)tablePanel13).Size = new System.Drawing.Size(282, 26);
			((System.Windows.Forms.Control)tablePanel13).TabIndex = 10009;
			((System.Windows.Forms.Control)tablePanel13).Tag = (object)"1";
			tablePanel13.SetColumn((System.Windows.Forms.Control)lblVendorName, 0);
			((System.Windows.Forms.Control)lblVendorName).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)lblVendorName).Location = new System.Drawing.Point(1, 1);
			((System.Windows.Forms.Control)lblVendorName).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)lblVendorName).MinimumSize = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblVendorName).Name = "lblVendorName";
			tablePanel13.SetRow((System.Windows.Forms.Control)lblVendorName, 0);
			((System.Windows.Forms.Control)lblVendorName).Size = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblVendorName).TabIndex = 29;
			((System.Windows.Forms.Control)lblVendorName).Text = "Vendor*";
			((System.Windows.Forms.Control)lblVendorName).Click += lblVendorName_Click;
			tablePanel13.SetColumn((System.Windows.Forms.Control)lookupVendor, 1);
			((System.Windows.Forms.Control)lookupVendor).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)lookupVendor).Location = new System.Drawing.Point(91, 1);
			((System.Windows.Forms.Control)lookupVendor).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)lookupVendor).Name = "lookupVendor";
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)lookupVendor.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[3]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)10),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)4)
			});
			lookupVendor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
			});
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)lookupVendor.Properties).DataSource = (object)bsVendors;
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)lookupVendor.Properties).DisplayMember = "Name";
			((DevExpress.XtraEditors.Repository.RepositoryItem)lookupVendor.Properties).NullText = "";
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)lookupVendor.Properties).ValueMember = "Id";
			tablePanel13.SetRow((System.Windows.Forms.Control)lookupVendor, 0);
			((System.Windows.Forms.Control)lookupVendor).Size = new System.Drawing.Size(190, 24);
			((System.Windows.Forms.Control)lookupVendor).TabIndex = 30;
			bsVendors.DataSource = typeof(VendorViewModel);
			((DevExpress.XtraEditors.XtraPanel)tablePanel10).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel10.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 55f)
			});
			((System.Windows.Forms.Control)tablePanel10).Controls.Add((System.Windows.Forms.Control)labelControl5);
			((System.Windows.Forms.Control)tablePanel10).Controls.Add((System.Windows.Forms.Control)(object)txtVendorItemNum);
			((System.Windows.Forms.Control)tablePanel10).Location = new System.Drawing.Point(1, 477);
			((System.Windows.Forms.Control)tablePanel10).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)tablePanel10).Name = "tablePanel10";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel10.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			((System.Windows.Forms.Control)tablePanel10).Size = new System.Drawing.Size(282, 26);
			((System.Windows.Forms.Control)tablePanel10).TabIndex = 10012;
			((System.Windows.Forms.Control)tablePanel10).Tag = (object)"2";
			tablePanel10.SetColumn((System.Windows.Forms.Control)labelControl5, 0);
			((System.Windows.Forms.Control)labelControl5).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)labelControl5).Location = new System.Drawing.Point(1, 1);
			((System.Windows.Forms.Control)labelControl5).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)labelControl5).MinimumSize = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)labelControl5).Name = "labelControl5";
			tablePanel10.SetRow((System.Windows.Forms.Control)labelControl5, 0);
			((System.Windows.Forms.Control)labelControl5).Size = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)labelControl5).TabIndex = 105;
			((System.Windows.Forms.Control)labelControl5).Text = "Vendor Item #";
			tablePanel10.SetColumn((System.Windows.Forms.Control)txtVendorItemNum, 1);
			((System.Windows.Forms.Control)txtVendorItemNum).Location = new System.Drawing.Point(91, 1);
			((System.Windows.Forms.Control)txtVendorItemNum).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)txtVendorItemNum).Name = "txtVendorItemNum";
			tablePanel10.SetRow((System.Windows.Forms.Control)txtVendorItemNum, 0);
			((System.Windows.Forms.Control)txtVendorItemNum).Size = new System.Drawing.Size(190, 24);
			((System.Windows.Forms.Control)txtVendorItemNum).TabIndex = 104;
			((DevExpress.XtraEditors.BaseEdit)txtVendorItemNum).EditValueChanged += textEdit1_EditValueChanged_1;
			((DevExpress.XtraEditors.XtraPanel)tablePanel11).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel11.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 55f)
			});
			((System.Windows.Forms.Control)tablePanel11).Controls.Add((System.Windows.Forms.Control)lblProductStatus);
			((System.Windows.Forms.Control)tablePanel11).Controls.Add((System.Windows.Forms.Control)(object)lookupProductStatus);
			((System.Windows.Forms.Control)tablePanel11).Location = new System.Drawing.Point(285, 1);
			((System.Windows.Forms.Control)tablePanel11).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)tablePanel11).Name = "tablePanel11";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel11.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			((System.Windows.Forms.Control)tablePanel11).Size = new System.Drawing.Size(282, 26);
			((System.Windows.Forms.Control)tablePanel11).TabIndex = 10013;
			((System.Windows.Forms.Control)tablePanel11).Tag = (object)"2";
			tablePanel11.SetColumn((System.Windows.Forms.Control)lblProductStatus, 0);
			((System.Windows.Forms.Control)lblProductStatus).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)lblProductStatus).Location = new System.Drawing.Point(1, 1);
			((System.Windows.Forms.Control)lblProductStatus).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)lblProductStatus).Name = "lblProductStatus";
			tablePanel11.SetRow((System.Windows.Forms.Control)lblProductStatus, 0);
			((System.Windows.Forms.Control)lblProductStatus).Size = new System.Drawing.Size(88, 24);
			((System.Windows.Forms.Control)lblProductStatus).TabIndex = 97;
			((System.Windows.Forms.Control)lblProductStatus).Text = "Product Status ";
			tablePanel11.SetColumn((System.Windows.Forms.Control)lookupProductStatus, 1);
			((System.Windows.Forms.Control)lookupProductStatus).Location = new System.Drawing.Point(91, 1);
			((System.Windows.Forms.Control)lookupProductStatus).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)lookupProductStatus).Name = "lookupProductStatus";
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)lookupProductStatus.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[3]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)10),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)4)
			});
			lookupProductStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Display Name", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
			});
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)lookupProductStatus.Properties).DataSource = (object)bsProductStatuses;
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)lookupProductStatus.Properties).DisplayMember = "DisplayName";
			((DevExpress.XtraEditors.Repository.RepositoryItem)lookupProductStatus.Properties).NullText = "";
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)lookupProductStatus.Properties).ValueMember = "Id";
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)lookupProductStatus.Properties).ButtonClick += lookupProductStatus_Properties_ButtonClick;
			tablePanel11.SetRow((System.Windows.Forms.Control)lookupProductStatus, 0);
			((System.Windows.Forms.Control)lookupProductStatus).Size = new System.Drawing.Size(190, 24);
			((System.Windows.Forms.Control)lookupProductStatus).TabIndex = 91;
			bsProductStatuses.DataSource = typeof(ProductStatusViewModel);
			((DevExpress.XtraEditors.XtraPanel)tblProductTypeStatus).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tblProductTypeStatus.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			((System.Windows.Forms.Control)tblProductTypeStatus).Controls.Add((System.Windows.Forms.Control)lblProductType);
			((System.Windows.Forms.Control)tblProductTypeStatus).Controls.Add((System.Windows.Forms.Control)(object)lookupProductType);
			((System.Windows.Forms.Control)tblProductTypeStatus).Location = new System.Drawing.Point(285, 29);
			((System.Windows.Forms.Control)tblProductTypeStatus).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)tblProductTypeStatus).Name = "tblProductTypeStatus";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tblProductTypeStatus.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 26f)
			});
			((System.Windows.Forms.Control)tblProductTypeStatus).Size = new System.Drawing.Size(282, 26);
			((System.Windows.Forms.Control)tblProductTypeStatus).TabIndex = 10009;
			((System.Windows.Forms.Control)tblProductTypeStatus).Tag = (object)"2";
			tblProductTypeStatus.SetColumn((System.Windows.Forms.Control)lblProductType, 0);
			((System.Windows.Forms.Control)lblProductType).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)lblProductType).Location = new System.Drawing.Point(1, 1);
			((System.Windows.Forms.Control)lblProductType).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)lblProductType).MinimumSize = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblProductType).Name = "lblProductType";
			tblProductTypeStatus.SetRow((System.Windows.Forms.Control)lblProductType, 0);
			((System.Windows.Forms.Control)lblProductType).Size = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblProductType).TabIndex = 98;
			((System.Windows.Forms.Control)lblProductType).Text = "Product Type";
			tblProductTypeStatus.SetColumn((System.Windows.Forms.Control)lookupProductType, 1);
			((System.Windows.Forms.Control)lookupProductType).Location = new System.Drawing.Point(91, 1);
			((System.Windows.Forms.Control)lookupProductType).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)lookupProductType).Name = "lookupProductType";
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)lookupProductType.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[3]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)10),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)4)
			});
			lookupProductType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Type Name", 76, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
			});
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)lookupProductType.Properties).DataSource = (object)bsProductTypes;
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)lookupProductType.Properties).DisplayMember = "TypeName";
			((DevExpress.XtraEditors.Repository.RepositoryItem)lookupProductType.Properties).NullText = "";
			((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)lookupProductType.Properties).ValueMember = "Id";
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)lookupProductType.Properties).ButtonClick += lookupProductType_Properties_ButtonClick;
			tblProductTypeStatus.SetRow((System.Windows.Forms.Control)lookupProductType, 0);
			((System.Windows.Forms.Control)lookupProductType).Size = new System.Drawing.Size(190, 24);
			((System.Windows.Forms.Control)lookupProductType).TabIndex = 90;
			bsProductTypes.DataSource = typeof(ProductTypeViewModel);
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel16.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			((System.Windows.Forms.Control)tablePanel16).Controls.Add((System.Windows.Forms.Control)(object)txtUDF1);
			((System.Windows.Forms.Control)tablePanel16).Controls.Add((System.Windows.Forms.Control)lblUDF1);
			((System.Windows.Forms.Control)tablePanel16).Location = new System.Drawing.Point(285, 57);
			((System.Windows.Forms.Control)tablePanel16).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)tablePanel16).Name = "tablePanel16";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel16.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			((System.Windows.Forms.Control)tablePanel16).Size = new System.Drawing.Size(282, 26);
			((System.Windows.Forms.Control)tablePanel16).TabIndex = 10014;
			((System.Windows.Forms.Control)tablePanel16).Tag = (object)"2";
			((System.Windows.Forms.Control)tablePanel16).Paint += tablePanel16_Paint;
			tablePanel16.SetColumn((System.Windows.Forms.Control)txtUDF1, 1);
			((System.Windows.Forms.Control)txtUDF1).Location = new System.Drawing.Point(91, 1);
			((System.Windows.Forms.Control)txtUDF1).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)txtUDF1).Name = "txtUDF1";
			tablePanel16.SetRow((System.Windows.Forms.Control)txtUDF1, 0);
			((System.Windows.Forms.Control)txtUDF1).Size = new System.Drawing.Size(190, 24);
			((System.Windows.Forms.Control)txtUDF1).TabIndex = 40;
			tablePanel16.SetColumn((System.Windows.Forms.Control)lblUDF1, 0);
			((System.Windows.Forms.Control)lblUDF1).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)lblUDF1).Location = new System.Drawing.Point(1, 1);
			((System.Windows.Forms.Control)lblUDF1).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)lblUDF1).MinimumSize = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblUDF1).Name = "lblUDF1";
			tablePanel16.SetRow((System.Windows.Forms.Control)lblUDF1, 0);
			((System.Windows.Forms.Control)lblUDF1).Size = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblUDF1).TabIndex = 0;
			((System.Windows.Forms.Control)lblUDF1).Text = "UDF1";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel17.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			((System.Windows.Forms.Control)tablePanel17).Controls.Add((System.Windows.Forms.Control)(object)txtUDF2);
			((System.Windows.Forms.Control)tablePanel17).Controls.Add((System.Windows.Forms.Control)lblUDF2);
			((System.Windows.Forms.Control)tablePanel17).Location = new System.Drawing.Point(285, 85);
			((System.Windows.Forms.Control)tablePanel17).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)tablePanel17).Name = "tablePanel17";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel17.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			((System.Windows.Forms.Control)tablePanel17).Size = new System.Drawing.Size(282, 26);
			((System.Windows.Forms.Control)tablePanel17).TabIndex = 10015;
			((System.Windows.Forms.Control)tablePanel17).Tag = (object)"2";
			((System.Windows.Forms.Control)tablePanel17).Paint += tablePanel17_Paint;
			tablePanel17.SetColumn((System.Windows.Forms.Control)txtUDF2, 1);
			((System.Windows.Forms.Control)txtUDF2).Location = new System.Drawing.Point(91, 1);
			((System.Windows.Forms.Control)txtUDF2).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)txtUDF2).Name = "txtUDF2";
			tablePanel17.SetRow((System.Windows.Forms.Control)txtUDF2, 0);
			((System.Windows.Forms.Control)txtUDF2).Size = new System.Drawing.Size(190, 24);
			((System.Windows.Forms.Control)txtUDF2).TabIndex = 42;
			((DevExpress.XtraEditors.BaseEdit)txtUDF2).EditValueChanged += txtUDF2_EditValueChanged;
			tablePanel17.SetColumn((System.Windows.Forms.Control)lblUDF2, 0);
			((System.Windows.Forms.Control)lblUDF2).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)lblUDF2).Location = new System.Drawing.Point(1, 1);
			((System.Windows.Forms.Control)lblUDF2).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)lblUDF2).MinimumSize = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblUDF2).Name = "lblUDF2";
			tablePanel17.SetRow((System.Windows.Forms.Control)lblUDF2, 0);
			((System.Windows.Forms.Control)lblUDF2).Size = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblUDF2).TabIndex = 0;
			((System.Windows.Forms.Control)lblUDF2).Text = "UDF2";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel18.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			((System.Windows.Forms.Control)tablePanel18).Controls.Add((System.Windows.Forms.Control)(object)txtUDF3);
			((System.Windows.Forms.Control)tablePanel18).Controls.Add((System.Windows.Forms.Control)lblUDF3);
			((System.Windows.Forms.Control)tablePanel18).Location = new System.Drawing.Point(285, 113);
			((System.Windows.Forms.Control)tablePanel18).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)tablePanel18).Name = "tablePanel18";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel18.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			((System.Windows.Forms.Control)tablePanel18).Size = new System.Drawing.Size(282, 26);
			((System.Windows.Forms.Control)tablePanel18).TabIndex = 10016;
			((System.Windows.Forms.Control)tablePanel18).Tag = (object)"2";
			tablePanel18.SetColumn((System.Windows.Forms.Control)txtUDF3, 1);
			((System.Windows.Forms.Control)txtUDF3).Location = new System.Drawing.Point(91, 1);
			((System.Windows.Forms.Control)txtUDF3).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)txtUDF3).Name = "txtUDF3";
			tablePanel18.SetRow((System.Windows.Forms.Control)txtUDF3, 0);
			((System.Windows.Forms.Control)txtUDF3).Size = new System.Drawing.Size(190, 24);
			((System.Windows.Forms.Control)txtUDF3).TabIndex = 43;
			tablePanel18.SetColumn((System.Windows.Forms.Control)lblUDF3, 0);
			((System.Windows.Forms.Control)lblUDF3).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)lblUDF3).Location = new System.Drawing.Point(1, 1);
			((System.Windows.Forms.Control)lblUDF3).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)lblUDF3).MinimumSize = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblUDF3).Name = "lblUDF3";
			tablePanel18.SetRow((System.Windows.Forms.Control)lblUDF3, 0);
			((System.Windows.Forms.Control)lblUDF3).Size = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblUDF3).TabIndex = 0;
			((System.Windows.Forms.Control)lblUDF3).Text = "UDF3";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel19.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			((System.Windows.Forms.Control)tablePanel19).Controls.Add((System.Windows.Forms.Control)(object)txtUDF4);
			((System.Windows.Forms.Control)tablePanel19).Controls.Add((System.Windows.Forms.Control)lblUDF4);
			((System.Windows.Forms.Control)tablePanel19).Location = new System.Drawing.Point(285, 141);
			((System.Windows.Forms.Control)tablePanel19).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)tablePanel19).Name = "tablePanel19";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel19.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			((System.Windows.Forms.Control)tablePanel19).Size = new System.Drawing.Size(282, 26);
			((System.Windows.Forms.Control)tablePanel19).TabIndex = 10016;
			((System.Windows.Forms.Control)tablePanel19).Tag = (object)"2";
			tablePanel19.SetColumn((System.Windows.Forms.Control)txtUDF4, 1);
			((System.Windows.Forms.Control)txtUDF4).Location = new System.Drawing.Point(91, 1);
			((System.Windows.Forms.Control)txtUDF4).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)txtUDF4).Name = "txtUDF4";
			tablePanel19.SetRow((System.Windows.Forms.Control)txtUDF4, 0);
			((System.Windows.Forms.Control)txtUDF4).Size = new System.Drawing.Size(190, 24);
			((System.Windows.Forms.Control)txtUDF4).TabIndex = 44;
			tablePanel19.SetColumn((System.Windows.Forms.Control)lblUDF4, 0);
			((System.Windows.Forms.Control)lblUDF4).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)lblUDF4).Location = new System.Drawing.Point(1, 1);
			((System.Windows.Forms.Control)lblUDF4).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)lblUDF4).MinimumSize = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblUDF4).Name = "lblUDF4";
			tablePanel19.SetRow((System.Windows.Forms.Control)lblUDF4, 0);
			((System.Windows.Forms.Control)lblUDF4).Size = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblUDF4).TabIndex = 0;
			((System.Windows.Forms.Control)lblUDF4).Text = "UDF4";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel20.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
			((System.Windows.Forms.Control)tablePanel20).Controls.Add((System.Windows.Forms.Control)(object)txtUDF5);
			((System.Windows.Forms.Control)tablePanel20).Controls.Add((System.Windows.Forms.Control)lblUDF5);
			((System.Windows.Forms.Control)tablePanel20).Location = new System.Drawing.Point(285, 169);
			((System.Windows.Forms.Control)tablePanel20).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)tablePanel20).Name = "tablePanel20";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel20.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
			{
				new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)1, 26f)
			});
			((System.Windows.Forms.Control)tablePanel20).Size = new System.Drawing.Size(282, 26);
			((System.Windows.Forms.Control)tablePanel20).TabIndex = 10016;
			((System.Windows.Forms.Control)tablePanel20).Tag = (object)"2";
			tablePanel20.SetColumn((System.Windows.Forms.Control)txtUDF5, 1);
			((System.Windows.Forms.Control)txtUDF5).Location = new System.Drawing.Point(91, 1);
			((System.Windows.Forms.Control)txtUDF5).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)txtUDF5).Name = "txtUDF5";
			tablePanel20.SetRow((System.Windows.Forms.Control)txtUDF5, 0);
			((System.Windows.Forms.Control)txtUDF5).Size = new System.Drawing.Size(190, 24);
			((System.Windows.Forms.Control)txtUDF5).TabIndex = 68;
			tablePanel20.SetColumn((System.Windows.Forms.Control)lblUDF5, 0);
			((System.Windows.Forms.Control)lblUDF5).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)lblUDF5).Location = new System.Drawing.Point(1, 1);
			((System.Windows.Forms.Control)lblUDF5).Margin = new System.Windows.Forms.Padding(1);
			((System.Windows.Forms.Control)lblUDF5).MinimumSize = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblUDF5).Name = "lblUDF5";
			tablePanel20.SetRow((System.Windows.Forms.Control)lblUDF5, 0);
			((System.Windows.Forms.Control)lblUDF5).Size = new System.Drawing.Size(88, 26);
			((System.Windows.Forms.Control)lblUDF5).TabIndex = 0;
			((System.Windows.Forms.Control)lblUDF5).Text = "UDF5";
			((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel21.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
			{
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)0, 5f),
				new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)2, 90f)
			});
		}
	}
}
