namespace HeadOffice2_5.UserControls.Widgets
{
    partial class PriceLevelFormulaEditor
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
            this.components = new System.ComponentModel.Container();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gcFormula = new DevExpress.XtraEditors.GroupControl();
            this.lblDefault = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblEquals = new DevExpress.XtraEditors.LabelControl();
            this.chkUse = new DevExpress.XtraEditors.CheckEdit();
            this.lookupBaseField = new DevExpress.XtraEditors.LookUpEdit();
            this.bsBaseFields = new System.Windows.Forms.BindingSource(this.components);
            this.spinNearest = new DevExpress.XtraEditors.SpinEdit();
            this.lookupOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.bsOperators = new System.Windows.Forms.BindingSource(this.components);
            this.chkRound = new DevExpress.XtraEditors.CheckEdit();
            this.txtPercent = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFormula)).BeginInit();
            this.gcFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBaseField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBaseFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNearest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOperators)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercent.Properties)).BeginInit();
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
            this.labelControl3.Location = new System.Drawing.Point(137, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 17);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Operator";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(216, 29);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(43, 17);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Percent";
            // 
            // gcFormula
            // 
            this.gcFormula.AutoSize = true;
            this.gcFormula.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gcFormula.Controls.Add(this.lblDefault);
            this.gcFormula.Controls.Add(this.lblOutput);
            this.gcFormula.Controls.Add(this.lblEquals);
            this.gcFormula.Controls.Add(this.chkUse);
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
            this.gcFormula.Size = new System.Drawing.Size(512, 90);
            this.gcFormula.TabIndex = 12;
            this.gcFormula.Text = "Price Level Formula";
            // 
            // lblDefault
            // 
            this.lblDefault.Location = new System.Drawing.Point(185, 3);
            this.lblDefault.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDefault.Name = "lblDefault";
            this.lblDefault.Size = new System.Drawing.Size(126, 17);
            this.lblDefault.TabIndex = 17;
            this.lblDefault.Text = "[COMPANY DEFAULT]";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutput.Appearance.Options.UseFont = true;
            this.lblOutput.Location = new System.Drawing.Point(439, 55);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(8, 16);
            this.lblOutput.TabIndex = 16;
            this.lblOutput.Text = "0";
            // 
            // lblEquals
            // 
            this.lblEquals.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEquals.Appearance.Options.UseFont = true;
            this.lblEquals.Location = new System.Drawing.Point(422, 55);
            this.lblEquals.Name = "lblEquals";
            this.lblEquals.Size = new System.Drawing.Size(11, 16);
            this.lblEquals.TabIndex = 15;
            this.lblEquals.Text = "=";
            // 
            // chkUse
            // 
            this.chkUse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUse.Location = new System.Drawing.Point(361, 1);
            this.chkUse.Name = "chkUse";
            this.chkUse.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUse.Properties.Appearance.Options.UseFont = true;
            this.chkUse.Properties.Caption = "Use Custom Formula";
            this.chkUse.Size = new System.Drawing.Size(151, 21);
            this.chkUse.TabIndex = 14;
            this.chkUse.CheckedChanged += new System.EventHandler(this.chkUse_CheckedChanged);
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
            this.lookupBaseField.Leave += new System.EventHandler(this.lookupBaseField_Leave);
            // 
            // bsBaseFields
            // 
            this.bsBaseFields.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // spinNearest
            // 
            this.spinNearest.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinNearest.Location = new System.Drawing.Point(314, 51);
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
            this.spinNearest.Size = new System.Drawing.Size(102, 24);
            this.spinNearest.TabIndex = 10;
            this.spinNearest.EditValueChanged += new System.EventHandler(this.spinNearest_EditValueChanged);
            this.spinNearest.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinNearest_EditValueChanging);
            // 
            // lookupOperator
            // 
            this.lookupOperator.Location = new System.Drawing.Point(139, 50);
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
            this.lookupOperator.Size = new System.Drawing.Size(59, 24);
            this.lookupOperator.TabIndex = 2;
            this.lookupOperator.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupOperator_CloseUp);
            this.lookupOperator.Leave += new System.EventHandler(this.lookupOperator_Leave);
            // 
            // bsOperators
            // 
            this.bsOperators.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // chkRound
            // 
            this.chkRound.Location = new System.Drawing.Point(314, 27);
            this.chkRound.Name = "chkRound";
            this.chkRound.Properties.Caption = "Round Up To";
            this.chkRound.Size = new System.Drawing.Size(105, 21);
            this.chkRound.TabIndex = 9;
            this.chkRound.CheckedChanged += new System.EventHandler(this.chkRound_CheckedChanged);
            // 
            // txtPercent
            // 
            this.txtPercent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercent.Location = new System.Drawing.Point(216, 50);
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercent.Properties.Appearance.Options.UseFont = true;
            this.txtPercent.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPercent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPercent.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtPercent.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.txtPercent.Size = new System.Drawing.Size(92, 24);
            this.txtPercent.TabIndex = 18;
            this.txtPercent.EditValueChanged += new System.EventHandler(this.txtPercent_EditValueChanged);
            this.txtPercent.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtPercent_EditValueChanging);
            // 
            // PriceLevelFormulaEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcFormula);
            this.Name = "PriceLevelFormulaEditor";
            this.Size = new System.Drawing.Size(512, 90);
            this.Load += new System.EventHandler(this.PriceLevelFormulaEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcFormula)).EndInit();
            this.gcFormula.ResumeLayout(false);
            this.gcFormula.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBaseField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBaseFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNearest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOperators)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private DevExpress.XtraEditors.CheckEdit chkUse;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblEquals;
        private DevExpress.XtraEditors.LabelControl lblDefault;
        private DevExpress.XtraEditors.SpinEdit txtPercent;
    }
}
