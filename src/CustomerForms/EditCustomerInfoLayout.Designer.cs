namespace HeadOffice2_5.CustomerForms {
    partial class EditCustomerInfoLayout {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditCustomerInfoLayout));
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            groupControl15 = new DevExpress.XtraEditors.GroupControl();
            tablePanel6 = new DevExpress.Utils.Layout.TablePanel();
            txtLabelLine5 = new DevExpress.XtraEditors.TextEdit();
            txtLabelLine4 = new DevExpress.XtraEditors.TextEdit();
            txtLabelLine3 = new DevExpress.XtraEditors.TextEdit();
            txtLabelLine2 = new DevExpress.XtraEditors.TextEdit();
            txtLabelLine1 = new DevExpress.XtraEditors.TextEdit();
            labelControl42 = new DevExpress.XtraEditors.LabelControl();
            labelControl43 = new DevExpress.XtraEditors.LabelControl();
            labelControl44 = new DevExpress.XtraEditors.LabelControl();
            labelControl45 = new DevExpress.XtraEditors.LabelControl();
            labelControl46 = new DevExpress.XtraEditors.LabelControl();
            lookUpLineFiveValue = new DevExpress.XtraEditors.LookUpEdit();
            lookUpLineFourValue = new DevExpress.XtraEditors.LookUpEdit();
            lookUpLineThreeValue = new DevExpress.XtraEditors.LookUpEdit();
            lookUpLineTwoValue = new DevExpress.XtraEditors.LookUpEdit();
            lookUpLineOneValue = new DevExpress.XtraEditors.LookUpEdit();
            labelControl47 = new DevExpress.XtraEditors.LabelControl();
            labelControl48 = new DevExpress.XtraEditors.LabelControl();
            labelControl49 = new DevExpress.XtraEditors.LabelControl();
            labelControl50 = new DevExpress.XtraEditors.LabelControl();
            labelControl51 = new DevExpress.XtraEditors.LabelControl();
            stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            bsAvailableCustFields = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl15).BeginInit();
            groupControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel6).BeginInit();
            tablePanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtLabelLine5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLabelLine4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLabelLine3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLabelLine2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLabelLine1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpLineFiveValue.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpLineFourValue.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpLineThreeValue.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpLineTwoValue.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpLineOneValue.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).BeginInit();
            stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bsAvailableCustFields).BeginInit();
            SuspendLayout();
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29.4F) });
            tablePanel1.Controls.Add(stackPanel1);
            tablePanel1.Controls.Add(groupControl15);
            tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel1.Location = new System.Drawing.Point(0, 0);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 209F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            tablePanel1.Size = new System.Drawing.Size(550, 226);
            tablePanel1.TabIndex = 0;
            // 
            // groupControl15
            // 
            tablePanel1.SetColumn(groupControl15, 0);
            groupControl15.Controls.Add(tablePanel6);
            groupControl15.Location = new System.Drawing.Point(3, 3);
            groupControl15.Name = "groupControl15";
            tablePanel1.SetRow(groupControl15, 0);
            groupControl15.Size = new System.Drawing.Size(544, 177);
            groupControl15.TabIndex = 38;
            groupControl15.Text = "Sales Customer Control";
            // 
            // tablePanel6
            // 
            tablePanel6.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 42.41F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 10.53F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 58.22F) });
            tablePanel6.Controls.Add(txtLabelLine5);
            tablePanel6.Controls.Add(txtLabelLine4);
            tablePanel6.Controls.Add(txtLabelLine3);
            tablePanel6.Controls.Add(txtLabelLine2);
            tablePanel6.Controls.Add(txtLabelLine1);
            tablePanel6.Controls.Add(labelControl42);
            tablePanel6.Controls.Add(labelControl43);
            tablePanel6.Controls.Add(labelControl44);
            tablePanel6.Controls.Add(labelControl45);
            tablePanel6.Controls.Add(labelControl46);
            tablePanel6.Controls.Add(lookUpLineFiveValue);
            tablePanel6.Controls.Add(lookUpLineFourValue);
            tablePanel6.Controls.Add(lookUpLineThreeValue);
            tablePanel6.Controls.Add(lookUpLineTwoValue);
            tablePanel6.Controls.Add(lookUpLineOneValue);
            tablePanel6.Controls.Add(labelControl47);
            tablePanel6.Controls.Add(labelControl48);
            tablePanel6.Controls.Add(labelControl49);
            tablePanel6.Controls.Add(labelControl50);
            tablePanel6.Controls.Add(labelControl51);
            tablePanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel6.Location = new System.Drawing.Point(2, 24);
            tablePanel6.Name = "tablePanel6";
            tablePanel6.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel6.Size = new System.Drawing.Size(540, 151);
            tablePanel6.TabIndex = 1;
            // 
            // txtLabelLine5
            // 
            tablePanel6.SetColumn(txtLabelLine5, 1);
            txtLabelLine5.Location = new System.Drawing.Point(78, 123);
            txtLabelLine5.Name = "txtLabelLine5";
            tablePanel6.SetRow(txtLabelLine5, 4);
            txtLabelLine5.Size = new System.Drawing.Size(160, 24);
            txtLabelLine5.TabIndex = 22;
            // 
            // txtLabelLine4
            // 
            tablePanel6.SetColumn(txtLabelLine4, 1);
            txtLabelLine4.Location = new System.Drawing.Point(78, 93);
            txtLabelLine4.Name = "txtLabelLine4";
            tablePanel6.SetRow(txtLabelLine4, 3);
            txtLabelLine4.Size = new System.Drawing.Size(160, 24);
            txtLabelLine4.TabIndex = 21;
            // 
            // txtLabelLine3
            // 
            tablePanel6.SetColumn(txtLabelLine3, 1);
            txtLabelLine3.Location = new System.Drawing.Point(78, 63);
            txtLabelLine3.Name = "txtLabelLine3";
            tablePanel6.SetRow(txtLabelLine3, 2);
            txtLabelLine3.Size = new System.Drawing.Size(160, 24);
            txtLabelLine3.TabIndex = 20;
            // 
            // txtLabelLine2
            // 
            tablePanel6.SetColumn(txtLabelLine2, 1);
            txtLabelLine2.Location = new System.Drawing.Point(78, 33);
            txtLabelLine2.Name = "txtLabelLine2";
            tablePanel6.SetRow(txtLabelLine2, 1);
            txtLabelLine2.Size = new System.Drawing.Size(160, 24);
            txtLabelLine2.TabIndex = 19;
            // 
            // txtLabelLine1
            // 
            tablePanel6.SetColumn(txtLabelLine1, 1);
            txtLabelLine1.Location = new System.Drawing.Point(78, 3);
            txtLabelLine1.Name = "txtLabelLine1";
            tablePanel6.SetRow(txtLabelLine1, 0);
            txtLabelLine1.Size = new System.Drawing.Size(160, 24);
            txtLabelLine1.TabIndex = 18;
            // 
            // labelControl42
            // 
            tablePanel6.SetColumn(labelControl42, 0);
            labelControl42.Location = new System.Drawing.Point(3, 126);
            labelControl42.Name = "labelControl42";
            tablePanel6.SetRow(labelControl42, 4);
            labelControl42.Size = new System.Drawing.Size(69, 17);
            labelControl42.TabIndex = 17;
            labelControl42.Text = "Line 5 Label";
            // 
            // labelControl43
            // 
            tablePanel6.SetColumn(labelControl43, 0);
            labelControl43.Location = new System.Drawing.Point(3, 96);
            labelControl43.Name = "labelControl43";
            tablePanel6.SetRow(labelControl43, 3);
            labelControl43.Size = new System.Drawing.Size(69, 17);
            labelControl43.TabIndex = 16;
            labelControl43.Text = "Line 4 Label";
            // 
            // labelControl44
            // 
            tablePanel6.SetColumn(labelControl44, 0);
            labelControl44.Location = new System.Drawing.Point(3, 66);
            labelControl44.Name = "labelControl44";
            tablePanel6.SetRow(labelControl44, 2);
            labelControl44.Size = new System.Drawing.Size(69, 17);
            labelControl44.TabIndex = 15;
            labelControl44.Text = "Line 3 Label";
            // 
            // labelControl45
            // 
            tablePanel6.SetColumn(labelControl45, 0);
            labelControl45.Location = new System.Drawing.Point(3, 36);
            labelControl45.Name = "labelControl45";
            tablePanel6.SetRow(labelControl45, 1);
            labelControl45.Size = new System.Drawing.Size(69, 17);
            labelControl45.TabIndex = 14;
            labelControl45.Text = "Line 2 Label";
            // 
            // labelControl46
            // 
            tablePanel6.SetColumn(labelControl46, 0);
            labelControl46.Location = new System.Drawing.Point(3, 6);
            labelControl46.Name = "labelControl46";
            tablePanel6.SetRow(labelControl46, 0);
            labelControl46.Size = new System.Drawing.Size(69, 17);
            labelControl46.TabIndex = 13;
            labelControl46.Text = "Line 1 Label";
            // 
            // lookUpLineFiveValue
            // 
            tablePanel6.SetColumn(lookUpLineFiveValue, 3);
            lookUpLineFiveValue.Location = new System.Drawing.Point(315, 123);
            lookUpLineFiveValue.Name = "lookUpLineFiveValue";
            lookUpLineFiveValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            lookUpLineFiveValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            lookUpLineFiveValue.Properties.DataSource = bsAvailableCustFields;
            lookUpLineFiveValue.Properties.DisplayMember = "Display";
            lookUpLineFiveValue.Properties.NullText = "[Select Field To Show]";
            lookUpLineFiveValue.Properties.ValueMember = "Id";
            lookUpLineFiveValue.Properties.ButtonClick += lookUpValue_Properties_ButtonClick;
            tablePanel6.SetRow(lookUpLineFiveValue, 4);
            lookUpLineFiveValue.Size = new System.Drawing.Size(222, 24);
            lookUpLineFiveValue.TabIndex = 9;
            // 
            // lookUpLineFourValue
            // 
            tablePanel6.SetColumn(lookUpLineFourValue, 3);
            lookUpLineFourValue.Location = new System.Drawing.Point(315, 93);
            lookUpLineFourValue.Name = "lookUpLineFourValue";
            lookUpLineFourValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            lookUpLineFourValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            lookUpLineFourValue.Properties.DataSource = bsAvailableCustFields;
            lookUpLineFourValue.Properties.DisplayMember = "Display";
            lookUpLineFourValue.Properties.NullText = "[Select Field To Show]";
            lookUpLineFourValue.Properties.ValueMember = "Id";
            lookUpLineFourValue.Properties.ButtonClick += lookUpValue_Properties_ButtonClick;
            tablePanel6.SetRow(lookUpLineFourValue, 3);
            lookUpLineFourValue.Size = new System.Drawing.Size(222, 24);
            lookUpLineFourValue.TabIndex = 8;
            // 
            // lookUpLineThreeValue
            // 
            tablePanel6.SetColumn(lookUpLineThreeValue, 3);
            lookUpLineThreeValue.Location = new System.Drawing.Point(315, 63);
            lookUpLineThreeValue.Name = "lookUpLineThreeValue";
            lookUpLineThreeValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            lookUpLineThreeValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            lookUpLineThreeValue.Properties.DataSource = bsAvailableCustFields;
            lookUpLineThreeValue.Properties.DisplayMember = "Display";
            lookUpLineThreeValue.Properties.NullText = "[Select Field To Show]";
            lookUpLineThreeValue.Properties.ValueMember = "Id";
            lookUpLineThreeValue.Properties.ButtonClick += lookUpValue_Properties_ButtonClick;
            tablePanel6.SetRow(lookUpLineThreeValue, 2);
            lookUpLineThreeValue.Size = new System.Drawing.Size(222, 24);
            lookUpLineThreeValue.TabIndex = 7;
            // 
            // lookUpLineTwoValue
            // 
            tablePanel6.SetColumn(lookUpLineTwoValue, 3);
            lookUpLineTwoValue.Location = new System.Drawing.Point(315, 33);
            lookUpLineTwoValue.Name = "lookUpLineTwoValue";
            lookUpLineTwoValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            lookUpLineTwoValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            lookUpLineTwoValue.Properties.DataSource = bsAvailableCustFields;
            lookUpLineTwoValue.Properties.DisplayMember = "Display";
            lookUpLineTwoValue.Properties.NullText = "[Select Field To Show]";
            lookUpLineTwoValue.Properties.ValueMember = "Id";
            lookUpLineTwoValue.Properties.ButtonClick += lookUpValue_Properties_ButtonClick;
            tablePanel6.SetRow(lookUpLineTwoValue, 1);
            lookUpLineTwoValue.Size = new System.Drawing.Size(222, 24);
            lookUpLineTwoValue.TabIndex = 6;
            // 
            // lookUpLineOneValue
            // 
            tablePanel6.SetColumn(lookUpLineOneValue, 3);
            lookUpLineOneValue.Location = new System.Drawing.Point(315, 3);
            lookUpLineOneValue.Name = "lookUpLineOneValue";
            lookUpLineOneValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            lookUpLineOneValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            lookUpLineOneValue.Properties.DataSource = bsAvailableCustFields;
            lookUpLineOneValue.Properties.DisplayMember = "Display";
            lookUpLineOneValue.Properties.NullText = "[Select Field To Show]";
            lookUpLineOneValue.Properties.ValueMember = "Id";
            lookUpLineOneValue.Properties.ButtonClick += lookUpValue_Properties_ButtonClick;
            tablePanel6.SetRow(lookUpLineOneValue, 0);
            lookUpLineOneValue.Size = new System.Drawing.Size(222, 24);
            lookUpLineOneValue.TabIndex = 5;
            // 
            // labelControl47
            // 
            tablePanel6.SetColumn(labelControl47, 2);
            labelControl47.Location = new System.Drawing.Point(244, 96);
            labelControl47.Name = "labelControl47";
            tablePanel6.SetRow(labelControl47, 3);
            labelControl47.Size = new System.Drawing.Size(65, 17);
            labelControl47.TabIndex = 4;
            labelControl47.Text = "Line 4 Field";
            // 
            // labelControl48
            // 
            tablePanel6.SetColumn(labelControl48, 2);
            labelControl48.Location = new System.Drawing.Point(244, 36);
            labelControl48.Name = "labelControl48";
            tablePanel6.SetRow(labelControl48, 1);
            labelControl48.Size = new System.Drawing.Size(65, 17);
            labelControl48.TabIndex = 3;
            labelControl48.Text = "Line 2 Field";
            // 
            // labelControl49
            // 
            tablePanel6.SetColumn(labelControl49, 2);
            labelControl49.Location = new System.Drawing.Point(244, 126);
            labelControl49.Name = "labelControl49";
            tablePanel6.SetRow(labelControl49, 4);
            labelControl49.Size = new System.Drawing.Size(65, 17);
            labelControl49.TabIndex = 2;
            labelControl49.Text = "Line 5 Field";
            // 
            // labelControl50
            // 
            tablePanel6.SetColumn(labelControl50, 2);
            labelControl50.Location = new System.Drawing.Point(244, 66);
            labelControl50.Name = "labelControl50";
            tablePanel6.SetRow(labelControl50, 2);
            labelControl50.Size = new System.Drawing.Size(65, 17);
            labelControl50.TabIndex = 1;
            labelControl50.Text = "Line 3 Field";
            // 
            // labelControl51
            // 
            tablePanel6.SetColumn(labelControl51, 2);
            labelControl51.Location = new System.Drawing.Point(244, 6);
            labelControl51.Name = "labelControl51";
            tablePanel6.SetRow(labelControl51, 0);
            labelControl51.Size = new System.Drawing.Size(65, 17);
            labelControl51.TabIndex = 0;
            labelControl51.Text = "Line 1 Field";
            // 
            // stackPanel1
            // 
            tablePanel1.SetColumn(stackPanel1, 0);
            stackPanel1.Controls.Add(btnSave);
            stackPanel1.Controls.Add(btnCancel);
            stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            stackPanel1.Location = new System.Drawing.Point(3, 186);
            stackPanel1.Name = "stackPanel1";
            tablePanel1.SetRow(stackPanel1, 1);
            stackPanel1.Size = new System.Drawing.Size(544, 37);
            stackPanel1.TabIndex = 39;
            // 
            // btnSave
            // 
            btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnSave.Appearance.Options.UseBackColor = true;
            btnSave.Location = new System.Drawing.Point(449, 3);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(92, 30);
            btnSave.TabIndex = 0;
            btnSave.Text = "Save";
            btnSave.Click += btnSave_Click;
            // 
            // btnCancel
            // 
            btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            btnCancel.Appearance.Options.UseBackColor = true;
            btnCancel.Location = new System.Drawing.Point(351, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(92, 30);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // bsAvailableCustFields
            // 
            bsAvailableCustFields.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // EditCustomerInfoLayout
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(550, 226);
            ControlBox = false;
            Controls.Add(tablePanel1);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("EditCustomerInfoLayout.IconOptions.Icon");
            MaximumSize = new System.Drawing.Size(558, 256);
            MinimumSize = new System.Drawing.Size(558, 256);
            Name = "EditCustomerInfoLayout";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "EditCustomerInfoLayout";
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl15).EndInit();
            groupControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tablePanel6).EndInit();
            tablePanel6.ResumeLayout(false);
            tablePanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtLabelLine5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLabelLine4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLabelLine3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLabelLine2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLabelLine1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpLineFiveValue.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpLineFourValue.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpLineThreeValue.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpLineTwoValue.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpLineOneValue.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).EndInit();
            stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bsAvailableCustFields).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.GroupControl groupControl15;
        private DevExpress.Utils.Layout.TablePanel tablePanel6;
        private DevExpress.XtraEditors.TextEdit txtLabelLine5;
        private DevExpress.XtraEditors.TextEdit txtLabelLine4;
        private DevExpress.XtraEditors.TextEdit txtLabelLine3;
        private DevExpress.XtraEditors.TextEdit txtLabelLine2;
        private DevExpress.XtraEditors.TextEdit txtLabelLine1;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LookUpEdit lookUpLineFiveValue;
        private DevExpress.XtraEditors.LookUpEdit lookUpLineFourValue;
        private DevExpress.XtraEditors.LookUpEdit lookUpLineThreeValue;
        private DevExpress.XtraEditors.LookUpEdit lookUpLineTwoValue;
        private DevExpress.XtraEditors.LookUpEdit lookUpLineOneValue;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.BindingSource bsAvailableCustFields;
    }
}
