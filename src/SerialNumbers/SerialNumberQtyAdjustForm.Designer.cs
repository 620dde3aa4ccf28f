namespace HeadOffice2_5.SerialNumbers
{
    partial class SerialNumberQtyAdjustForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialNumberQtyAdjustForm));
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.groupScan = new DevExpress.XtraEditors.GroupControl();
            this.btnScan = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.txtSerialNumber = new DevExpress.XtraEditors.TextEdit();
            this.btnSaveScans = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnMarkUnscannedLost = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.simpleButton_Primary2 = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.simpleButton_Primary1 = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnCancel = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.bsSystemSNs = new System.Windows.Forms.BindingSource(this.components);
            this.gcSystemSNs = new DevExpress.XtraGrid.GridControl();
            this.gvSystemSNs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScanned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsLostItem = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupScan)).BeginInit();
            this.groupScan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSystemSNs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSystemSNs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSystemSNs)).BeginInit();
            this.SuspendLayout();
            // 
            // stackPanel1
            // 
            this.stackPanel1.Controls.Add(this.groupScan);
            this.stackPanel1.Controls.Add(this.btnSaveScans);
            this.stackPanel1.Controls.Add(this.btnMarkUnscannedLost);
            this.stackPanel1.Controls.Add(this.simpleButton_Primary2);
            this.stackPanel1.Controls.Add(this.simpleButton_Primary1);
            this.stackPanel1.Controls.Add(this.btnCancel);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(783, 0);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(210, 582);
            this.stackPanel1.TabIndex = 0;
            // 
            // groupScan
            // 
            this.groupScan.Controls.Add(this.btnScan);
            this.groupScan.Controls.Add(this.txtSerialNumber);
            this.groupScan.Location = new System.Drawing.Point(5, 3);
            this.groupScan.Name = "groupScan";
            this.groupScan.Size = new System.Drawing.Size(200, 95);
            this.groupScan.TabIndex = 0;
            this.groupScan.Text = "Scan Serial Number";
            // 
            // btnScan
            // 
            this.btnScan.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnScan.Appearance.Options.UseBackColor = true;
            this.btnScan.Location = new System.Drawing.Point(118, 59);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(75, 30);
            this.btnScan.TabIndex = 1;
            this.btnScan.Text = "Scan";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(5, 29);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(188, 24);
            this.txtSerialNumber.TabIndex = 0;
            this.txtSerialNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSerialNumber_KeyDown);
            // 
            // btnSaveScans
            // 
            this.btnSaveScans.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSaveScans.Appearance.Options.UseBackColor = true;
            this.btnSaveScans.Location = new System.Drawing.Point(5, 104);
            this.btnSaveScans.Name = "btnSaveScans";
            this.btnSaveScans.Size = new System.Drawing.Size(200, 30);
            this.btnSaveScans.TabIndex = 2;
            this.btnSaveScans.Text = "Save Scans";
            this.btnSaveScans.Click += new System.EventHandler(this.btnSaveScans_Click);
            // 
            // btnMarkUnscannedLost
            // 
            this.btnMarkUnscannedLost.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnMarkUnscannedLost.Appearance.Options.UseBackColor = true;
            this.btnMarkUnscannedLost.Location = new System.Drawing.Point(5, 140);
            this.btnMarkUnscannedLost.Name = "btnMarkUnscannedLost";
            this.btnMarkUnscannedLost.Size = new System.Drawing.Size(200, 30);
            this.btnMarkUnscannedLost.TabIndex = 3;
            this.btnMarkUnscannedLost.Text = "Mark All Unscanned Lost";
            this.btnMarkUnscannedLost.Click += new System.EventHandler(this.btnMarkUnscannedLost_Click);
            // 
            // simpleButton_Primary2
            // 
            this.simpleButton_Primary2.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.simpleButton_Primary2.Appearance.Options.UseBackColor = true;
            this.simpleButton_Primary2.Appearance.Options.UseTextOptions = true;
            this.simpleButton_Primary2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton_Primary2.Location = new System.Drawing.Point(5, 176);
            this.simpleButton_Primary2.Name = "simpleButton_Primary2";
            this.simpleButton_Primary2.Size = new System.Drawing.Size(200, 45);
            this.simpleButton_Primary2.TabIndex = 5;
            this.simpleButton_Primary2.Text = "Mark Unscanned for Product Lost";
            this.simpleButton_Primary2.Click += new System.EventHandler(this.simpleButton_Primary2_Click);
            // 
            // simpleButton_Primary1
            // 
            this.simpleButton_Primary1.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.simpleButton_Primary1.Appearance.Options.UseBackColor = true;
            this.simpleButton_Primary1.Location = new System.Drawing.Point(5, 227);
            this.simpleButton_Primary1.Name = "simpleButton_Primary1";
            this.simpleButton_Primary1.Size = new System.Drawing.Size(200, 30);
            this.simpleButton_Primary1.TabIndex = 4;
            this.simpleButton_Primary1.Text = "Unmark All As Lost";
            this.simpleButton_Primary1.Click += new System.EventHandler(this.simpleButton_Primary1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(5, 263);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(200, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // bsSystemSNs
            // 
            this.bsSystemSNs.DataSource = typeof(EntityServices.ViewModels.SerialNumberQtyAdjustViewModel);
            // 
            // gcSystemSNs
            // 
            this.gcSystemSNs.DataSource = this.bsSystemSNs;
            this.gcSystemSNs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSystemSNs.Location = new System.Drawing.Point(0, 0);
            this.gcSystemSNs.MainView = this.gvSystemSNs;
            this.gcSystemSNs.Name = "gcSystemSNs";
            this.gcSystemSNs.Size = new System.Drawing.Size(783, 582);
            this.gcSystemSNs.TabIndex = 1;
            this.gcSystemSNs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSystemSNs});
            // 
            // gvSystemSNs
            // 
            this.gvSystemSNs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSerialNumber,
            this.colSku,
            this.colSkuExtended,
            this.colDescription,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colScanned,
            this.colIsLostItem});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colScanned;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colIsLostItem;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = true;
            gridFormatRule2.Rule = formatConditionRuleValue2;
            this.gvSystemSNs.FormatRules.Add(gridFormatRule1);
            this.gvSystemSNs.FormatRules.Add(gridFormatRule2);
            this.gvSystemSNs.GridControl = this.gcSystemSNs;
            this.gvSystemSNs.Name = "gvSystemSNs";
            this.gvSystemSNs.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvSystemSNs_ShowingEditor);
            // 
            // colSerialNumber
            // 
            this.colSerialNumber.FieldName = "SerialNumber";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.OptionsColumn.AllowEdit = false;
            this.colSerialNumber.Visible = true;
            this.colSerialNumber.VisibleIndex = 0;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 1;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 2;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 4;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 5;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 6;
            // 
            // colScanned
            // 
            this.colScanned.FieldName = "Scanned";
            this.colScanned.Name = "colScanned";
            this.colScanned.OptionsColumn.AllowEdit = false;
            this.colScanned.Visible = true;
            this.colScanned.VisibleIndex = 7;
            // 
            // colIsLostItem
            // 
            this.colIsLostItem.FieldName = "IsLostItem";
            this.colIsLostItem.Name = "colIsLostItem";
            this.colIsLostItem.Visible = true;
            this.colIsLostItem.VisibleIndex = 8;
            // 
            // SerialNumberQtyAdjustForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(993, 582);
            this.Controls.Add(this.gcSystemSNs);
            this.Controls.Add(this.stackPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SerialNumberQtyAdjustForm.IconOptions.Icon")));
            this.Name = "SerialNumberQtyAdjustForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SeialNumberQtyAdjustForm";
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupScan)).EndInit();
            this.groupScan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSystemSNs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSystemSNs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSystemSNs)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.GroupControl groupScan;
        private RT_CoreUi.Controls.SimpleButton_Primary btnScan;
        private DevExpress.XtraEditors.TextEdit txtSerialNumber;
        private System.Windows.Forms.BindingSource bsSystemSNs;
        private DevExpress.XtraGrid.GridControl gcSystemSNs;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSystemSNs;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colScanned;
        private RT_CoreUi.Controls.SimpleButton_Danger btnCancel;
        private RT_CoreUi.Controls.SimpleButton_Success btnSaveScans;
        private DevExpress.XtraGrid.Columns.GridColumn colIsLostItem;
        private RT_CoreUi.Controls.SimpleButton_Primary btnMarkUnscannedLost;
        private RT_CoreUi.Controls.SimpleButton_Primary simpleButton_Primary1;
        private RT_CoreUi.Controls.SimpleButton_Primary simpleButton_Primary2;
    }
}
