namespace HeadOffice2_5.ProductCreation
{
    public partial class AddNewProduct : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Age, unit, min/max quantity and variable-price panels all start hidden.
        /// </summary>
        private void InitializeComponentPart4()
        {
            ((System.Windows.Forms.Control)tablePanel21).Controls.Add((System.Windows.Forms.Control)this.txtUDF6);
            ((System.Windows.Forms.Control)tablePanel21).Controls.Add((System.Windows.Forms.Control)lblUDF6);
            ((System.Windows.Forms.Control)tablePanel21).Location = new System.Drawing.Point(285, 197);
            ((System.Windows.Forms.Control)tablePanel21).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)tablePanel21).Name = "tablePanel21";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel21.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            ((System.Windows.Forms.Control)tablePanel21).Size = new System.Drawing.Size(282, 26);
            ((System.Windows.Forms.Control)tablePanel21).TabIndex = 10016;
            ((System.Windows.Forms.Control)tablePanel21).Tag = (object)"2";
            tablePanel21.SetColumn((System.Windows.Forms.Control)this.txtUDF6, 1);
            ((System.Windows.Forms.Control)this.txtUDF6).Location = new System.Drawing.Point(91, 1);
            ((System.Windows.Forms.Control)this.txtUDF6).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.txtUDF6).Name = "txtUDF6";
            tablePanel21.SetRow((System.Windows.Forms.Control)this.txtUDF6, 0);
            ((System.Windows.Forms.Control)this.txtUDF6).Size = new System.Drawing.Size(190, 24);
            ((System.Windows.Forms.Control)this.txtUDF6).TabIndex = 71;
            tablePanel21.SetColumn((System.Windows.Forms.Control)lblUDF6, 0);
            ((System.Windows.Forms.Control)lblUDF6).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)lblUDF6).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)lblUDF6).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)lblUDF6).MinimumSize = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblUDF6).Name = "lblUDF6";
            tablePanel21.SetRow((System.Windows.Forms.Control)lblUDF6, 0);
            ((System.Windows.Forms.Control)lblUDF6).Size = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblUDF6).TabIndex = 0;
            ((System.Windows.Forms.Control)lblUDF6).Text = "UDF6";
            ((System.Windows.Forms.Control)lblUDF6).Click += new System.EventHandler(lblUDF6_Click);
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel28.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            ((System.Windows.Forms.Control)tablePanel28).Controls.Add((System.Windows.Forms.Control)this.txtUDF7);
            ((System.Windows.Forms.Control)tablePanel28).Controls.Add((System.Windows.Forms.Control)lblUDF7);
            ((System.Windows.Forms.Control)tablePanel28).Location = new System.Drawing.Point(285, 225);
            ((System.Windows.Forms.Control)tablePanel28).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)tablePanel28).Name = "tablePanel28";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel28.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            ((System.Windows.Forms.Control)tablePanel28).Size = new System.Drawing.Size(282, 26);
            ((System.Windows.Forms.Control)tablePanel28).TabIndex = 10017;
            ((System.Windows.Forms.Control)tablePanel28).Tag = (object)"2";
            tablePanel28.SetColumn((System.Windows.Forms.Control)this.txtUDF7, 1);
            ((System.Windows.Forms.Control)this.txtUDF7).Location = new System.Drawing.Point(91, 1);
            ((System.Windows.Forms.Control)this.txtUDF7).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.txtUDF7).Name = "txtUDF7";
            tablePanel28.SetRow((System.Windows.Forms.Control)this.txtUDF7, 0);
            ((System.Windows.Forms.Control)this.txtUDF7).Size = new System.Drawing.Size(190, 24);
            ((System.Windows.Forms.Control)this.txtUDF7).TabIndex = 71;
            tablePanel28.SetColumn((System.Windows.Forms.Control)lblUDF7, 0);
            ((System.Windows.Forms.Control)lblUDF7).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)lblUDF7).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)lblUDF7).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)lblUDF7).MinimumSize = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblUDF7).Name = "lblUDF7";
            tablePanel28.SetRow((System.Windows.Forms.Control)lblUDF7, 0);
            ((System.Windows.Forms.Control)lblUDF7).Size = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblUDF7).TabIndex = 0;
            ((System.Windows.Forms.Control)lblUDF7).Text = "UDF7";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel29.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            ((System.Windows.Forms.Control)tablePanel29).Controls.Add((System.Windows.Forms.Control)this.txtUDF8);
            ((System.Windows.Forms.Control)tablePanel29).Controls.Add((System.Windows.Forms.Control)lblUDF8);
            ((System.Windows.Forms.Control)tablePanel29).Location = new System.Drawing.Point(285, 253);
            ((System.Windows.Forms.Control)tablePanel29).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)tablePanel29).Name = "tablePanel29";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel29.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            ((System.Windows.Forms.Control)tablePanel29).Size = new System.Drawing.Size(282, 26);
            ((System.Windows.Forms.Control)tablePanel29).TabIndex = 10018;
            ((System.Windows.Forms.Control)tablePanel29).Tag = (object)"2";
            tablePanel29.SetColumn((System.Windows.Forms.Control)this.txtUDF8, 1);
            ((System.Windows.Forms.Control)this.txtUDF8).Location = new System.Drawing.Point(91, 1);
            ((System.Windows.Forms.Control)this.txtUDF8).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.txtUDF8).Name = "txtUDF8";
            tablePanel29.SetRow((System.Windows.Forms.Control)this.txtUDF8, 0);
            ((System.Windows.Forms.Control)this.txtUDF8).Size = new System.Drawing.Size(190, 24);
            ((System.Windows.Forms.Control)this.txtUDF8).TabIndex = 71;
            tablePanel29.SetColumn((System.Windows.Forms.Control)lblUDF8, 0);
            ((System.Windows.Forms.Control)lblUDF8).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)lblUDF8).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)lblUDF8).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)lblUDF8).MinimumSize = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblUDF8).Name = "lblUDF8";
            tablePanel29.SetRow((System.Windows.Forms.Control)lblUDF8, 0);
            ((System.Windows.Forms.Control)lblUDF8).Size = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblUDF8).TabIndex = 0;
            ((System.Windows.Forms.Control)lblUDF8).Text = "UDF8";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel34.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 55f)
            });
            ((System.Windows.Forms.Control)tablePanel34).Controls.Add((System.Windows.Forms.Control)this.spinSpiff);
            ((System.Windows.Forms.Control)tablePanel34).Controls.Add((System.Windows.Forms.Control)labelControl2);
            ((System.Windows.Forms.Control)tablePanel34).Location = new System.Drawing.Point(285, 281);
            ((System.Windows.Forms.Control)tablePanel34).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)tablePanel34).Name = "tablePanel34";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel34.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 26f)
            });
            ((System.Windows.Forms.Control)tablePanel34).Size = new System.Drawing.Size(281, 26);
            ((System.Windows.Forms.Control)tablePanel34).TabIndex = 10022;
            ((System.Windows.Forms.Control)tablePanel34).Tag = (object)"3";
            tablePanel34.SetColumn((System.Windows.Forms.Control)this.spinSpiff, 1);
            ((DevExpress.XtraEditors.BaseEdit)this.spinSpiff).EditValue = (object)new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            ((System.Windows.Forms.Control)this.spinSpiff).Location = new System.Drawing.Point(91, 1);
            ((System.Windows.Forms.Control)this.spinSpiff).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.spinSpiff).Name = "spinSpiff";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinSpiff.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spinSpiff.Properties).MaskSettings).Set("mask", (object)"c");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spinSpiff.Properties).UseMaskAsDisplayFormat = true;
            tablePanel34.SetRow((System.Windows.Forms.Control)this.spinSpiff, 0);
            ((System.Windows.Forms.Control)this.spinSpiff).Size = new System.Drawing.Size(189, 24);
            ((System.Windows.Forms.Control)this.spinSpiff).TabIndex = 102;
            tablePanel34.SetColumn((System.Windows.Forms.Control)labelControl2, 0);
            ((System.Windows.Forms.Control)labelControl2).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)labelControl2).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)labelControl2).MinimumSize = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)labelControl2).Name = "labelControl2";
            tablePanel34.SetRow((System.Windows.Forms.Control)labelControl2, 0);
            ((System.Windows.Forms.Control)labelControl2).Size = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)labelControl2).TabIndex = 101;
            ((System.Windows.Forms.Control)labelControl2).Text = "Spiff Amt.";
            ((System.Windows.Forms.Control)this.chkIsAgeRestricted).Location = new System.Drawing.Point(285, 311);
            ((System.Windows.Forms.Control)this.chkIsAgeRestricted).Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            ((System.Windows.Forms.Control)this.chkIsAgeRestricted).Name = "chkIsAgeRestricted";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkIsAgeRestricted.Properties).Caption = "Age Restricted ";
            ((System.Windows.Forms.Control)this.chkIsAgeRestricted).Size = new System.Drawing.Size(280, 21);
            ((System.Windows.Forms.Control)this.chkIsAgeRestricted).TabIndex = 37;
            ((System.Windows.Forms.Control)this.chkIsAgeRestricted).Tag = (object)"3";
            this.chkIsAgeRestricted.CheckedChanged += new System.EventHandler(chkIsAgeRestricted_CheckedChanged);
            ((DevExpress.XtraEditors.XtraPanel)tblMinAge).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tblMinAge.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 55f)
            });
            ((System.Windows.Forms.Control)tblMinAge).Controls.Add((System.Windows.Forms.Control)this.spinMinAgeRequirement);
            ((System.Windows.Forms.Control)tblMinAge).Controls.Add((System.Windows.Forms.Control)lblMinAge);
            ((System.Windows.Forms.Control)tblMinAge).Location = new System.Drawing.Point(285, 336);
            ((System.Windows.Forms.Control)tblMinAge).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)tblMinAge).Name = "tblMinAge";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tblMinAge.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[2]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 26f),
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 26f)
            });
            ((System.Windows.Forms.Control)tblMinAge).Size = new System.Drawing.Size(280, 28);
            ((System.Windows.Forms.Control)tblMinAge).TabIndex = 10010;
            ((System.Windows.Forms.Control)tblMinAge).Tag = (object)"2";
            ((System.Windows.Forms.Control)tblMinAge).Visible = false;
            tblMinAge.SetColumn((System.Windows.Forms.Control)this.spinMinAgeRequirement, 1);
            ((DevExpress.XtraEditors.BaseEdit)this.spinMinAgeRequirement).EditValue = (object)new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            ((System.Windows.Forms.Control)this.spinMinAgeRequirement).Location = new System.Drawing.Point(91, 2);
            ((System.Windows.Forms.Control)this.spinMinAgeRequirement).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.spinMinAgeRequirement).Name = "spinMinAgeRequirement";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinMinAgeRequirement.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            tblMinAge.SetRow((System.Windows.Forms.Control)this.spinMinAgeRequirement, 1);
            ((System.Windows.Forms.Control)this.spinMinAgeRequirement).Size = new System.Drawing.Size(188, 24);
            ((System.Windows.Forms.Control)this.spinMinAgeRequirement).TabIndex = 38;
            ((DevExpress.Utils.AppearanceOptions)lblMinAge.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)lblMinAge.Appearance).TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)1;
            tblMinAge.SetColumn((System.Windows.Forms.Control)lblMinAge, 0);
            ((System.Windows.Forms.Control)lblMinAge).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)lblMinAge).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)lblMinAge).MinimumSize = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblMinAge).Name = "lblMinAge";
            tblMinAge.SetRow((System.Windows.Forms.Control)lblMinAge, 1);
            ((System.Windows.Forms.Control)lblMinAge).Size = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblMinAge).TabIndex = 41;
            ((System.Windows.Forms.Control)lblMinAge).Text = "Min Age";
            ((System.Windows.Forms.Control)this.chkIsUOM).Location = new System.Drawing.Point(285, 368);
            ((System.Windows.Forms.Control)this.chkIsUOM).Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            ((System.Windows.Forms.Control)this.chkIsUOM).Name = "chkIsUOM";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkIsUOM.Properties).Caption = "Enable Unit of Measure";
            ((System.Windows.Forms.Control)this.chkIsUOM).Size = new System.Drawing.Size(281, 21);
            ((System.Windows.Forms.Control)this.chkIsUOM).TabIndex = 39;
            ((System.Windows.Forms.Control)this.chkIsUOM).Tag = (object)"3";
            this.chkIsUOM.CheckedChanged += new System.EventHandler(chkIsUOM_CheckedChanged);
            ((DevExpress.XtraEditors.XtraPanel)tblUOM).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tblUOM.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            ((System.Windows.Forms.Control)tblUOM).Controls.Add((System.Windows.Forms.Control)this.lblBaseUnit);
            ((System.Windows.Forms.Control)tblUOM).Controls.Add((System.Windows.Forms.Control)this.txtWeightUnit);
            ((System.Windows.Forms.Control)tblUOM).Location = new System.Drawing.Point(285, 393);
            ((System.Windows.Forms.Control)tblUOM).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)tblUOM).Name = "tblUOM";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tblUOM.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            ((System.Windows.Forms.Control)tblUOM).Size = new System.Drawing.Size(282, 26);
            ((System.Windows.Forms.Control)tblUOM).TabIndex = 10026;
            ((System.Windows.Forms.Control)tblUOM).Tag = (object)"3";
            ((System.Windows.Forms.Control)tblUOM).Visible = false;
            tblUOM.SetColumn((System.Windows.Forms.Control)this.lblBaseUnit, 0);
            ((System.Windows.Forms.Control)this.lblBaseUnit).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)this.lblBaseUnit).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.lblBaseUnit).MinimumSize = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)this.lblBaseUnit).Name = "lblBaseUnit";
            tblUOM.SetRow((System.Windows.Forms.Control)this.lblBaseUnit, 0);
            ((System.Windows.Forms.Control)this.lblBaseUnit).Size = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)this.lblBaseUnit).TabIndex = 0;
            ((System.Windows.Forms.Control)this.lblBaseUnit).Tag = (object)"0";
            ((System.Windows.Forms.Control)this.lblBaseUnit).Text = "Unit Label";
            tblUOM.SetColumn((System.Windows.Forms.Control)this.txtWeightUnit, 1);
            ((System.Windows.Forms.Control)this.txtWeightUnit).Location = new System.Drawing.Point(91, 1);
            ((System.Windows.Forms.Control)this.txtWeightUnit).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.txtWeightUnit).Name = "txtWeightUnit";
            tblUOM.SetRow((System.Windows.Forms.Control)this.txtWeightUnit, 0);
            ((System.Windows.Forms.Control)this.txtWeightUnit).Size = new System.Drawing.Size(190, 24);
            ((System.Windows.Forms.Control)this.txtWeightUnit).TabIndex = 71;
            ((DevExpress.XtraEditors.BaseEdit)this.chkTrackInventory).EditValue = (object)true;
            ((System.Windows.Forms.Control)this.chkTrackInventory).Location = new System.Drawing.Point(285, 423);
            ((System.Windows.Forms.Control)this.chkTrackInventory).Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            ((System.Windows.Forms.Control)this.chkTrackInventory).Name = "chkTrackInventory";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkTrackInventory.Properties).Caption = "Track Inventory";
            ((System.Windows.Forms.Control)this.chkTrackInventory).Size = new System.Drawing.Size(281, 21);
            ((System.Windows.Forms.Control)this.chkTrackInventory).TabIndex = 50;
            ((System.Windows.Forms.Control)this.chkTrackInventory).Tag = (object)"1";
            ((DevExpress.XtraEditors.BaseControl)this.chkTrackInventory).ToolTip = "This should only be checked for products that should be tracked in Inventory";
            this.chkTrackInventory.CheckedChanged += new System.EventHandler(chkTrackInventory_CheckedChanged);
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tblMinQty.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 55f)
            });
            ((System.Windows.Forms.Control)tblMinQty).Controls.Add((System.Windows.Forms.Control)this.spinMin);
            ((System.Windows.Forms.Control)tblMinQty).Controls.Add((System.Windows.Forms.Control)lblMinQty);
            ((System.Windows.Forms.Control)tblMinQty).Location = new System.Drawing.Point(285, 448);
            ((System.Windows.Forms.Control)tblMinQty).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)tblMinQty).Name = "tblMinQty";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tblMinQty.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            ((System.Windows.Forms.Control)tblMinQty).Size = new System.Drawing.Size(280, 26);
            ((System.Windows.Forms.Control)tblMinQty).TabIndex = 10010;
            ((System.Windows.Forms.Control)tblMinQty).Tag = (object)"1";
            ((System.Windows.Forms.Control)tblMinQty).Visible = false;
            tblMinQty.SetColumn((System.Windows.Forms.Control)this.spinMin, 1);
            ((DevExpress.XtraEditors.BaseEdit)this.spinMin).EditValue = (object)new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            ((System.Windows.Forms.Control)this.spinMin).Location = new System.Drawing.Point(91, 1);
            ((System.Windows.Forms.Control)this.spinMin).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.spinMin).Name = "spinMin";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinMin.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            tblMinQty.SetRow((System.Windows.Forms.Control)this.spinMin, 0);
            ((System.Windows.Forms.Control)this.spinMin).Size = new System.Drawing.Size(188, 24);
            ((System.Windows.Forms.Control)this.spinMin).TabIndex = 67;
            ((DevExpress.XtraEditors.BaseEdit)this.spinMin).EditValueChanged += new System.EventHandler(spinMin_EditValueChanged);
            ((DevExpress.Utils.AppearanceOptions)lblMinQty.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)lblMinQty.Appearance).TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)1;
            tblMinQty.SetColumn((System.Windows.Forms.Control)lblMinQty, 0);
            ((System.Windows.Forms.Control)lblMinQty).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)lblMinQty).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)lblMinQty).MinimumSize = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblMinQty).Name = "lblMinQty";
            tblMinQty.SetRow((System.Windows.Forms.Control)lblMinQty, 0);
            ((System.Windows.Forms.Control)lblMinQty).Size = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblMinQty).TabIndex = 69;
            ((System.Windows.Forms.Control)lblMinQty).Text = "Min Qty";
            ((DevExpress.XtraEditors.XtraPanel)tblMaxQty).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tblMaxQty.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 55f)
            });
            ((System.Windows.Forms.Control)tblMaxQty).Controls.Add((System.Windows.Forms.Control)this.spinMax);
            ((System.Windows.Forms.Control)tblMaxQty).Controls.Add((System.Windows.Forms.Control)lblMaxQty);
            ((System.Windows.Forms.Control)tblMaxQty).Location = new System.Drawing.Point(285, 476);
            ((System.Windows.Forms.Control)tblMaxQty).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)tblMaxQty).Name = "tblMaxQty";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tblMaxQty.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            ((System.Windows.Forms.Control)tblMaxQty).Size = new System.Drawing.Size(280, 26);
            ((System.Windows.Forms.Control)tblMaxQty).TabIndex = 10011;
            ((System.Windows.Forms.Control)tblMaxQty).Tag = (object)"1";
            ((System.Windows.Forms.Control)tblMaxQty).Visible = false;
            tblMaxQty.SetColumn((System.Windows.Forms.Control)this.spinMax, 1);
            ((DevExpress.XtraEditors.BaseEdit)this.spinMax).EditValue = (object)new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            ((System.Windows.Forms.Control)this.spinMax).Location = new System.Drawing.Point(91, 1);
            ((System.Windows.Forms.Control)this.spinMax).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.spinMax).Name = "spinMax";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinMax.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            tblMaxQty.SetRow((System.Windows.Forms.Control)this.spinMax, 0);
            ((System.Windows.Forms.Control)this.spinMax).Size = new System.Drawing.Size(188, 24);
            ((System.Windows.Forms.Control)this.spinMax).TabIndex = 68;
            ((DevExpress.Utils.AppearanceOptions)lblMaxQty.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)lblMaxQty.Appearance).TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)1;
            tblMaxQty.SetColumn((System.Windows.Forms.Control)lblMaxQty, 0);
            ((System.Windows.Forms.Control)lblMaxQty).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)lblMaxQty).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)lblMaxQty).MinimumSize = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblMaxQty).Name = "lblMaxQty";
            tblMaxQty.SetRow((System.Windows.Forms.Control)lblMaxQty, 0);
            ((System.Windows.Forms.Control)lblMaxQty).Size = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblMaxQty).TabIndex = 70;
            ((System.Windows.Forms.Control)lblMaxQty).Text = "Max Qty";
            ((System.Windows.Forms.Control)this.chkIsVariablePrice).Location = new System.Drawing.Point(285, 506);
            ((System.Windows.Forms.Control)this.chkIsVariablePrice).Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            ((System.Windows.Forms.Control)this.chkIsVariablePrice).Name = "chkIsVariablePrice";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.chkIsVariablePrice.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.chkIsVariablePrice.Properties).Appearance.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)2;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkIsVariablePrice.Properties).Caption = "Variable Priced Item";
            ((System.Windows.Forms.Control)this.chkIsVariablePrice).Size = new System.Drawing.Size(281, 21);
            ((System.Windows.Forms.Control)this.chkIsVariablePrice).TabIndex = 42;
            ((System.Windows.Forms.Control)this.chkIsVariablePrice).Tag = (object)"3";
            this.chkIsVariablePrice.CheckedChanged += new System.EventHandler(chkIsVariablePrice_CheckedChanged);
            ((DevExpress.XtraEditors.XtraPanel)tblMinPrice).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tblMinPrice.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 55f)
            });
            ((System.Windows.Forms.Control)tblMinPrice).Controls.Add((System.Windows.Forms.Control)this.spinVarMinPrice);
            ((System.Windows.Forms.Control)tblMinPrice).Controls.Add((System.Windows.Forms.Control)lblVarPriceMin);
            ((System.Windows.Forms.Control)tblMinPrice).Location = new System.Drawing.Point(569, 1);
            ((System.Windows.Forms.Control)tblMinPrice).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)tblMinPrice).Name = "tblMinPrice";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tblMinPrice.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 26f)
            });
            ((System.Windows.Forms.Control)tblMinPrice).Size = new System.Drawing.Size(281, 28);
            ((System.Windows.Forms.Control)tblMinPrice).TabIndex = 10024;
            ((System.Windows.Forms.Control)tblMinPrice).Tag = (object)"3";
            ((System.Windows.Forms.Control)tblMinPrice).Visible = false;
            tblMinPrice.SetColumn((System.Windows.Forms.Control)this.spinVarMinPrice, 1);
            ((DevExpress.XtraEditors.BaseEdit)this.spinVarMinPrice).EditValue = (object)new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            ((System.Windows.Forms.Control)this.spinVarMinPrice).Location = new System.Drawing.Point(91, 2);
            ((System.Windows.Forms.Control)this.spinVarMinPrice).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.spinVarMinPrice).Name = "spinVarMinPrice";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinVarMinPrice.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spinVarMinPrice.Properties).MaskSettings).Set("mask", (object)"c");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spinVarMinPrice.Properties).UseMaskAsDisplayFormat = true;
            tblMinPrice.SetRow((System.Windows.Forms.Control)this.spinVarMinPrice, 0);
            ((System.Windows.Forms.Control)this.spinVarMinPrice).Size = new System.Drawing.Size(189, 24);
            ((System.Windows.Forms.Control)this.spinVarMinPrice).TabIndex = 44;
            ((DevExpress.Utils.AppearanceOptions)lblVarPriceMin.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)lblVarPriceMin.Appearance).TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)1;
            tblMinPrice.SetColumn((System.Windows.Forms.Control)lblVarPriceMin, 0);
            ((System.Windows.Forms.Control)lblVarPriceMin).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)lblVarPriceMin).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)lblVarPriceMin).MinimumSize = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblVarPriceMin).Name = "lblVarPriceMin";
            tblMinPrice.SetRow((System.Windows.Forms.Control)lblVarPriceMin, 0);
            ((System.Windows.Forms.Control)lblVarPriceMin).Size = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblVarPriceMin).TabIndex = 41;
            ((System.Windows.Forms.Control)lblVarPriceMin).Text = "Min Price";
            ((System.Windows.Forms.Control)lblVarPriceMin).Click += new System.EventHandler(lblVarPriceMin_Click);
            ((System.Windows.Forms.Control)tblMaxPrice).AutoSize = true;
            ((DevExpress.XtraEditors.XtraPanel)tblMaxPrice).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tblMaxPrice.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            ((System.Windows.Forms.Control)tblMaxPrice).Controls.Add((System.Windows.Forms.Control)lblVarPriceMax);
            ((System.Windows.Forms.Control)tblMaxPrice).Controls.Add((System.Windows.Forms.Control)this.spinVarMaxPrice);
            ((System.Windows.Forms.Control)tblMaxPrice).Location = new System.Drawing.Point(569, 31);
            ((System.Windows.Forms.Control)tblMaxPrice).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)tblMaxPrice).Name = "tblMaxPrice";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tblMaxPrice.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 26f)
            });
            ((System.Windows.Forms.Control)tblMaxPrice).Size = new System.Drawing.Size(280, 28);
            ((System.Windows.Forms.Control)tblMaxPrice).TabIndex = 10025;
            ((System.Windows.Forms.Control)tblMaxPrice).Tag = (object)"3";
            ((System.Windows.Forms.Control)tblMaxPrice).Visible = false;
            ((DevExpress.Utils.AppearanceOptions)lblVarPriceMax.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)lblVarPriceMax.Appearance).TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)1;
            tblMaxPrice.SetColumn((System.Windows.Forms.Control)lblVarPriceMax, 0);
            ((System.Windows.Forms.Control)lblVarPriceMax).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)lblVarPriceMax).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)lblVarPriceMax).MinimumSize = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblVarPriceMax).Name = "lblVarPriceMax";
            tblMaxPrice.SetRow((System.Windows.Forms.Control)lblVarPriceMax, 0);
            ((System.Windows.Forms.Control)lblVarPriceMax).Size = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblVarPriceMax).TabIndex = 43;
            ((System.Windows.Forms.Control)lblVarPriceMax).Text = "Max Price";
            tblMaxPrice.SetColumn((System.Windows.Forms.Control)this.spinVarMaxPrice, 1);
            ((DevExpress.XtraEditors.BaseEdit)this.spinVarMaxPrice).EditValue = (object)new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            ((System.Windows.Forms.Control)this.spinVarMaxPrice).Location = new System.Drawing.Point(91, 2);
            ((System.Windows.Forms.Control)this.spinVarMaxPrice).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.spinVarMaxPrice).Name = "spinVarMaxPrice";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinVarMaxPrice.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spinVarMaxPrice.Properties).MaskSettings).Set("mask", (object)"c");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spinVarMaxPrice.Properties).UseMaskAsDisplayFormat = true;
            tblMaxPrice.SetRow((System.Windows.Forms.Control)this.spinVarMaxPrice, 0);
            ((System.Windows.Forms.Control)this.spinVarMaxPrice).Size = new System.Drawing.Size(188, 24);
            ((System.Windows.Forms.Control)this.spinVarMaxPrice).TabIndex = 45;
            ((System.Windows.Forms.Control)tablePanel15).AutoSize = true;
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel15.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            ((System.Windows.Forms.Control)tablePanel15).Controls.Add((System.Windows.Forms.Control)lblBaseCost);
            ((System.Windows.Forms.Control)tablePanel15).Controls.Add((System.Windows.Forms.Control)this.spinBaseCost);
            ((System.Windows.Forms.Control)tablePanel15).Location = new System.Drawing.Point(569, 61);
            ((System.Windows.Forms.Control)tablePanel15).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)tablePanel15).Name = "tablePanel15";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel15.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            ((System.Windows.Forms.Control)tablePanel15).Size = new System.Drawing.Size(280, 26);
            ((System.Windows.Forms.Control)tablePanel15).TabIndex = 10013;
            ((System.Windows.Forms.Control)tablePanel15).Tag = (object)"1";
            tablePanel15.SetColumn((System.Windows.Forms.Control)lblBaseCost, 0);
            ((System.Windows.Forms.Control)lblBaseCost).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)lblBaseCost).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)lblBaseCost).MinimumSize = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblBaseCost).Name = "lblBaseCost";
            tablePanel15.SetRow((System.Windows.Forms.Control)lblBaseCost, 0);
            ((System.Windows.Forms.Control)lblBaseCost).Size = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblBaseCost).TabIndex = 94;
            ((System.Windows.Forms.Control)lblBaseCost).Text = "Cost";
            tablePanel15.SetColumn((System.Windows.Forms.Control)this.spinBaseCost, 1);
            ((DevExpress.XtraEditors.BaseEdit)this.spinBaseCost).EditValue = (object)new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            ((System.Windows.Forms.Control)this.spinBaseCost).Location = new System.Drawing.Point(91, 1);
            ((System.Windows.Forms.Control)this.spinBaseCost).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.spinBaseCost).Name = "spinBaseCost";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinBaseCost.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinBaseCost.Properties).DisplayFormat.FormatString = "C";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinBaseCost.Properties).DisplayFormat.FormatType = (DevExpress.Utils.FormatType)1;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinBaseCost.Properties).EditValueChangedFiringMode = (DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)0;
            tablePanel15.SetRow((System.Windows.Forms.Control)this.spinBaseCost, 0);
            ((System.Windows.Forms.Control)this.spinBaseCost).Size = new System.Drawing.Size(188, 24);
            ((System.Windows.Forms.Control)this.spinBaseCost).TabIndex = 95;
            ((System.Windows.Forms.Control)tblPrice).AutoSize = true;
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tblPrice.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            ((System.Windows.Forms.Control)tblPrice).Controls.Add((System.Windows.Forms.Control)lblInitialPrice);
            ((System.Windows.Forms.Control)tblPrice).Controls.Add((System.Windows.Forms.Control)this.spinPrice);
            ((System.Windows.Forms.Control)tblPrice).Location = new System.Drawing.Point(569, 89);
            ((System.Windows.Forms.Control)tblPrice).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)tblPrice).Name = "tblPrice";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tblPrice.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            ((System.Windows.Forms.Control)tblPrice).Size = new System.Drawing.Size(280, 26);
            ((System.Windows.Forms.Control)tblPrice).TabIndex = 14;
            ((System.Windows.Forms.Control)tblPrice).Tag = (object)"1";
            ((DevExpress.Utils.AppearanceOptions)lblInitialPrice.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)lblInitialPrice.Appearance).TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)1;
            tblPrice.SetColumn((System.Windows.Forms.Control)lblInitialPrice, 0);
            ((System.Windows.Forms.Control)lblInitialPrice).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)lblInitialPrice).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)lblInitialPrice).MinimumSize = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblInitialPrice).Name = "lblInitialPrice";
            tblPrice.SetRow((System.Windows.Forms.Control)lblInitialPrice, 0);
            ((System.Windows.Forms.Control)lblInitialPrice).Size = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblInitialPrice).TabIndex = 101;
            ((System.Windows.Forms.Control)lblInitialPrice).Text = "Price *";
            ((System.Windows.Forms.Control)this.spinPrice).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tblPrice.SetColumn((System.Windows.Forms.Control)this.spinPrice, 1);
            ((DevExpress.XtraEditors.BaseEdit)this.spinPrice).EditValue = (object)new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            ((System.Windows.Forms.Control)this.spinPrice).Location = new System.Drawing.Point(91, 1);
            ((System.Windows.Forms.Control)this.spinPrice).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.spinPrice).Name = "spinPrice";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinPrice.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinPrice.Properties).DisplayFormat.FormatString = "C";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinPrice.Properties).DisplayFormat.FormatType = (DevExpress.Utils.FormatType)1;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinPrice.Properties).EditValueChangedFiringMode = (DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)0;
            tblPrice.SetRow((System.Windows.Forms.Control)this.spinPrice, 0);
            ((System.Windows.Forms.Control)this.spinPrice).Size = new System.Drawing.Size(188, 24);
            ((System.Windows.Forms.Control)this.spinPrice).TabIndex = 96;
            ((System.Windows.Forms.Control)tablePanel25).AutoSize = true;
            ((DevExpress.XtraEditors.XtraPanel)tablePanel25).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel25.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            ((System.Windows.Forms.Control)tablePanel25).Controls.Add((System.Windows.Forms.Control)lblMSRP);
            ((System.Windows.Forms.Control)tablePanel25).Controls.Add((System.Windows.Forms.Control)this.spinMSRP);
            ((System.Windows.Forms.Control)tablePanel25).Location = new System.Drawing.Point(569, 117);
            ((System.Windows.Forms.Control)tablePanel25).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)tablePanel25).Name = "tablePanel25";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel25.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            ((System.Windows.Forms.Control)tablePanel25).Size = new System.Drawing.Size(280, 26);
            ((System.Windows.Forms.Control)tablePanel25).TabIndex = 102;
            ((System.Windows.Forms.Control)tablePanel25).Tag = (object)"2";
            tablePanel25.SetColumn((System.Windows.Forms.Control)lblMSRP, 0);
            ((System.Windows.Forms.Control)lblMSRP).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)lblMSRP).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)lblMSRP).MinimumSize = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblMSRP).Name = "lblMSRP";
            tablePanel25.SetRow((System.Windows.Forms.Control)lblMSRP, 0);
            ((System.Windows.Forms.Control)lblMSRP).Size = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblMSRP).TabIndex = 100;
            ((System.Windows.Forms.Control)lblMSRP).Text = "MSRP";
            tablePanel25.SetColumn((System.Windows.Forms.Control)this.spinMSRP, 1);
            ((DevExpress.XtraEditors.BaseEdit)this.spinMSRP).EditValue = (object)new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            ((System.Windows.Forms.Control)this.spinMSRP).Location = new System.Drawing.Point(91, 1);
            ((System.Windows.Forms.Control)this.spinMSRP).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.spinMSRP).Name = "spinMSRP";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinMSRP.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinMSRP.Properties).DisplayFormat.FormatString = "C";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinMSRP.Properties).DisplayFormat.FormatType = (DevExpress.Utils.FormatType)1;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinMSRP.Properties).EditValueChangedFiringMode = (DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)0;
            tablePanel25.SetRow((System.Windows.Forms.Control)this.spinMSRP, 0);
            ((System.Windows.Forms.Control)this.spinMSRP).Size = new System.Drawing.Size(188, 24);
            ((System.Windows.Forms.Control)this.spinMSRP).TabIndex = 97;
            ((System.Windows.Forms.Control)tablePanel26).AutoSize = true;
            ((DevExpress.XtraEditors.XtraPanel)tablePanel26).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel26.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            ((System.Windows.Forms.Control)tablePanel26).Controls.Add((System.Windows.Forms.Control)lblMinAdvertisedPrice);
            ((System.Windows.Forms.Control)tablePanel26).Controls.Add((System.Windows.Forms.Control)this.spinMinAdvertisedPrice);
            ((System.Windows.Forms.Control)tablePanel26).Location = new System.Drawing.Point(569, 145);
            ((System.Windows.Forms.Control)tablePanel26).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)tablePanel26).Name = "tablePanel26";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel26.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            ((System.Windows.Forms.Control)tablePanel26).Size = new System.Drawing.Size(280, 26);
            ((System.Windows.Forms.Control)tablePanel26).TabIndex = 103;
            tablePanel26.SetColumn((System.Windows.Forms.Control)lblMinAdvertisedPrice, 0);
            ((System.Windows.Forms.Control)lblMinAdvertisedPrice).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)lblMinAdvertisedPrice).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)lblMinAdvertisedPrice).MinimumSize = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblMinAdvertisedPrice).Name = "lblMinAdvertisedPrice";
            tablePanel26.SetRow((System.Windows.Forms.Control)lblMinAdvertisedPrice, 0);
            ((System.Windows.Forms.Control)lblMinAdvertisedPrice).Size = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)lblMinAdvertisedPrice).TabIndex = 102;
            ((System.Windows.Forms.Control)lblMinAdvertisedPrice).Tag = (object)"3";
            ((System.Windows.Forms.Control)lblMinAdvertisedPrice).Text = "MAP";
            ((System.Windows.Forms.Control)lblMinAdvertisedPrice).Click += new System.EventHandler(lblMinAdvertisedPrice_Click);
            tablePanel26.SetColumn((System.Windows.Forms.Control)this.spinMinAdvertisedPrice, 1);
            ((DevExpress.XtraEditors.BaseEdit)this.spinMinAdvertisedPrice).EditValue = (object)new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            ((System.Windows.Forms.Control)this.spinMinAdvertisedPrice).Location = new System.Drawing.Point(91, 1);
            ((System.Windows.Forms.Control)this.spinMinAdvertisedPrice).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.spinMinAdvertisedPrice).Name = "spinMinAdvertisedPrice";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinMinAdvertisedPrice.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinMinAdvertisedPrice.Properties).DisplayFormat.FormatString = "C";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinMinAdvertisedPrice.Properties).DisplayFormat.FormatType = (DevExpress.Utils.FormatType)1;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinMinAdvertisedPrice.Properties).EditValueChangedFiringMode = (DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)0;
            tablePanel26.SetRow((System.Windows.Forms.Control)this.spinMinAdvertisedPrice, 0);
            ((System.Windows.Forms.Control)this.spinMinAdvertisedPrice).Size = new System.Drawing.Size(188, 24);
            ((System.Windows.Forms.Control)this.spinMinAdvertisedPrice).TabIndex = 98;
            ((System.Windows.Forms.Control)tablePanel27).AutoSize = true;
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)tablePanel27.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            ((System.Windows.Forms.Control)tablePanel27).Controls.Add((System.Windows.Forms.Control)labelControl11);
            ((System.Windows.Forms.Control)tablePanel27).Controls.Add((System.Windows.Forms.Control)this.spinWholeSalePrice);
            ((System.Windows.Forms.Control)tablePanel27).Location = new System.Drawing.Point(569, 173);
            ((System.Windows.Forms.Control)tablePanel27).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)tablePanel27).Name = "tablePanel27";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)tablePanel27.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            ((System.Windows.Forms.Control)tablePanel27).Size = new System.Drawing.Size(280, 26);
            ((System.Windows.Forms.Control)tablePanel27).TabIndex = 104;
            ((System.Windows.Forms.Control)tablePanel27).Tag = (object)"2";
            tablePanel27.SetColumn((System.Windows.Forms.Control)labelControl11, 0);
            ((System.Windows.Forms.Control)labelControl11).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)labelControl11).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)labelControl11).MinimumSize = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)labelControl11).Name = "labelControl11";
            tablePanel27.SetRow((System.Windows.Forms.Control)labelControl11, 0);
            ((System.Windows.Forms.Control)labelControl11).Size = new System.Drawing.Size(88, 26);
            ((System.Windows.Forms.Control)labelControl11).TabIndex = 103;
            ((System.Windows.Forms.Control)labelControl11).Text = "Wholesale";
            ((System.Windows.Forms.Control)labelControl11).Click += new System.EventHandler(labelControl11_Click);
            ((System.Windows.Forms.Control)this.spinWholeSalePrice).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tablePanel27.SetColumn((System.Windows.Forms.Control)this.spinWholeSalePrice, 1);
            ((DevExpress.XtraEditors.BaseEdit)this.spinWholeSalePrice).EditValue = (object)new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            ((System.Windows.Forms.Control)this.spinWholeSalePrice).Location = new System.Drawing.Point(91, 1);
            ((System.Windows.Forms.Control)this.spinWholeSalePrice).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)this.spinWholeSalePrice).Name = "spinWholeSalePrice";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinWholeSalePrice.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinWholeSalePrice.Properties).DisplayFormat.FormatString = "C";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinWholeSalePrice.Properties).DisplayFormat.FormatType = (DevExpress.Utils.FormatType)1;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.spinWholeSalePrice.Properties).EditValueChangedFiringMode = (DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)0;
            tablePanel27.SetRow((System.Windows.Forms.Control)this.spinWholeSalePrice, 0);
            ((System.Windows.Forms.Control)this.spinWholeSalePrice).Size = new System.Drawing.Size(188, 24);
            ((System.Windows.Forms.Control)this.spinWholeSalePrice).TabIndex = 99;
            ((DevExpress.XtraEditors.BaseEdit)this.chkTaxable).EditValue = (object)true;
            ((System.Windows.Forms.Control)this.chkTaxable).Location = new System.Drawing.Point(569, 203);
            ((System.Windows.Forms.Control)this.chkTaxable).Margin = new System.Windows.Forms.Padding(1, 3, 1, 4);
            ((System.Windows.Forms.Control)this.chkTaxable).Name = "chkTaxable";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkTaxable.Properties).Caption = "Taxable";
            ((System.Windows.Forms.Control)this.chkTaxable).Size = new System.Drawing.Size(174, 21);
            ((System.Windows.Forms.Control)this.chkTaxable).TabIndex = 1;
            ((System.Windows.Forms.Control)this.chkTaxable).Tag = (object)"2";
            ((DevExpress.XtraEditors.BaseControl)this.chkTaxable).ToolTip = "This should only be checked for products that are Taxable";
            this.chkTaxable.CheckedChanged += new System.EventHandler(chkTaxable_CheckedChanged);
            ((System.Windows.Forms.Control)this.chkTobacco).Location = new System.Drawing.Point(569, 231);
            ((System.Windows.Forms.Control)this.chkTobacco).Margin = new System.Windows.Forms.Padding(1, 3, 1, 4);
            ((System.Windows.Forms.Control)this.chkTobacco).Name = "chkTobacco";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkTobacco.Properties).Caption = "Tobacco";
            ((System.Windows.Forms.Control)this.chkTobacco).Size = new System.Drawing.Size(174, 21);
            ((System.Windows.Forms.Control)this.chkTobacco).TabIndex = 7;
            ((DevExpress.XtraEditors.BaseControl)this.chkTobacco).ToolTip = "This should only be checked for products that need the Tobacco Tax Rate applied.";
            this.chkTobacco.CheckedChanged += new System.EventHandler(chkTobacco_CheckedChanged);
            ((System.Windows.Forms.Control)this.chkFood).Location = new System.Drawing.Point(569, 259);
            ((System.Windows.Forms.Control)this.chkFood).Margin = new System.Windows.Forms.Padding(1, 3, 1, 4);
            ((System.Windows.Forms.Control)this.chkFood).Name = "chkFood";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkFood.Properties).Caption = "Food";
            ((System.Windows.Forms.Control)this.chkFood).Size = new System.Drawing.Size(174, 21);
            ((System.Windows.Forms.Control)this.chkFood).TabIndex = 6;
            ((DevExpress.XtraEditors.BaseControl)this.chkFood).ToolTip = "This should only be checked for products that need the Food Tax Rate applied.";
            this.chkFood.CheckedChanged += new System.EventHandler(chkFood_CheckedChanged);
            ((System.Windows.Forms.Control)this.chkUseSupplementalTax).Location = new System.Drawing.Point(569, 287);
            ((System.Windows.Forms.Control)this.chkUseSupplementalTax).Margin = new System.Windows.Forms.Padding(1, 3, 1, 4);
            ((System.Windows.Forms.Control)this.chkUseSupplementalTax).Name = "chkUseSupplementalTax";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkUseSupplementalTax.Properties).Caption = "Supplemental Tax";
        }
    }
}
