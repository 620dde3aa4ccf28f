namespace HeadOffice2_5.UserControls.Widgets
{
    partial class CompanyPriceLevelFormulaControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gcFormula = new DevExpress.XtraEditors.GroupControl();
            this.lookupBaseField = new DevExpress.XtraEditors.LookUpEdit();
            this.spinNearest = new DevExpress.XtraEditors.SpinEdit();
            this.lookupOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.chkRound = new DevExpress.XtraEditors.CheckEdit();
            this.txtPercent = new DevExpress.XtraEditors.SpinEdit();
            this.bsBaseFields = new System.Windows.Forms.BindingSource(this.components);
            this.bsOperators = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcFormula)).BeginInit();
            this.gcFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBaseField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNearest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBaseFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOperators)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 17);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Base Field";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(127, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 17);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Operator";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(204, 29);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(43, 17);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Percent";
            // 
            // gcFormula
            // 
            this.gcFormula.AutoSize = true;
            this.gcFormula.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gcFormula.Controls.Add(this.labelControl2);
            this.gcFormula.Controls.Add(this.lookupBaseField);
            this.gcFormula.Controls.Add(this.spinNearest);
            this.gcFormula.Controls.Add(this.lookupOperator);
            this.gcFormula.Controls.Add(this.chkRound);
            this.gcFormula.Controls.Add(this.labelControl4);
            this.gcFormula.Controls.Add(this.labelControl3);
            this.gcFormula.Controls.Add(this.txtPercent);
            this.gcFormula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFormula.Location = new System.Drawing.Point(0, 0);
            this.gcFormula.Name = "gcFormula";
            this.gcFormula.Size = new System.Drawing.Size(395, 90);
            this.gcFormula.TabIndex = 12;
            this.gcFormula.Text = "Price Level Formula";
            // 
            // lookupBaseField
            // 
            this.lookupBaseField.Location = new System.Drawing.Point(5, 51);
            this.lookupBaseField.Name = "lookupBaseField";
            this.lookupBaseField.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookupBaseField.Properties.Appearance.Options.UseFont = true;
            this.lookupBaseField.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookupBaseField.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookupBaseField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupBaseField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupBaseField.Properties.DataSource = this.bsBaseFields;
            this.lookupBaseField.Properties.DisplayMember = "Display";
            this.lookupBaseField.Properties.NullText = "";
            this.lookupBaseField.Properties.ValueMember = "Id";
            this.lookupBaseField.Size = new System.Drawing.Size(115, 24);
            this.lookupBaseField.TabIndex = 1;
            this.lookupBaseField.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupBaseField_CloseUp);
            // 
            // spinNearest
            // 
            this.spinNearest.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinNearest.Location = new System.Drawing.Point(302, 51);
            this.spinNearest.Name = "spinNearest";
            this.spinNearest.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinNearest.Properties.Appearance.Options.UseFont = true;
            this.spinNearest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinNearest.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinNearest.Properties.MaskSettings.Set("mask", "c");
            this.spinNearest.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            131072});
            this.spinNearest.Properties.UseMaskAsDisplayFormat = true;
            this.spinNearest.Size = new System.Drawing.Size(87, 24);
            this.spinNearest.TabIndex = 10;
            // 
            // lookupOperator
            // 
            this.lookupOperator.Location = new System.Drawing.Point(127, 51);
            this.lookupOperator.Name = "lookupOperator";
            this.lookupOperator.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookupOperator.Properties.Appearance.Options.UseFont = true;
            this.lookupOperator.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookupOperator.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookupOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupOperator.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupOperator.Properties.DataSource = this.bsOperators;
            this.lookupOperator.Properties.DisplayMember = "Display";
            this.lookupOperator.Properties.NullText = "";
            this.lookupOperator.Properties.ValueMember = "Id";
            this.lookupOperator.Size = new System.Drawing.Size(71, 24);
            this.lookupOperator.TabIndex = 2;
            this.lookupOperator.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupOperator_CloseUp);
            // 
            // chkRound
            // 
            this.chkRound.Location = new System.Drawing.Point(296, 27);
            this.chkRound.Name = "chkRound";
            this.chkRound.Properties.Caption = "Round Up To";
            this.chkRound.Size = new System.Drawing.Size(99, 21);
            this.chkRound.TabIndex = 9;
            // 
            // txtPercent
            // 
            this.txtPercent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercent.Location = new System.Drawing.Point(204, 51);
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercent.Properties.Appearance.Options.UseFont = true;
            this.txtPercent.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPercent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPercent.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtPercent.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.txtPercent.Properties.MaskSettings.Set("hideInsignificantZeros", false);
            this.txtPercent.Properties.MaskSettings.Set("mask", "f");
            this.txtPercent.Properties.MaskSettings.Set("autoHideDecimalSeparator", false);
            this.txtPercent.Properties.UseMaskAsDisplayFormat = true;
            this.txtPercent.Size = new System.Drawing.Size(92, 24);
            this.txtPercent.TabIndex = 18;
            this.txtPercent.EditValueChanged += new System.EventHandler(this.txtPercent_EditValueChanged);
            this.txtPercent.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtPercent_EditValueChanging);
            this.txtPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPercent_KeyPress);
            // 
            // bsBaseFields
            // 
            this.bsBaseFields.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // bsOperators
            // 
            this.bsOperators.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // CompanyPriceLevelFormulaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcFormula);
            this.Name = "CompanyPriceLevelFormulaControl";
            this.Size = new System.Drawing.Size(395, 90);
            ((System.ComponentModel.ISupportInitialize)(this.gcFormula)).EndInit();
            this.gcFormula.ResumeLayout(false);
            this.gcFormula.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBaseField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNearest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBaseFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOperators)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LookUpEdit lookupBaseField;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit chkRound;
        private DevExpress.XtraEditors.SpinEdit spinNearest;
        private DevExpress.XtraEditors.GroupControl gcFormula;
        private System.Windows.Forms.BindingSource bsBaseFields;
        private DevExpress.XtraEditors.LookUpEdit lookupOperator;
        private System.Windows.Forms.BindingSource bsOperators;
        private DevExpress.XtraEditors.SpinEdit txtPercent;
    }
}
