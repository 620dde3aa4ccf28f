namespace HeadOffice2_5.UserControls.Widgets
{
    partial class InvGroupTaxRateWidget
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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            spinWholesaleTaxRate = new DevExpress.XtraEditors.SpinEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            spinSupplementalTax = new DevExpress.XtraEditors.SpinEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            txtStateRate = new DevExpress.XtraEditors.SpinEdit();
            txtEstCityRate = new DevExpress.XtraEditors.SpinEdit();
            txtCountyRate = new DevExpress.XtraEditors.SpinEdit();
            txtEstSpecialRate = new DevExpress.XtraEditors.SpinEdit();
            txtCombinedRate = new DevExpress.XtraEditors.SpinEdit();
            txtFoodTax = new DevExpress.XtraEditors.SpinEdit();
            txtTobaccoTax = new DevExpress.XtraEditors.SpinEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            spinAltTaxRate = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spinWholesaleTaxRate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinSupplementalTax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtStateRate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEstCityRate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCountyRate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEstSpecialRate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCombinedRate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFoodTax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTobaccoTax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinAltTaxRate.Properties).BeginInit();
            SuspendLayout();
            // 
            // tablePanel1
            // 
            tablePanel1.AutoSize = true;
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 27.38F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 65.4F) });
            tablePanel1.Controls.Add(spinAltTaxRate);
            tablePanel1.Controls.Add(labelControl2);
            tablePanel1.Controls.Add(spinWholesaleTaxRate);
            tablePanel1.Controls.Add(labelControl1);
            tablePanel1.Controls.Add(spinSupplementalTax);
            tablePanel1.Controls.Add(labelControl12);
            tablePanel1.Controls.Add(labelControl11);
            tablePanel1.Controls.Add(labelControl10);
            tablePanel1.Controls.Add(labelControl9);
            tablePanel1.Controls.Add(labelControl8);
            tablePanel1.Controls.Add(labelControl7);
            tablePanel1.Controls.Add(labelControl6);
            tablePanel1.Controls.Add(labelControl5);
            tablePanel1.Controls.Add(txtStateRate);
            tablePanel1.Controls.Add(txtEstCityRate);
            tablePanel1.Controls.Add(txtCountyRate);
            tablePanel1.Controls.Add(txtEstSpecialRate);
            tablePanel1.Controls.Add(txtCombinedRate);
            tablePanel1.Controls.Add(txtFoodTax);
            tablePanel1.Controls.Add(txtTobaccoTax);
            tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel1.Location = new System.Drawing.Point(0, 0);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 12.13F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 67.9F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 80F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 45F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 45F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 45F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 33F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            tablePanel1.Size = new System.Drawing.Size(283, 330);
            tablePanel1.TabIndex = 5;
            // 
            // spinWholesaleTaxRate
            // 
            tablePanel1.SetColumn(spinWholesaleTaxRate, 1);
            spinWholesaleTaxRate.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinWholesaleTaxRate.Location = new System.Drawing.Point(142, 243);
            spinWholesaleTaxRate.Name = "spinWholesaleTaxRate";
            spinWholesaleTaxRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinWholesaleTaxRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            spinWholesaleTaxRate.Properties.Increment = new decimal(new int[] { 1, 0, 0, 393216 });
            spinWholesaleTaxRate.Properties.MaskSettings.Set("mask", "p4");
            spinWholesaleTaxRate.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            spinWholesaleTaxRate.Properties.UseMaskAsDisplayFormat = true;
            tablePanel1.SetRow(spinWholesaleTaxRate, 8);
            spinWholesaleTaxRate.Size = new System.Drawing.Size(138, 24);
            spinWholesaleTaxRate.TabIndex = 27;
            // 
            // labelControl1
            // 
            tablePanel1.SetColumn(labelControl1, 0);
            labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            labelControl1.Location = new System.Drawing.Point(3, 243);
            labelControl1.Name = "labelControl1";
            tablePanel1.SetRow(labelControl1, 8);
            labelControl1.Size = new System.Drawing.Size(133, 17);
            labelControl1.TabIndex = 25;
            labelControl1.Text = "Wholesale Tax Rate";
            // 
            // spinSupplementalTax
            // 
            tablePanel1.SetColumn(spinSupplementalTax, 1);
            spinSupplementalTax.Dock = System.Windows.Forms.DockStyle.Top;
            spinSupplementalTax.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinSupplementalTax.Location = new System.Drawing.Point(142, 213);
            spinSupplementalTax.Name = "spinSupplementalTax";
            spinSupplementalTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinSupplementalTax.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            spinSupplementalTax.Properties.Increment = new decimal(new int[] { 1, 0, 0, 393216 });
            spinSupplementalTax.Properties.MaskSettings.Set("mask", "p4");
            spinSupplementalTax.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            spinSupplementalTax.Properties.UseMaskAsDisplayFormat = true;
            tablePanel1.SetRow(spinSupplementalTax, 7);
            spinSupplementalTax.Size = new System.Drawing.Size(138, 24);
            spinSupplementalTax.TabIndex = 24;
            // 
            // labelControl12
            // 
            tablePanel1.SetColumn(labelControl12, 0);
            labelControl12.Dock = System.Windows.Forms.DockStyle.Top;
            labelControl12.Location = new System.Drawing.Point(3, 213);
            labelControl12.Name = "labelControl12";
            tablePanel1.SetRow(labelControl12, 7);
            labelControl12.Size = new System.Drawing.Size(133, 17);
            labelControl12.TabIndex = 23;
            labelControl12.Text = "Supplemental Tax Rate";
            // 
            // labelControl11
            // 
            tablePanel1.SetColumn(labelControl11, 0);
            labelControl11.Location = new System.Drawing.Point(3, 186);
            labelControl11.Name = "labelControl11";
            tablePanel1.SetRow(labelControl11, 6);
            labelControl11.Size = new System.Drawing.Size(104, 17);
            labelControl11.TabIndex = 20;
            labelControl11.Text = "Tobacco Tax Rate";
            // 
            // labelControl10
            // 
            tablePanel1.SetColumn(labelControl10, 0);
            labelControl10.Location = new System.Drawing.Point(3, 156);
            labelControl10.Name = "labelControl10";
            tablePanel1.SetRow(labelControl10, 5);
            labelControl10.Size = new System.Drawing.Size(84, 17);
            labelControl10.TabIndex = 18;
            labelControl10.Text = "Food Tax Rate";
            // 
            // labelControl9
            // 
            tablePanel1.SetColumn(labelControl9, 0);
            labelControl9.Location = new System.Drawing.Point(3, 96);
            labelControl9.Name = "labelControl9";
            tablePanel1.SetRow(labelControl9, 3);
            labelControl9.Size = new System.Drawing.Size(95, 17);
            labelControl9.TabIndex = 16;
            labelControl9.Text = "Est. Special Rate";
            // 
            // labelControl8
            // 
            tablePanel1.SetColumn(labelControl8, 0);
            labelControl8.Location = new System.Drawing.Point(3, 36);
            labelControl8.Name = "labelControl8";
            tablePanel1.SetRow(labelControl8, 1);
            labelControl8.Size = new System.Drawing.Size(75, 17);
            labelControl8.TabIndex = 15;
            labelControl8.Text = "Est. City Rate";
            // 
            // labelControl7
            // 
            tablePanel1.SetColumn(labelControl7, 0);
            labelControl7.Location = new System.Drawing.Point(3, 66);
            labelControl7.Name = "labelControl7";
            tablePanel1.SetRow(labelControl7, 2);
            labelControl7.Size = new System.Drawing.Size(94, 17);
            labelControl7.TabIndex = 11;
            labelControl7.Text = "Est. County Rate";
            // 
            // labelControl6
            // 
            tablePanel1.SetColumn(labelControl6, 0);
            labelControl6.Location = new System.Drawing.Point(3, 126);
            labelControl6.Name = "labelControl6";
            tablePanel1.SetRow(labelControl6, 4);
            labelControl6.Size = new System.Drawing.Size(114, 17);
            labelControl6.TabIndex = 10;
            labelControl6.Text = "Est. Combined Rate";
            // 
            // labelControl5
            // 
            tablePanel1.SetColumn(labelControl5, 0);
            labelControl5.Location = new System.Drawing.Point(3, 6);
            labelControl5.Name = "labelControl5";
            tablePanel1.SetRow(labelControl5, 0);
            labelControl5.Size = new System.Drawing.Size(59, 17);
            labelControl5.TabIndex = 8;
            labelControl5.Text = "State Rate";
            // 
            // txtStateRate
            // 
            tablePanel1.SetColumn(txtStateRate, 1);
            txtStateRate.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtStateRate.Location = new System.Drawing.Point(142, 3);
            txtStateRate.Name = "txtStateRate";
            txtStateRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtStateRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            txtStateRate.Properties.Increment = new decimal(new int[] { 1, 0, 0, 393216 });
            txtStateRate.Properties.MaskSettings.Set("mask", "p4");
            txtStateRate.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            txtStateRate.Properties.UseMaskAsDisplayFormat = true;
            tablePanel1.SetRow(txtStateRate, 0);
            txtStateRate.Size = new System.Drawing.Size(138, 24);
            txtStateRate.TabIndex = 9;
            // 
            // txtEstCityRate
            // 
            tablePanel1.SetColumn(txtEstCityRate, 1);
            txtEstCityRate.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtEstCityRate.Location = new System.Drawing.Point(142, 33);
            txtEstCityRate.Name = "txtEstCityRate";
            txtEstCityRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtEstCityRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            txtEstCityRate.Properties.Increment = new decimal(new int[] { 1, 0, 0, 393216 });
            txtEstCityRate.Properties.MaskSettings.Set("mask", "p4");
            txtEstCityRate.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            txtEstCityRate.Properties.UseMaskAsDisplayFormat = true;
            tablePanel1.SetRow(txtEstCityRate, 1);
            txtEstCityRate.Size = new System.Drawing.Size(138, 24);
            txtEstCityRate.TabIndex = 14;
            // 
            // txtCountyRate
            // 
            tablePanel1.SetColumn(txtCountyRate, 1);
            txtCountyRate.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtCountyRate.Location = new System.Drawing.Point(142, 63);
            txtCountyRate.Name = "txtCountyRate";
            txtCountyRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtCountyRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            txtCountyRate.Properties.Increment = new decimal(new int[] { 1, 0, 0, 393216 });
            txtCountyRate.Properties.MaskSettings.Set("mask", "p4");
            txtCountyRate.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            txtCountyRate.Properties.UseMaskAsDisplayFormat = true;
            tablePanel1.SetRow(txtCountyRate, 2);
            txtCountyRate.Size = new System.Drawing.Size(138, 24);
            txtCountyRate.TabIndex = 13;
            // 
            // txtEstSpecialRate
            // 
            tablePanel1.SetColumn(txtEstSpecialRate, 1);
            txtEstSpecialRate.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtEstSpecialRate.Location = new System.Drawing.Point(142, 93);
            txtEstSpecialRate.Name = "txtEstSpecialRate";
            txtEstSpecialRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtEstSpecialRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            txtEstSpecialRate.Properties.Increment = new decimal(new int[] { 1, 0, 0, 393216 });
            txtEstSpecialRate.Properties.MaskSettings.Set("mask", "p4");
            txtEstSpecialRate.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            txtEstSpecialRate.Properties.UseMaskAsDisplayFormat = true;
            tablePanel1.SetRow(txtEstSpecialRate, 3);
            txtEstSpecialRate.Size = new System.Drawing.Size(138, 24);
            txtEstSpecialRate.TabIndex = 17;
            // 
            // txtCombinedRate
            // 
            tablePanel1.SetColumn(txtCombinedRate, 1);
            txtCombinedRate.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtCombinedRate.Location = new System.Drawing.Point(142, 123);
            txtCombinedRate.Name = "txtCombinedRate";
            txtCombinedRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtCombinedRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            txtCombinedRate.Properties.Increment = new decimal(new int[] { 1, 0, 0, 393216 });
            txtCombinedRate.Properties.MaskSettings.Set("mask", "p4");
            txtCombinedRate.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            txtCombinedRate.Properties.UseMaskAsDisplayFormat = true;
            tablePanel1.SetRow(txtCombinedRate, 4);
            txtCombinedRate.Size = new System.Drawing.Size(138, 24);
            txtCombinedRate.TabIndex = 12;
            // 
            // txtFoodTax
            // 
            tablePanel1.SetColumn(txtFoodTax, 1);
            txtFoodTax.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtFoodTax.Location = new System.Drawing.Point(142, 153);
            txtFoodTax.Name = "txtFoodTax";
            txtFoodTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtFoodTax.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            txtFoodTax.Properties.Increment = new decimal(new int[] { 1, 0, 0, 393216 });
            txtFoodTax.Properties.MaskSettings.Set("mask", "p4");
            txtFoodTax.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            txtFoodTax.Properties.UseMaskAsDisplayFormat = true;
            tablePanel1.SetRow(txtFoodTax, 5);
            txtFoodTax.Size = new System.Drawing.Size(138, 24);
            txtFoodTax.TabIndex = 19;
            // 
            // txtTobaccoTax
            // 
            tablePanel1.SetColumn(txtTobaccoTax, 1);
            txtTobaccoTax.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtTobaccoTax.Location = new System.Drawing.Point(142, 183);
            txtTobaccoTax.Name = "txtTobaccoTax";
            txtTobaccoTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtTobaccoTax.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            txtTobaccoTax.Properties.Increment = new decimal(new int[] { 1, 0, 0, 393216 });
            txtTobaccoTax.Properties.MaskSettings.Set("mask", "p4");
            txtTobaccoTax.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            txtTobaccoTax.Properties.UseMaskAsDisplayFormat = true;
            tablePanel1.SetRow(txtTobaccoTax, 6);
            txtTobaccoTax.Size = new System.Drawing.Size(138, 24);
            txtTobaccoTax.TabIndex = 21;
            // 
            // labelControl2
            // 
            tablePanel1.SetColumn(labelControl2, 0);
            labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            labelControl2.Location = new System.Drawing.Point(3, 273);
            labelControl2.Name = "labelControl2";
            tablePanel1.SetRow(labelControl2, 9);
            labelControl2.Size = new System.Drawing.Size(133, 17);
            labelControl2.TabIndex = 28;
            labelControl2.Text = "Alternate Tax Rate";
            // 
            // spinAltTaxRate
            // 
            tablePanel1.SetColumn(spinAltTaxRate, 1);
            spinAltTaxRate.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinAltTaxRate.Location = new System.Drawing.Point(142, 288);
            spinAltTaxRate.Name = "spinAltTaxRate";
            spinAltTaxRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinAltTaxRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            spinAltTaxRate.Properties.Increment = new decimal(new int[] { 1, 0, 0, 393216 });
            spinAltTaxRate.Properties.MaskSettings.Set("mask", "p4");
            spinAltTaxRate.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            spinAltTaxRate.Properties.UseMaskAsDisplayFormat = true;
            tablePanel1.SetRow(spinAltTaxRate, 9);
            spinAltTaxRate.Size = new System.Drawing.Size(138, 24);
            spinAltTaxRate.TabIndex = 29;
            // 
            // InvGroupTaxRateWidget
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(tablePanel1);
            Name = "InvGroupTaxRateWidget";
            Size = new System.Drawing.Size(283, 330);
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)spinWholesaleTaxRate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinSupplementalTax.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtStateRate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEstCityRate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCountyRate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEstSpecialRate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCombinedRate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFoodTax.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTobaccoTax.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinAltTaxRate.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SpinEdit spinSupplementalTax;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit txtStateRate;
        private DevExpress.XtraEditors.SpinEdit txtEstCityRate;
        private DevExpress.XtraEditors.SpinEdit txtCountyRate;
        private DevExpress.XtraEditors.SpinEdit txtEstSpecialRate;
        private DevExpress.XtraEditors.SpinEdit txtCombinedRate;
        private DevExpress.XtraEditors.SpinEdit txtFoodTax;
        private DevExpress.XtraEditors.SpinEdit txtTobaccoTax;
        private DevExpress.XtraEditors.SpinEdit spinWholesaleTaxRate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinAltTaxRate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
