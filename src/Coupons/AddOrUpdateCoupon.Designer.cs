namespace HeadOffice2_5.Coupons
{
    partial class AddOrUpdateCoupon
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrUpdateCoupon));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.singleStartDate = new HeadOffice2_5.UserControls.Widgets.SingleDateSelectionWidget();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.memoCouponTerms = new DevExpress.XtraEditors.MemoEdit();
            this.singleEndDate = new HeadOffice2_5.UserControls.Widgets.SingleDateSelectionWidget();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnAddNewImage = new DevExpress.XtraEditors.SimpleButton();
            this.pictureCoupon = new System.Windows.Forms.PictureBox();
            this.btnSelectExistingImage = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.spinDollarValue = new DevExpress.XtraEditors.SpinEdit();
            this.txtDiscountPercent = new DevExpress.XtraEditors.SpinEdit();
            this.spinMaxAllowed = new DevExpress.XtraEditors.SpinEdit();
            this.spinMaxDiscountAmount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkDollarValue = new DevExpress.XtraEditors.CheckEdit();
            this.lblMaxDiscountAmount = new DevExpress.XtraEditors.LabelControl();
            this.chkPercentValue = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtProduct = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchProduct = new DevExpress.XtraEditors.SimpleButton();
            this.chkProduct = new DevExpress.XtraEditors.CheckEdit();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.txtStyle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkStyle = new DevExpress.XtraEditors.CheckEdit();
            this.btnSearchStyle = new DevExpress.XtraEditors.SimpleButton();
            this.chkWholeReceiptCoupon = new DevExpress.XtraEditors.CheckEdit();
            this.lookupCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.bsCategories = new System.Windows.Forms.BindingSource(this.components);
            this.chkDepartment = new DevExpress.XtraEditors.CheckEdit();
            this.lookupDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.bsDepartments = new System.Windows.Forms.BindingSource(this.components);
            this.chkCategory = new DevExpress.XtraEditors.CheckEdit();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveCoupon = new DevExpress.XtraEditors.SimpleButton();
            this.bgwLoadData = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoCouponTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCoupon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinDollarValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxAllowed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxDiscountAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDollarValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPercentValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWholeReceiptCoupon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCategory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl5);
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.progressPanel1);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnSaveCoupon);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(717, 424);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.singleStartDate);
            this.panelControl5.Controls.Add(this.labelControl2);
            this.panelControl5.Controls.Add(this.memoCouponTerms);
            this.panelControl5.Controls.Add(this.singleEndDate);
            this.panelControl5.Location = new System.Drawing.Point(410, 5);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(304, 223);
            this.panelControl5.TabIndex = 41;
            // 
            // singleStartDate
            // 
            this.singleStartDate.Location = new System.Drawing.Point(4, 153);
            this.singleStartDate.Name = "singleStartDate";
            this.singleStartDate.Size = new System.Drawing.Size(139, 53);
            this.singleStartDate.TabIndex = 20;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(208, 17);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Coupon Terms (500 Character Max)";
            // 
            // memoCouponTerms
            // 
            this.memoCouponTerms.Location = new System.Drawing.Point(5, 30);
            this.memoCouponTerms.Name = "memoCouponTerms";
            this.memoCouponTerms.Size = new System.Drawing.Size(294, 117);
            this.memoCouponTerms.TabIndex = 8;
            // 
            // singleEndDate
            // 
            this.singleEndDate.Location = new System.Drawing.Point(160, 153);
            this.singleEndDate.Name = "singleEndDate";
            this.singleEndDate.Size = new System.Drawing.Size(139, 53);
            this.singleEndDate.TabIndex = 21;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnAddNewImage);
            this.panelControl4.Controls.Add(this.pictureCoupon);
            this.panelControl4.Controls.Add(this.btnSelectExistingImage);
            this.panelControl4.Location = new System.Drawing.Point(252, 234);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(155, 187);
            this.panelControl4.TabIndex = 40;
            // 
            // btnAddNewImage
            // 
            this.btnAddNewImage.Location = new System.Drawing.Point(7, 7);
            this.btnAddNewImage.Name = "btnAddNewImage";
            this.btnAddNewImage.Size = new System.Drawing.Size(135, 23);
            this.btnAddNewImage.TabIndex = 18;
            this.btnAddNewImage.Text = "Add New Image";
            this.btnAddNewImage.Click += new System.EventHandler(this.btnAddNewImage_Click);
            // 
            // pictureCoupon
            // 
            this.pictureCoupon.Location = new System.Drawing.Point(7, 63);
            this.pictureCoupon.Name = "pictureCoupon";
            this.pictureCoupon.Size = new System.Drawing.Size(135, 118);
            this.pictureCoupon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureCoupon.TabIndex = 16;
            this.pictureCoupon.TabStop = false;
            // 
            // btnSelectExistingImage
            // 
            this.btnSelectExistingImage.Location = new System.Drawing.Point(7, 34);
            this.btnSelectExistingImage.Name = "btnSelectExistingImage";
            this.btnSelectExistingImage.Size = new System.Drawing.Size(135, 23);
            this.btnSelectExistingImage.TabIndex = 17;
            this.btnSelectExistingImage.Text = "Select Existing Image";
            this.btnSelectExistingImage.Click += new System.EventHandler(this.btnSelectExistingImage_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.spinDollarValue);
            this.panelControl3.Controls.Add(this.txtDiscountPercent);
            this.panelControl3.Controls.Add(this.spinMaxAllowed);
            this.panelControl3.Controls.Add(this.spinMaxDiscountAmount);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.chkDollarValue);
            this.panelControl3.Controls.Add(this.lblMaxDiscountAmount);
            this.panelControl3.Controls.Add(this.chkPercentValue);
            this.panelControl3.Location = new System.Drawing.Point(5, 234);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(239, 187);
            this.panelControl3.TabIndex = 39;
            this.panelControl3.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl3_Paint);
            // 
            // spinDollarValue
            // 
            this.spinDollarValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDollarValue.Location = new System.Drawing.Point(103, 14);
            this.spinDollarValue.Name = "spinDollarValue";
            this.spinDollarValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinDollarValue.Properties.MaskSettings.Set("mask", "c");
            this.spinDollarValue.Properties.UseMaskAsDisplayFormat = true;
            this.spinDollarValue.Size = new System.Drawing.Size(124, 24);
            this.spinDollarValue.TabIndex = 3;
            this.spinDollarValue.EditValueChanged += new System.EventHandler(this.spinDollarValue_EditValueChanged);
            // 
            // txtDiscountPercent
            // 
            this.txtDiscountPercent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDiscountPercent.Location = new System.Drawing.Point(103, 50);
            this.txtDiscountPercent.Name = "txtDiscountPercent";
            this.txtDiscountPercent.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDiscountPercent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDiscountPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDiscountPercent.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtDiscountPercent.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.txtDiscountPercent.Properties.MaskSettings.Set("hideInsignificantZeros", true);
            this.txtDiscountPercent.Properties.MaskSettings.Set("mask", "p0");
            this.txtDiscountPercent.Properties.UseMaskAsDisplayFormat = true;
            this.txtDiscountPercent.Size = new System.Drawing.Size(124, 24);
            this.txtDiscountPercent.TabIndex = 6;
            this.txtDiscountPercent.EditValueChanged += new System.EventHandler(this.txtDiscountPercent_EditValueChanged);
            this.txtDiscountPercent.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtDiscountPercent_EditValueChanging);
            // 
            // spinMaxAllowed
            // 
            this.spinMaxAllowed.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMaxAllowed.Location = new System.Drawing.Point(103, 124);
            this.spinMaxAllowed.Name = "spinMaxAllowed";
            this.spinMaxAllowed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMaxAllowed.Properties.IsFloatValue = false;
            this.spinMaxAllowed.Properties.MaskSettings.Set("mask", "N00");
            this.spinMaxAllowed.Size = new System.Drawing.Size(124, 24);
            this.spinMaxAllowed.TabIndex = 26;
            // 
            // spinMaxDiscountAmount
            // 
            this.spinMaxDiscountAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMaxDiscountAmount.Location = new System.Drawing.Point(103, 88);
            this.spinMaxDiscountAmount.Name = "spinMaxDiscountAmount";
            this.spinMaxDiscountAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMaxDiscountAmount.Size = new System.Drawing.Size(124, 24);
            this.spinMaxDiscountAmount.TabIndex = 28;
            this.spinMaxDiscountAmount.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 127);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(49, 17);
            this.labelControl4.TabIndex = 25;
            this.labelControl4.Text = "Max Qty";
            // 
            // chkDollarValue
            // 
            this.chkDollarValue.Location = new System.Drawing.Point(9, 15);
            this.chkDollarValue.Name = "chkDollarValue";
            this.chkDollarValue.Properties.Caption = "Dollars Off";
            this.chkDollarValue.Properties.RadioGroupIndex = 2;
            this.chkDollarValue.Size = new System.Drawing.Size(108, 21);
            this.chkDollarValue.TabIndex = 4;
            this.chkDollarValue.TabStop = false;
            this.chkDollarValue.CheckedChanged += new System.EventHandler(this.chkDollarValue_CheckedChanged);
            // 
            // lblMaxDiscountAmount
            // 
            this.lblMaxDiscountAmount.Location = new System.Drawing.Point(9, 91);
            this.lblMaxDiscountAmount.Name = "lblMaxDiscountAmount";
            this.lblMaxDiscountAmount.Size = new System.Drawing.Size(79, 17);
            this.lblMaxDiscountAmount.TabIndex = 27;
            this.lblMaxDiscountAmount.Text = "Max Discount";
            this.lblMaxDiscountAmount.Visible = false;
            // 
            // chkPercentValue
            // 
            this.chkPercentValue.Location = new System.Drawing.Point(9, 51);
            this.chkPercentValue.Name = "chkPercentValue";
            this.chkPercentValue.Properties.Caption = "Percent Off";
            this.chkPercentValue.Properties.RadioGroupIndex = 2;
            this.chkPercentValue.Size = new System.Drawing.Size(108, 21);
            this.chkPercentValue.TabIndex = 5;
            this.chkPercentValue.TabStop = false;
            this.chkPercentValue.CheckedChanged += new System.EventHandler(this.chkDecimalValue_CheckedChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtName);
            this.panelControl2.Controls.Add(this.txtProduct);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.btnSearchProduct);
            this.panelControl2.Controls.Add(this.chkProduct);
            this.panelControl2.Controls.Add(this.txtBarcode);
            this.panelControl2.Controls.Add(this.txtStyle);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.chkStyle);
            this.panelControl2.Controls.Add(this.btnSearchStyle);
            this.panelControl2.Controls.Add(this.chkWholeReceiptCoupon);
            this.panelControl2.Controls.Add(this.lookupCategory);
            this.panelControl2.Controls.Add(this.chkDepartment);
            this.panelControl2.Controls.Add(this.lookupDepartment);
            this.panelControl2.Controls.Add(this.chkCategory);
            this.panelControl2.Location = new System.Drawing.Point(5, 5);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(402, 223);
            this.panelControl2.TabIndex = 38;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(6, 37);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(224, 24);
            this.txtName.TabIndex = 23;
            // 
            // txtProduct
            // 
            this.txtProduct.Location = new System.Drawing.Point(185, 183);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Size = new System.Drawing.Size(204, 24);
            this.txtProduct.TabIndex = 37;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Coupon Name";
            // 
            // btnSearchProduct
            // 
            this.btnSearchProduct.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchProduct.ImageOptions.Image")));
            this.btnSearchProduct.Location = new System.Drawing.Point(154, 183);
            this.btnSearchProduct.Name = "btnSearchProduct";
            this.btnSearchProduct.Size = new System.Drawing.Size(25, 23);
            this.btnSearchProduct.TabIndex = 36;
            this.btnSearchProduct.Click += new System.EventHandler(this.btnSearchProduct_Click);
            // 
            // chkProduct
            // 
            this.chkProduct.Location = new System.Drawing.Point(7, 185);
            this.chkProduct.Name = "chkProduct";
            this.chkProduct.Properties.Caption = "Specific Product";
            this.chkProduct.Properties.RadioGroupIndex = 1;
            this.chkProduct.Size = new System.Drawing.Size(129, 21);
            this.chkProduct.TabIndex = 13;
            this.chkProduct.TabStop = false;
            this.chkProduct.CheckedChanged += new System.EventHandler(this.chkProduct_CheckedChanged);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(238, 37);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(138, 24);
            this.txtBarcode.TabIndex = 24;
            // 
            // txtStyle
            // 
            this.txtStyle.Location = new System.Drawing.Point(185, 153);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.Size = new System.Drawing.Size(204, 24);
            this.txtStyle.TabIndex = 35;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(240, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(138, 17);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "Barcode (Defaults to Id)";
            // 
            // chkStyle
            // 
            this.chkStyle.Location = new System.Drawing.Point(7, 154);
            this.chkStyle.Name = "chkStyle";
            this.chkStyle.Properties.Caption = "Product Style";
            this.chkStyle.Properties.RadioGroupIndex = 1;
            this.chkStyle.Size = new System.Drawing.Size(119, 21);
            this.chkStyle.TabIndex = 15;
            this.chkStyle.TabStop = false;
            this.chkStyle.CheckedChanged += new System.EventHandler(this.chkStyle_CheckedChanged);
            // 
            // btnSearchStyle
            // 
            this.btnSearchStyle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchStyle.ImageOptions.Image")));
            this.btnSearchStyle.Location = new System.Drawing.Point(154, 153);
            this.btnSearchStyle.Name = "btnSearchStyle";
            this.btnSearchStyle.Size = new System.Drawing.Size(25, 23);
            this.btnSearchStyle.TabIndex = 34;
            this.btnSearchStyle.Click += new System.EventHandler(this.btnSearchStyle_Click);
            // 
            // chkWholeReceiptCoupon
            // 
            this.chkWholeReceiptCoupon.Location = new System.Drawing.Point(7, 67);
            this.chkWholeReceiptCoupon.Name = "chkWholeReceiptCoupon";
            this.chkWholeReceiptCoupon.Properties.Caption = "Whole Receipt";
            this.chkWholeReceiptCoupon.Properties.RadioGroupIndex = 1;
            this.chkWholeReceiptCoupon.Size = new System.Drawing.Size(119, 21);
            this.chkWholeReceiptCoupon.TabIndex = 29;
            this.chkWholeReceiptCoupon.TabStop = false;
            // 
            // lookupCategory
            // 
            this.lookupCategory.Location = new System.Drawing.Point(154, 123);
            this.lookupCategory.Name = "lookupCategory";
            this.lookupCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupCategory.Properties.DataSource = this.bsCategories;
            this.lookupCategory.Properties.DisplayMember = "Display";
            this.lookupCategory.Properties.NullText = "[None Selected]";
            this.lookupCategory.Properties.ValueMember = "Id";
            this.lookupCategory.Size = new System.Drawing.Size(235, 24);
            this.lookupCategory.TabIndex = 33;
            // 
            // bsCategories
            // 
            this.bsCategories.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // chkDepartment
            // 
            this.chkDepartment.Location = new System.Drawing.Point(7, 94);
            this.chkDepartment.Name = "chkDepartment";
            this.chkDepartment.Properties.Caption = "Department";
            this.chkDepartment.Properties.RadioGroupIndex = 1;
            this.chkDepartment.Size = new System.Drawing.Size(119, 21);
            this.chkDepartment.TabIndex = 30;
            this.chkDepartment.TabStop = false;
            this.chkDepartment.CheckedChanged += new System.EventHandler(this.chkDepartment_CheckedChanged);
            // 
            // lookupDepartment
            // 
            this.lookupDepartment.Location = new System.Drawing.Point(154, 93);
            this.lookupDepartment.Name = "lookupDepartment";
            this.lookupDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupDepartment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupDepartment.Properties.DataSource = this.bsDepartments;
            this.lookupDepartment.Properties.DisplayMember = "Display";
            this.lookupDepartment.Properties.NullText = "[None Selected]";
            this.lookupDepartment.Properties.ValueMember = "Id";
            this.lookupDepartment.Size = new System.Drawing.Size(235, 24);
            this.lookupDepartment.TabIndex = 32;
            // 
            // bsDepartments
            // 
            this.bsDepartments.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // chkCategory
            // 
            this.chkCategory.Location = new System.Drawing.Point(7, 124);
            this.chkCategory.Name = "chkCategory";
            this.chkCategory.Properties.Caption = "Category";
            this.chkCategory.Properties.RadioGroupIndex = 1;
            this.chkCategory.Size = new System.Drawing.Size(119, 21);
            this.chkCategory.TabIndex = 31;
            this.chkCategory.TabStop = false;
            this.chkCategory.CheckedChanged += new System.EventHandler(this.chkCategory_CheckedChanged);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Description = "Loading Lookups";
            this.progressPanel1.Location = new System.Drawing.Point(410, 234);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(296, 46);
            this.progressPanel1.TabIndex = 19;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            this.progressPanel1.Click += new System.EventHandler(this.progressPanel1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(537, 382);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 30);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveCoupon
            // 
            this.btnSaveCoupon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveCoupon.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSaveCoupon.Appearance.Options.UseBackColor = true;
            this.btnSaveCoupon.Location = new System.Drawing.Point(619, 382);
            this.btnSaveCoupon.Name = "btnSaveCoupon";
            this.btnSaveCoupon.Size = new System.Drawing.Size(86, 30);
            this.btnSaveCoupon.TabIndex = 9;
            this.btnSaveCoupon.Text = "Save";
            this.btnSaveCoupon.Click += new System.EventHandler(this.btnSaveCoupon_Click);
            // 
            // bgwLoadData
            // 
            this.bgwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadData_DoWork);
            this.bgwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadData_RunWorkerCompleted);
            // 
            // AddOrUpdateCoupon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 424);
            this.Controls.Add(this.panelControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AddOrUpdateCoupon.IconOptions.Icon")));
            this.Name = "AddOrUpdateCoupon";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.AddOrUpdateCoupon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoCouponTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureCoupon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinDollarValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxAllowed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMaxDiscountAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDollarValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPercentValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWholeReceiptCoupon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCategory.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SpinEdit spinDollarValue;
        private DevExpress.XtraEditors.CheckEdit chkPercentValue;
        private DevExpress.XtraEditors.CheckEdit chkDollarValue;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkStyle;
        private DevExpress.XtraEditors.CheckEdit chkProduct;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSaveCoupon;
        private DevExpress.XtraEditors.MemoEdit memoCouponTerms;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAddNewImage;
        private DevExpress.XtraEditors.SimpleButton btnSelectExistingImage;
        private System.Windows.Forms.PictureBox pictureCoupon;
        private System.ComponentModel.BackgroundWorker bgwLoadData;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private HeadOffice2_5.UserControls.Widgets.SingleDateSelectionWidget singleEndDate;
        private HeadOffice2_5.UserControls.Widgets.SingleDateSelectionWidget singleStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SpinEdit spinMaxAllowed;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spinMaxDiscountAmount;
        private DevExpress.XtraEditors.LabelControl lblMaxDiscountAmount;
        private DevExpress.XtraEditors.SpinEdit txtDiscountPercent;
        private DevExpress.XtraEditors.CheckEdit chkWholeReceiptCoupon;
        private DevExpress.XtraEditors.LookUpEdit lookupCategory;
        private DevExpress.XtraEditors.LookUpEdit lookupDepartment;
        private DevExpress.XtraEditors.CheckEdit chkCategory;
        private DevExpress.XtraEditors.CheckEdit chkDepartment;
        private System.Windows.Forms.BindingSource bsDepartments;
        private System.Windows.Forms.BindingSource bsCategories;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtProduct;
        private DevExpress.XtraEditors.SimpleButton btnSearchProduct;
        private DevExpress.XtraEditors.TextEdit txtStyle;
        private DevExpress.XtraEditors.SimpleButton btnSearchStyle;
        private DevExpress.XtraEditors.PanelControl panelControl5;
    }
}
