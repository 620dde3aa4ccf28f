namespace HeadOffice2_5.ProductCreation
{
    public partial class AddNewProduct : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Age, unit, min/max quantity and variable-price panels all start hidden.
        /// </summary>
        private void InitializeComponentPart4()
        {
            tablePanel21.Controls.Add(this.txtUDF6);
            tablePanel21.Controls.Add(lblUDF6);
            tablePanel21.Location = new System.Drawing.Point(285, 197);
            tablePanel21.Margin = new System.Windows.Forms.Padding(1);
            tablePanel21.Name = "tablePanel21";
            tablePanel21.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            tablePanel21.Size = new System.Drawing.Size(282, 26);
            tablePanel21.TabIndex = 10016;
            tablePanel21.Tag = "2";
            tablePanel21.SetColumn(this.txtUDF6, 1);
            this.txtUDF6.Location = new System.Drawing.Point(91, 1);
            this.txtUDF6.Margin = new System.Windows.Forms.Padding(1);
            this.txtUDF6.Name = "txtUDF6";
            tablePanel21.SetRow(this.txtUDF6, 0);
            this.txtUDF6.Size = new System.Drawing.Size(190, 24);
            this.txtUDF6.TabIndex = 71;
            tablePanel21.SetColumn(lblUDF6, 0);
            lblUDF6.Dock = System.Windows.Forms.DockStyle.Fill;
            lblUDF6.Location = new System.Drawing.Point(1, 1);
            lblUDF6.Margin = new System.Windows.Forms.Padding(1);
            lblUDF6.MinimumSize = new System.Drawing.Size(88, 26);
            lblUDF6.Name = "lblUDF6";
            tablePanel21.SetRow(lblUDF6, 0);
            lblUDF6.Size = new System.Drawing.Size(88, 26);
            lblUDF6.TabIndex = 0;
            lblUDF6.Text = "UDF6";
            lblUDF6.Click += new System.EventHandler(lblUDF6_Click);
            tablePanel28.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            tablePanel28.Controls.Add(this.txtUDF7);
            tablePanel28.Controls.Add(lblUDF7);
            tablePanel28.Location = new System.Drawing.Point(285, 225);
            tablePanel28.Margin = new System.Windows.Forms.Padding(1);
            tablePanel28.Name = "tablePanel28";
            tablePanel28.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            tablePanel28.Size = new System.Drawing.Size(282, 26);
            tablePanel28.TabIndex = 10017;
            tablePanel28.Tag = "2";
            tablePanel28.SetColumn(this.txtUDF7, 1);
            this.txtUDF7.Location = new System.Drawing.Point(91, 1);
            this.txtUDF7.Margin = new System.Windows.Forms.Padding(1);
            this.txtUDF7.Name = "txtUDF7";
            tablePanel28.SetRow(this.txtUDF7, 0);
            this.txtUDF7.Size = new System.Drawing.Size(190, 24);
            this.txtUDF7.TabIndex = 71;
            tablePanel28.SetColumn(lblUDF7, 0);
            lblUDF7.Dock = System.Windows.Forms.DockStyle.Fill;
            lblUDF7.Location = new System.Drawing.Point(1, 1);
            lblUDF7.Margin = new System.Windows.Forms.Padding(1);
            lblUDF7.MinimumSize = new System.Drawing.Size(88, 26);
            lblUDF7.Name = "lblUDF7";
            tablePanel28.SetRow(lblUDF7, 0);
            lblUDF7.Size = new System.Drawing.Size(88, 26);
            lblUDF7.TabIndex = 0;
            lblUDF7.Text = "UDF7";
            tablePanel29.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            tablePanel29.Controls.Add(this.txtUDF8);
            tablePanel29.Controls.Add(lblUDF8);
            tablePanel29.Location = new System.Drawing.Point(285, 253);
            tablePanel29.Margin = new System.Windows.Forms.Padding(1);
            tablePanel29.Name = "tablePanel29";
            tablePanel29.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            tablePanel29.Size = new System.Drawing.Size(282, 26);
            tablePanel29.TabIndex = 10018;
            tablePanel29.Tag = "2";
            tablePanel29.SetColumn(this.txtUDF8, 1);
            this.txtUDF8.Location = new System.Drawing.Point(91, 1);
            this.txtUDF8.Margin = new System.Windows.Forms.Padding(1);
            this.txtUDF8.Name = "txtUDF8";
            tablePanel29.SetRow(this.txtUDF8, 0);
            this.txtUDF8.Size = new System.Drawing.Size(190, 24);
            this.txtUDF8.TabIndex = 71;
            tablePanel29.SetColumn(lblUDF8, 0);
            lblUDF8.Dock = System.Windows.Forms.DockStyle.Fill;
            lblUDF8.Location = new System.Drawing.Point(1, 1);
            lblUDF8.Margin = new System.Windows.Forms.Padding(1);
            lblUDF8.MinimumSize = new System.Drawing.Size(88, 26);
            lblUDF8.Name = "lblUDF8";
            tablePanel29.SetRow(lblUDF8, 0);
            lblUDF8.Size = new System.Drawing.Size(88, 26);
            lblUDF8.TabIndex = 0;
            lblUDF8.Text = "UDF8";
            tablePanel34.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 55f)
            });
            tablePanel34.Controls.Add(this.spinSpiff);
            tablePanel34.Controls.Add(labelControl2);
            tablePanel34.Location = new System.Drawing.Point(285, 281);
            tablePanel34.Margin = new System.Windows.Forms.Padding(1);
            tablePanel34.Name = "tablePanel34";
            tablePanel34.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 26f)
            });
            tablePanel34.Size = new System.Drawing.Size(281, 26);
            tablePanel34.TabIndex = 10022;
            tablePanel34.Tag = "3";
            tablePanel34.SetColumn(this.spinSpiff, 1);
            this.spinSpiff.EditValue = new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            this.spinSpiff.Location = new System.Drawing.Point(91, 1);
            this.spinSpiff.Margin = new System.Windows.Forms.Padding(1);
            this.spinSpiff.Name = "spinSpiff";
            this.spinSpiff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)this.spinSpiff.Properties.MaskSettings).Set("mask", "c");
            this.spinSpiff.Properties.UseMaskAsDisplayFormat = true;
            tablePanel34.SetRow(this.spinSpiff, 0);
            this.spinSpiff.Size = new System.Drawing.Size(189, 24);
            this.spinSpiff.TabIndex = 102;
            tablePanel34.SetColumn(labelControl2, 0);
            labelControl2.Location = new System.Drawing.Point(1, 1);
            labelControl2.Margin = new System.Windows.Forms.Padding(1);
            labelControl2.MinimumSize = new System.Drawing.Size(88, 26);
            labelControl2.Name = "labelControl2";
            tablePanel34.SetRow(labelControl2, 0);
            labelControl2.Size = new System.Drawing.Size(88, 26);
            labelControl2.TabIndex = 101;
            labelControl2.Text = "Spiff Amt.";
            this.chkIsAgeRestricted.Location = new System.Drawing.Point(285, 311);
            this.chkIsAgeRestricted.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.chkIsAgeRestricted.Name = "chkIsAgeRestricted";
            this.chkIsAgeRestricted.Properties.Caption = "Age Restricted ";
            this.chkIsAgeRestricted.Size = new System.Drawing.Size(280, 21);
            this.chkIsAgeRestricted.TabIndex = 37;
            this.chkIsAgeRestricted.Tag = "3";
            this.chkIsAgeRestricted.CheckedChanged += new System.EventHandler(chkIsAgeRestricted_CheckedChanged);
            tblMinAge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tblMinAge.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 55f)
            });
            tblMinAge.Controls.Add(this.spinMinAgeRequirement);
            tblMinAge.Controls.Add(lblMinAge);
            tblMinAge.Location = new System.Drawing.Point(285, 336);
            tblMinAge.Margin = new System.Windows.Forms.Padding(1);
            tblMinAge.Name = "tblMinAge";
            tblMinAge.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[2]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 26f),
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 26f)
            });
            tblMinAge.Size = new System.Drawing.Size(280, 28);
            tblMinAge.TabIndex = 10010;
            tblMinAge.Tag = "2";
            tblMinAge.Visible = false;
            tblMinAge.SetColumn(this.spinMinAgeRequirement, 1);
            this.spinMinAgeRequirement.EditValue = new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            this.spinMinAgeRequirement.Location = new System.Drawing.Point(91, 2);
            this.spinMinAgeRequirement.Margin = new System.Windows.Forms.Padding(1);
            this.spinMinAgeRequirement.Name = "spinMinAgeRequirement";
            this.spinMinAgeRequirement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            tblMinAge.SetRow(this.spinMinAgeRequirement, 1);
            this.spinMinAgeRequirement.Size = new System.Drawing.Size(188, 24);
            this.spinMinAgeRequirement.TabIndex = 38;
            lblMinAge.Appearance.Options.UseTextOptions = true;
            lblMinAge.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)1;
            tblMinAge.SetColumn(lblMinAge, 0);
            lblMinAge.Location = new System.Drawing.Point(1, 1);
            lblMinAge.Margin = new System.Windows.Forms.Padding(1);
            lblMinAge.MinimumSize = new System.Drawing.Size(88, 26);
            lblMinAge.Name = "lblMinAge";
            tblMinAge.SetRow(lblMinAge, 1);
            lblMinAge.Size = new System.Drawing.Size(88, 26);
            lblMinAge.TabIndex = 41;
            lblMinAge.Text = "Min Age";
            this.chkIsUOM.Location = new System.Drawing.Point(285, 368);
            this.chkIsUOM.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.chkIsUOM.Name = "chkIsUOM";
            this.chkIsUOM.Properties.Caption = "Enable Unit of Measure";
            this.chkIsUOM.Size = new System.Drawing.Size(281, 21);
            this.chkIsUOM.TabIndex = 39;
            this.chkIsUOM.Tag = "3";
            this.chkIsUOM.CheckedChanged += new System.EventHandler(chkIsUOM_CheckedChanged);
            tblUOM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tblUOM.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            tblUOM.Controls.Add(this.lblBaseUnit);
            tblUOM.Controls.Add(this.txtWeightUnit);
            tblUOM.Location = new System.Drawing.Point(285, 393);
            tblUOM.Margin = new System.Windows.Forms.Padding(1);
            tblUOM.Name = "tblUOM";
            tblUOM.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            tblUOM.Size = new System.Drawing.Size(282, 26);
            tblUOM.TabIndex = 10026;
            tblUOM.Tag = "3";
            tblUOM.Visible = false;
            tblUOM.SetColumn(this.lblBaseUnit, 0);
            this.lblBaseUnit.Location = new System.Drawing.Point(1, 1);
            this.lblBaseUnit.Margin = new System.Windows.Forms.Padding(1);
            this.lblBaseUnit.MinimumSize = new System.Drawing.Size(88, 26);
            this.lblBaseUnit.Name = "lblBaseUnit";
            tblUOM.SetRow(this.lblBaseUnit, 0);
            this.lblBaseUnit.Size = new System.Drawing.Size(88, 26);
            this.lblBaseUnit.TabIndex = 0;
            this.lblBaseUnit.Tag = "0";
            this.lblBaseUnit.Text = "Unit Label";
            tblUOM.SetColumn(this.txtWeightUnit, 1);
            this.txtWeightUnit.Location = new System.Drawing.Point(91, 1);
            this.txtWeightUnit.Margin = new System.Windows.Forms.Padding(1);
            this.txtWeightUnit.Name = "txtWeightUnit";
            tblUOM.SetRow(this.txtWeightUnit, 0);
            this.txtWeightUnit.Size = new System.Drawing.Size(190, 24);
            this.txtWeightUnit.TabIndex = 71;
            this.chkTrackInventory.EditValue = true;
            this.chkTrackInventory.Location = new System.Drawing.Point(285, 423);
            this.chkTrackInventory.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.chkTrackInventory.Name = "chkTrackInventory";
            this.chkTrackInventory.Properties.Caption = "Track Inventory";
            this.chkTrackInventory.Size = new System.Drawing.Size(281, 21);
            this.chkTrackInventory.TabIndex = 50;
            this.chkTrackInventory.Tag = "1";
            this.chkTrackInventory.ToolTip = "This should only be checked for products that should be tracked in Inventory";
            this.chkTrackInventory.CheckedChanged += new System.EventHandler(chkTrackInventory_CheckedChanged);
            tblMinQty.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 55f)
            });
            tblMinQty.Controls.Add(this.spinMin);
            tblMinQty.Controls.Add(lblMinQty);
            tblMinQty.Location = new System.Drawing.Point(285, 448);
            tblMinQty.Margin = new System.Windows.Forms.Padding(1);
            tblMinQty.Name = "tblMinQty";
            tblMinQty.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            tblMinQty.Size = new System.Drawing.Size(280, 26);
            tblMinQty.TabIndex = 10010;
            tblMinQty.Tag = "1";
            tblMinQty.Visible = false;
            tblMinQty.SetColumn(this.spinMin, 1);
            this.spinMin.EditValue = new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            this.spinMin.Location = new System.Drawing.Point(91, 1);
            this.spinMin.Margin = new System.Windows.Forms.Padding(1);
            this.spinMin.Name = "spinMin";
            this.spinMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            tblMinQty.SetRow(this.spinMin, 0);
            this.spinMin.Size = new System.Drawing.Size(188, 24);
            this.spinMin.TabIndex = 67;
            this.spinMin.EditValueChanged += new System.EventHandler(spinMin_EditValueChanged);
            lblMinQty.Appearance.Options.UseTextOptions = true;
            lblMinQty.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)1;
            tblMinQty.SetColumn(lblMinQty, 0);
            lblMinQty.Location = new System.Drawing.Point(1, 1);
            lblMinQty.Margin = new System.Windows.Forms.Padding(1);
            lblMinQty.MinimumSize = new System.Drawing.Size(88, 26);
            lblMinQty.Name = "lblMinQty";
            tblMinQty.SetRow(lblMinQty, 0);
            lblMinQty.Size = new System.Drawing.Size(88, 26);
            lblMinQty.TabIndex = 69;
            lblMinQty.Text = "Min Qty";
            tblMaxQty.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tblMaxQty.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 55f)
            });
            tblMaxQty.Controls.Add(this.spinMax);
            tblMaxQty.Controls.Add(lblMaxQty);
            tblMaxQty.Location = new System.Drawing.Point(285, 476);
            tblMaxQty.Margin = new System.Windows.Forms.Padding(1);
            tblMaxQty.Name = "tblMaxQty";
            tblMaxQty.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            tblMaxQty.Size = new System.Drawing.Size(280, 26);
            tblMaxQty.TabIndex = 10011;
            tblMaxQty.Tag = "1";
            tblMaxQty.Visible = false;
            tblMaxQty.SetColumn(this.spinMax, 1);
            this.spinMax.EditValue = new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            this.spinMax.Location = new System.Drawing.Point(91, 1);
            this.spinMax.Margin = new System.Windows.Forms.Padding(1);
            this.spinMax.Name = "spinMax";
            this.spinMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            tblMaxQty.SetRow(this.spinMax, 0);
            this.spinMax.Size = new System.Drawing.Size(188, 24);
            this.spinMax.TabIndex = 68;
            lblMaxQty.Appearance.Options.UseTextOptions = true;
            lblMaxQty.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)1;
            tblMaxQty.SetColumn(lblMaxQty, 0);
            lblMaxQty.Location = new System.Drawing.Point(1, 1);
            lblMaxQty.Margin = new System.Windows.Forms.Padding(1);
            lblMaxQty.MinimumSize = new System.Drawing.Size(88, 26);
            lblMaxQty.Name = "lblMaxQty";
            tblMaxQty.SetRow(lblMaxQty, 0);
            lblMaxQty.Size = new System.Drawing.Size(88, 26);
            lblMaxQty.TabIndex = 70;
            lblMaxQty.Text = "Max Qty";
            this.chkIsVariablePrice.Location = new System.Drawing.Point(285, 506);
            this.chkIsVariablePrice.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.chkIsVariablePrice.Name = "chkIsVariablePrice";
            this.chkIsVariablePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.chkIsVariablePrice.Properties.Appearance.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)2;
            this.chkIsVariablePrice.Properties.Caption = "Variable Priced Item";
            this.chkIsVariablePrice.Size = new System.Drawing.Size(281, 21);
            this.chkIsVariablePrice.TabIndex = 42;
            this.chkIsVariablePrice.Tag = "3";
            this.chkIsVariablePrice.CheckedChanged += new System.EventHandler(chkIsVariablePrice_CheckedChanged);
            tblMinPrice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tblMinPrice.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 55f)
            });
            tblMinPrice.Controls.Add(this.spinVarMinPrice);
            tblMinPrice.Controls.Add(lblVarPriceMin);
            tblMinPrice.Location = new System.Drawing.Point(569, 1);
            tblMinPrice.Margin = new System.Windows.Forms.Padding(1);
            tblMinPrice.Name = "tblMinPrice";
            tblMinPrice.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 26f)
            });
            tblMinPrice.Size = new System.Drawing.Size(281, 28);
            tblMinPrice.TabIndex = 10024;
            tblMinPrice.Tag = "3";
            tblMinPrice.Visible = false;
            tblMinPrice.SetColumn(this.spinVarMinPrice, 1);
            this.spinVarMinPrice.EditValue = new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            this.spinVarMinPrice.Location = new System.Drawing.Point(91, 2);
            this.spinVarMinPrice.Margin = new System.Windows.Forms.Padding(1);
            this.spinVarMinPrice.Name = "spinVarMinPrice";
            this.spinVarMinPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)this.spinVarMinPrice.Properties.MaskSettings).Set("mask", "c");
            this.spinVarMinPrice.Properties.UseMaskAsDisplayFormat = true;
            tblMinPrice.SetRow(this.spinVarMinPrice, 0);
            this.spinVarMinPrice.Size = new System.Drawing.Size(189, 24);
            this.spinVarMinPrice.TabIndex = 44;
            lblVarPriceMin.Appearance.Options.UseTextOptions = true;
            lblVarPriceMin.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)1;
            tblMinPrice.SetColumn(lblVarPriceMin, 0);
            lblVarPriceMin.Location = new System.Drawing.Point(1, 1);
            lblVarPriceMin.Margin = new System.Windows.Forms.Padding(1);
            lblVarPriceMin.MinimumSize = new System.Drawing.Size(88, 26);
            lblVarPriceMin.Name = "lblVarPriceMin";
            tblMinPrice.SetRow(lblVarPriceMin, 0);
            lblVarPriceMin.Size = new System.Drawing.Size(88, 26);
            lblVarPriceMin.TabIndex = 41;
            lblVarPriceMin.Text = "Min Price";
            lblVarPriceMin.Click += new System.EventHandler(lblVarPriceMin_Click);
            tblMaxPrice.AutoSize = true;
            tblMaxPrice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tblMaxPrice.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            tblMaxPrice.Controls.Add(lblVarPriceMax);
            tblMaxPrice.Controls.Add(this.spinVarMaxPrice);
            tblMaxPrice.Location = new System.Drawing.Point(569, 31);
            tblMaxPrice.Margin = new System.Windows.Forms.Padding(1);
            tblMaxPrice.Name = "tblMaxPrice";
            tblMaxPrice.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 26f)
            });
            tblMaxPrice.Size = new System.Drawing.Size(280, 28);
            tblMaxPrice.TabIndex = 10025;
            tblMaxPrice.Tag = "3";
            tblMaxPrice.Visible = false;
            lblVarPriceMax.Appearance.Options.UseTextOptions = true;
            lblVarPriceMax.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)1;
            tblMaxPrice.SetColumn(lblVarPriceMax, 0);
            lblVarPriceMax.Location = new System.Drawing.Point(1, 1);
            lblVarPriceMax.Margin = new System.Windows.Forms.Padding(1);
            lblVarPriceMax.MinimumSize = new System.Drawing.Size(88, 26);
            lblVarPriceMax.Name = "lblVarPriceMax";
            tblMaxPrice.SetRow(lblVarPriceMax, 0);
            lblVarPriceMax.Size = new System.Drawing.Size(88, 26);
            lblVarPriceMax.TabIndex = 43;
            lblVarPriceMax.Text = "Max Price";
            tblMaxPrice.SetColumn(this.spinVarMaxPrice, 1);
            this.spinVarMaxPrice.EditValue = new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            this.spinVarMaxPrice.Location = new System.Drawing.Point(91, 2);
            this.spinVarMaxPrice.Margin = new System.Windows.Forms.Padding(1);
            this.spinVarMaxPrice.Name = "spinVarMaxPrice";
            this.spinVarMaxPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)this.spinVarMaxPrice.Properties.MaskSettings).Set("mask", "c");
            this.spinVarMaxPrice.Properties.UseMaskAsDisplayFormat = true;
            tblMaxPrice.SetRow(this.spinVarMaxPrice, 0);
            this.spinVarMaxPrice.Size = new System.Drawing.Size(188, 24);
            this.spinVarMaxPrice.TabIndex = 45;
            tablePanel15.AutoSize = true;
            tablePanel15.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            tablePanel15.Controls.Add(lblBaseCost);
            tablePanel15.Controls.Add(this.spinBaseCost);
            tablePanel15.Location = new System.Drawing.Point(569, 61);
            tablePanel15.Margin = new System.Windows.Forms.Padding(1);
            tablePanel15.Name = "tablePanel15";
            tablePanel15.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            tablePanel15.Size = new System.Drawing.Size(280, 26);
            tablePanel15.TabIndex = 10013;
            tablePanel15.Tag = "1";
            tablePanel15.SetColumn(lblBaseCost, 0);
            lblBaseCost.Location = new System.Drawing.Point(1, 1);
            lblBaseCost.Margin = new System.Windows.Forms.Padding(1);
            lblBaseCost.MinimumSize = new System.Drawing.Size(88, 26);
            lblBaseCost.Name = "lblBaseCost";
            tablePanel15.SetRow(lblBaseCost, 0);
            lblBaseCost.Size = new System.Drawing.Size(88, 26);
            lblBaseCost.TabIndex = 94;
            lblBaseCost.Text = "Cost";
            tablePanel15.SetColumn(this.spinBaseCost, 1);
            this.spinBaseCost.EditValue = new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            this.spinBaseCost.Location = new System.Drawing.Point(91, 1);
            this.spinBaseCost.Margin = new System.Windows.Forms.Padding(1);
            this.spinBaseCost.Name = "spinBaseCost";
            this.spinBaseCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            this.spinBaseCost.Properties.DisplayFormat.FormatString = "C";
            this.spinBaseCost.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)1;
            this.spinBaseCost.Properties.EditValueChangedFiringMode = (DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)0;
            tablePanel15.SetRow(this.spinBaseCost, 0);
            this.spinBaseCost.Size = new System.Drawing.Size(188, 24);
            this.spinBaseCost.TabIndex = 95;
            tblPrice.AutoSize = true;
            tblPrice.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            tblPrice.Controls.Add(lblInitialPrice);
            tblPrice.Controls.Add(this.spinPrice);
            tblPrice.Location = new System.Drawing.Point(569, 89);
            tblPrice.Margin = new System.Windows.Forms.Padding(1);
            tblPrice.Name = "tblPrice";
            tblPrice.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            tblPrice.Size = new System.Drawing.Size(280, 26);
            tblPrice.TabIndex = 14;
            tblPrice.Tag = "1";
            lblInitialPrice.Appearance.Options.UseTextOptions = true;
            lblInitialPrice.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)1;
            tblPrice.SetColumn(lblInitialPrice, 0);
            lblInitialPrice.Location = new System.Drawing.Point(1, 1);
            lblInitialPrice.Margin = new System.Windows.Forms.Padding(1);
            lblInitialPrice.MinimumSize = new System.Drawing.Size(88, 26);
            lblInitialPrice.Name = "lblInitialPrice";
            tblPrice.SetRow(lblInitialPrice, 0);
            lblInitialPrice.Size = new System.Drawing.Size(88, 26);
            lblInitialPrice.TabIndex = 101;
            lblInitialPrice.Text = "Price *";
            this.spinPrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tblPrice.SetColumn(this.spinPrice, 1);
            this.spinPrice.EditValue = new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            this.spinPrice.Location = new System.Drawing.Point(91, 1);
            this.spinPrice.Margin = new System.Windows.Forms.Padding(1);
            this.spinPrice.Name = "spinPrice";
            this.spinPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            this.spinPrice.Properties.DisplayFormat.FormatString = "C";
            this.spinPrice.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)1;
            this.spinPrice.Properties.EditValueChangedFiringMode = (DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)0;
            tblPrice.SetRow(this.spinPrice, 0);
            this.spinPrice.Size = new System.Drawing.Size(188, 24);
            this.spinPrice.TabIndex = 96;
            tablePanel25.AutoSize = true;
            tablePanel25.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tablePanel25.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            tablePanel25.Controls.Add(lblMSRP);
            tablePanel25.Controls.Add(this.spinMSRP);
            tablePanel25.Location = new System.Drawing.Point(569, 117);
            tablePanel25.Margin = new System.Windows.Forms.Padding(1);
            tablePanel25.Name = "tablePanel25";
            tablePanel25.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            tablePanel25.Size = new System.Drawing.Size(280, 26);
            tablePanel25.TabIndex = 102;
            tablePanel25.Tag = "2";
            tablePanel25.SetColumn(lblMSRP, 0);
            lblMSRP.Location = new System.Drawing.Point(1, 1);
            lblMSRP.Margin = new System.Windows.Forms.Padding(1);
            lblMSRP.MinimumSize = new System.Drawing.Size(88, 26);
            lblMSRP.Name = "lblMSRP";
            tablePanel25.SetRow(lblMSRP, 0);
            lblMSRP.Size = new System.Drawing.Size(88, 26);
            lblMSRP.TabIndex = 100;
            lblMSRP.Text = "MSRP";
            tablePanel25.SetColumn(this.spinMSRP, 1);
            this.spinMSRP.EditValue = new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            this.spinMSRP.Location = new System.Drawing.Point(91, 1);
            this.spinMSRP.Margin = new System.Windows.Forms.Padding(1);
            this.spinMSRP.Name = "spinMSRP";
            this.spinMSRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            this.spinMSRP.Properties.DisplayFormat.FormatString = "C";
            this.spinMSRP.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)1;
            this.spinMSRP.Properties.EditValueChangedFiringMode = (DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)0;
            tablePanel25.SetRow(this.spinMSRP, 0);
            this.spinMSRP.Size = new System.Drawing.Size(188, 24);
            this.spinMSRP.TabIndex = 97;
            tablePanel26.AutoSize = true;
            tablePanel26.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tablePanel26.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            tablePanel26.Controls.Add(lblMinAdvertisedPrice);
            tablePanel26.Controls.Add(this.spinMinAdvertisedPrice);
            tablePanel26.Location = new System.Drawing.Point(569, 145);
            tablePanel26.Margin = new System.Windows.Forms.Padding(1);
            tablePanel26.Name = "tablePanel26";
            tablePanel26.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            tablePanel26.Size = new System.Drawing.Size(280, 26);
            tablePanel26.TabIndex = 103;
            tablePanel26.SetColumn(lblMinAdvertisedPrice, 0);
            lblMinAdvertisedPrice.Location = new System.Drawing.Point(1, 1);
            lblMinAdvertisedPrice.Margin = new System.Windows.Forms.Padding(1);
            lblMinAdvertisedPrice.MinimumSize = new System.Drawing.Size(88, 26);
            lblMinAdvertisedPrice.Name = "lblMinAdvertisedPrice";
            tablePanel26.SetRow(lblMinAdvertisedPrice, 0);
            lblMinAdvertisedPrice.Size = new System.Drawing.Size(88, 26);
            lblMinAdvertisedPrice.TabIndex = 102;
            lblMinAdvertisedPrice.Tag = "3";
            lblMinAdvertisedPrice.Text = "MAP";
            lblMinAdvertisedPrice.Click += new System.EventHandler(lblMinAdvertisedPrice_Click);
            tablePanel26.SetColumn(this.spinMinAdvertisedPrice, 1);
            this.spinMinAdvertisedPrice.EditValue = new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            this.spinMinAdvertisedPrice.Location = new System.Drawing.Point(91, 1);
            this.spinMinAdvertisedPrice.Margin = new System.Windows.Forms.Padding(1);
            this.spinMinAdvertisedPrice.Name = "spinMinAdvertisedPrice";
            this.spinMinAdvertisedPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            this.spinMinAdvertisedPrice.Properties.DisplayFormat.FormatString = "C";
            this.spinMinAdvertisedPrice.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)1;
            this.spinMinAdvertisedPrice.Properties.EditValueChangedFiringMode = (DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)0;
            tablePanel26.SetRow(this.spinMinAdvertisedPrice, 0);
            this.spinMinAdvertisedPrice.Size = new System.Drawing.Size(188, 24);
            this.spinMinAdvertisedPrice.TabIndex = 98;
            tablePanel27.AutoSize = true;
            tablePanel27.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 5f),
              new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 90f)
            });
            tablePanel27.Controls.Add(labelControl11);
            tablePanel27.Controls.Add(this.spinWholeSalePrice);
            tablePanel27.Location = new System.Drawing.Point(569, 173);
            tablePanel27.Margin = new System.Windows.Forms.Padding(1);
            tablePanel27.Name = "tablePanel27";
            tablePanel27.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
              new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            tablePanel27.Size = new System.Drawing.Size(280, 26);
            tablePanel27.TabIndex = 104;
            tablePanel27.Tag = "2";
            tablePanel27.SetColumn(labelControl11, 0);
            labelControl11.Location = new System.Drawing.Point(1, 1);
            labelControl11.Margin = new System.Windows.Forms.Padding(1);
            labelControl11.MinimumSize = new System.Drawing.Size(88, 26);
            labelControl11.Name = "labelControl11";
            tablePanel27.SetRow(labelControl11, 0);
            labelControl11.Size = new System.Drawing.Size(88, 26);
            labelControl11.TabIndex = 103;
            labelControl11.Text = "Wholesale";
            labelControl11.Click += new System.EventHandler(labelControl11_Click);
            this.spinWholeSalePrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tablePanel27.SetColumn(this.spinWholeSalePrice, 1);
            this.spinWholeSalePrice.EditValue = new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            this.spinWholeSalePrice.Location = new System.Drawing.Point(91, 1);
            this.spinWholeSalePrice.Margin = new System.Windows.Forms.Padding(1);
            this.spinWholeSalePrice.Name = "spinWholeSalePrice";
            this.spinWholeSalePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))
            });
            this.spinWholeSalePrice.Properties.DisplayFormat.FormatString = "C";
            this.spinWholeSalePrice.Properties.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)1;
            this.spinWholeSalePrice.Properties.EditValueChangedFiringMode = (DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)0;
            tablePanel27.SetRow(this.spinWholeSalePrice, 0);
            this.spinWholeSalePrice.Size = new System.Drawing.Size(188, 24);
            this.spinWholeSalePrice.TabIndex = 99;
            this.chkTaxable.EditValue = true;
            this.chkTaxable.Location = new System.Drawing.Point(569, 203);
            this.chkTaxable.Margin = new System.Windows.Forms.Padding(1, 3, 1, 4);
            this.chkTaxable.Name = "chkTaxable";
            this.chkTaxable.Properties.Caption = "Taxable";
            this.chkTaxable.Size = new System.Drawing.Size(174, 21);
            this.chkTaxable.TabIndex = 1;
            this.chkTaxable.Tag = "2";
            this.chkTaxable.ToolTip = "This should only be checked for products that are Taxable";
            this.chkTaxable.CheckedChanged += new System.EventHandler(chkTaxable_CheckedChanged);
            this.chkTobacco.Location = new System.Drawing.Point(569, 231);
            this.chkTobacco.Margin = new System.Windows.Forms.Padding(1, 3, 1, 4);
            this.chkTobacco.Name = "chkTobacco";
            this.chkTobacco.Properties.Caption = "Tobacco";
            this.chkTobacco.Size = new System.Drawing.Size(174, 21);
            this.chkTobacco.TabIndex = 7;
            this.chkTobacco.ToolTip = "This should only be checked for products that need the Tobacco Tax Rate applied.";
            this.chkTobacco.CheckedChanged += new System.EventHandler(chkTobacco_CheckedChanged);
            this.chkFood.Location = new System.Drawing.Point(569, 259);
            this.chkFood.Margin = new System.Windows.Forms.Padding(1, 3, 1, 4);
            this.chkFood.Name = "chkFood";
            this.chkFood.Properties.Caption = "Food";
            this.chkFood.Size = new System.Drawing.Size(174, 21);
            this.chkFood.TabIndex = 6;
            this.chkFood.ToolTip = "This should only be checked for products that need the Food Tax Rate applied.";
            this.chkFood.CheckedChanged += new System.EventHandler(chkFood_CheckedChanged);
            this.chkUseSupplementalTax.Location = new System.Drawing.Point(569, 287);
            this.chkUseSupplementalTax.Margin = new System.Windows.Forms.Padding(1, 3, 1, 4);
            this.chkUseSupplementalTax.Name = "chkUseSupplementalTax";
            this.chkUseSupplementalTax.Properties.Caption = "Supplemental Tax";
        }
    }
}
