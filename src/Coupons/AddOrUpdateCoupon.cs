/*
 * Lets a user create a new coupon or edit an existing one, with one view model holding the values
 * that get saved. Each constructor fills the editors from the view model, then starts a background
 * worker that loads the department and category lists. When that worker finishes, its completion
 * handler binds the lists, unlocks the form and hides the progress panel. As the user works,
 * editor change handlers and the product, style and image buttons write into the view model. The
 * save handler copies the remaining control values, validates them, then either creates a coupon
 * entity or rewrites the stored one, and the dialog closes with OK only when that save succeeds.
 */
using DevExpress.XtraWaitForm;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT_CoreUi.AWS;
using RT_CoreUi.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Amazon;
using Amazon.S3;

namespace HeadOffice2_5.Coupons
{
    public partial class AddOrUpdateCoupon : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The coupon passed to the edit constructor; the rest of the form works through _vm rather
        /// than this object.
        /// </summary>
        private CouponViewModel _coupon;
        /// <summary>
        /// Holds the coupon values the form edits. The constructors, editor handlers and search and
        /// image buttons fill it, and the save handler reads it. The worker thread also stores its
        /// department and category lists here.
        /// </summary>
        private AddOrUpdateCouponViewModel _vm;

        /// <summary>
        /// Opens the form for a new coupon. No LockUi call is made here, so the editors stay usable
        /// while the lists load; only the two lookups start disabled.
        /// </summary>
        public AddOrUpdateCoupon()
        {
            this.InitializeComponent();
            this._vm = new AddOrUpdateCouponViewModel(LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            // Binds the picture box's ImageLocation to CouponImageUrl, so the image buttons change
            // the picture by setting that property.
            pictureCoupon.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCouponViewModel, string>(nameof(pictureCoupon.ImageLocation), this._vm, c => c.CouponImageUrl));
            // The box starts unchecked, so this raises chkDollarValue_CheckedChanged, which shows
            // the dollar editor and hides the percent editor and the max discount pair.
            chkDollarValue.Checked = true;
            memoCouponTerms.Text = this._vm.Terms;
            singleStartDate.SetHeaderTitle("Start Date");
            singleStartDate.SetDate(this._vm.StartDate);
            singleEndDate.SetHeaderTitle("End Date");
            singleEndDate.SetDate(this._vm.EndDate);
            progressPanel1.Show();
            // These later calls replace the dates just taken from the view model, so a new coupon
            // opens running from today to 30 days ahead; save copies them back into the view
            // model.
            singleStartDate.SetDate(DateTime.Today);
            singleEndDate.SetDate(DateTime.Today.AddDays(30));
            lookupCategory.Enabled = false;   // force coupon "category select" to be disabled while loading coupon
            lookupDepartment.Enabled = false; // force coupon "department select" to be disabled while loading coupon
            // Loads the department and category lists off the UI thread;
            // bgwLoadData_RunWorkerCompleted binds them and hides the progress panel.
            bgwLoadData.RunWorkerAsync();
        }

        /// <summary>
        /// Opens the form on an existing coupon. The editors are locked first and stay locked until
        /// the background load completes, so the user cannot save before the lookup lists and their
        /// selected values are in place.
        /// </summary>
        public AddOrUpdateCoupon(CouponViewModel coupon)
        {
            this.InitializeComponent();
            this._coupon = coupon;

            LockUi(true);
            // This overload takes the coupon, and its values fill the controls below.
            this._vm = new AddOrUpdateCouponViewModel(coupon, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            pictureCoupon.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCouponViewModel, string>(nameof(pictureCoupon.ImageLocation), this._vm, c => c.CouponImageUrl));
            // These are mutual exclusion check edit controls... 
            // so we only set one for display if it is checked at start
            // otherwise they both are off
            if (coupon.IsDollar)
            {
                chkDollarValue.Checked = true;
            }

            if (coupon.IsPercent)
            {
                chkPercentValue.Checked = true;
            }

            // Only the name is data-bound; the other editors are copied once here and read back
            // explicitly in btnSaveCoupon_Click.
            txtName.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCouponViewModel, string>(nameof(txtName.EditValue), this._vm, c => c.Name));

            memoCouponTerms.Text = this._vm.Terms;
            // At save time the dollar and percent amounts are read from the view model, not from
            // these editors; their EditValueChanged handlers keep the two in step.
            txtDiscountPercent.EditValue = this._vm.CouponPercentValue;
            spinDollarValue.EditValue = this._vm.CouponDollarAmount;
            spinMaxAllowed.EditValue = this._vm.MaxAllowedOnTransaction;
            spinMaxDiscountAmount.EditValue = this._vm.MaxDisountAmount;


            singleStartDate.SetHeaderTitle("Start Date");
            singleStartDate.SetDate(this._vm.StartDate);
            singleEndDate.SetHeaderTitle("End Date");
            singleEndDate.SetDate(this._vm.EndDate);
            txtBarcode.EditValue = this._vm.Barcode;

            // The five scope boxes share RadioGroupIndex 1, so checking one clears the others.
            // Checking department or category also runs its handler, which enables the matching
            // lookup.
            chkDepartment.Checked = this._vm.IsDepartment;
            chkCategory.Checked = this._vm.IsCategory;

            chkWholeReceiptCoupon.Checked = this._vm.IsWholeReceiptCoupon;
            chkStyle.Checked = this._vm.IsStyleSpecific;
            chkProduct.Checked = this._vm.IsProductSpecific;

            // These win over the checks set above: percent ends up checked whenever IsDollar is
            // false, whatever IsPercent holds. Both boxes share RadioGroupIndex 2, so exactly one
            // of them is left checked.
            chkDollarValue.Checked = this._vm.IsDollar;
            chkPercentValue.Checked = !this._vm.IsDollar;

            // Set directly because a check handler runs only when its box changes state, and a box
            // left at its unchecked default raises no event.
            lookupCategory.Enabled = this._vm.IsCategory;
            lookupDepartment.Enabled = this._vm.IsDepartment;

            progressPanel1.Show();
            bgwLoadData.RunWorkerAsync();
        }

        /// <summary>
        /// Enables or disables the value, text, date and button controls together; passing true
        /// locks them. chkDepartment, chkCategory, the two lookups and the product and style search
        /// controls are not touched; the lookups get their enabled state from the department and
        /// category handlers.
        /// </summary>
        private void LockUi(bool value)
        {
            txtBarcode.Enabled = !value;
            txtName.Enabled = !value;
            chkDollarValue.Enabled = !value;
            chkPercentValue.Enabled = !value;
            chkWholeReceiptCoupon.Enabled = !value;
            chkProduct.Enabled = !value;
            chkStyle.Enabled = !value;
            btnAddNewImage.Enabled = !value;
            btnCancel.Enabled = !value;
            btnSaveCoupon.Enabled = !value;
            btnSelectExistingImage.Enabled = !value;
            spinDollarValue.Enabled = !value;
            txtDiscountPercent.Enabled = !value;
            spinMaxAllowed.Enabled = !value;
            spinMaxDiscountAmount.Enabled = !value;
            memoCouponTerms.Enabled = !value;
            singleStartDate.Enabled = !value;
            singleEndDate.Enabled = !value;
        }

        /// <summary>
        /// Shows the dollar editor when dollars off is checked; otherwise shows the percent editor
        /// with the max discount label and editor. Example: unchecking dollars off shows
        /// txtDiscountPercent, spinMaxDiscountAmount and lblMaxDiscountAmount and hides
        /// spinDollarValue.
        /// </summary>
        private void chkDollarValue_CheckedChanged(object sender, EventArgs e)
        {
            txtDiscountPercent.Visible = !this.chkDollarValue.Checked;
            spinDollarValue.Visible = this.chkDollarValue.Checked;
            spinMaxDiscountAmount.Visible = !this.chkDollarValue.Checked;
            lblMaxDiscountAmount.Visible = !this.chkDollarValue.Checked;
        }

        /// <summary>
        /// Wired to the percent box but reads chkDollarValue, so it gives the same layout as the
        /// dollar handler. The two boxes share a radio group, so the result matches whichever box
        /// changed.
        /// </summary>
        private void chkDecimalValue_CheckedChanged(object sender, EventArgs e)
        {
            txtDiscountPercent.Visible = !this.chkDollarValue.Checked;
            spinDollarValue.Visible = this.chkDollarValue.Checked;
            spinMaxDiscountAmount.Visible = !this.chkDollarValue.Checked;
            lblMaxDiscountAmount.Visible = !this.chkDollarValue.Checked;
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it and returns Cancel to the caller; nothing
        /// is saved.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Copies control values into the view model, validates them, then builds or updates the
        /// coupon entity and saves it. Each failed check shows a message and returns with the form
        /// still open; the view model keeps the values already copied.
        /// </summary>
        private void btnSaveCoupon_Click(object sender, EventArgs e)
        {
            try
            {
                this._vm.Name = this.txtName.Text;
                // An empty date widget falls back to today for the start and to today plus 30 days
                // for the end.
                this._vm.StartDate = this.singleStartDate.GetSelectedDate() ?? DateTime.Today;
                this._vm.EndDate = this.singleEndDate.GetSelectedDate() ?? DateTime.Today.AddDays(30);
                // decimal.ToInt32 truncates toward zero, so 2.9 would become 2. The editor has
                // IsFloatValue off, so it normally holds whole numbers already.
                this._vm.MaxAllowedOnTransaction = decimal.ToInt32(spinMaxAllowed.Value);
                this._vm.MaxDisountAmount = spinMaxDiscountAmount.Value;
                _vm.IsProductSpecific = chkProduct.Checked;
                _vm.IsStyleSpecific = chkStyle.Checked;
                _vm.IsWholeReceiptCoupon = chkWholeReceiptCoupon.Checked;
                // The dollar and percent amounts are not copied here;
                // spinDollarValue_EditValueChanged and txtDiscountPercent_EditValueChanged have
                // already put them in the view model.
                _vm.IsDollar = chkDollarValue.Checked;
                _vm.IsDepartment = chkDepartment.Checked;
                _vm.IsCategory = chkCategory.Checked;



                _vm.Barcode = txtBarcode.Text;
                _vm.Terms = memoCouponTerms.Text;

                // An empty lookup gives null, which becomes "0", parses to 0 and shows the
                // message. A value that does not parse as a long skips the whole block and leaves
                // DepartmentCode as it was.
                if (chkDepartment.Checked
                    && long.TryParse(lookupDepartment.EditValue?.ToString() ?? "0", out long departmentCode) == true)
                {
                    if (departmentCode == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("A Department is required!");
                        return;
                    }

                    _vm.DepartmentCode = departmentCode;

                }


                // Same rule as the department check. Example: an empty lookup stops the save with
                // a message, while EditValue 14 sets CategoryCode to 14.
                if (chkCategory.Checked
                    && long.TryParse(lookupCategory.EditValue?.ToString() ?? "0", out long categoryCode) == true)
                {
                    if (categoryCode == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("A Category is required!");
                        return;
                    }

                    _vm.CategoryCode = categoryCode;

                }

                if (string.IsNullOrWhiteSpace(_vm.Name))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Name is Required!");
                    return;
                }


                // Exactly one of these two checks applies, chosen by IsDollar. A zero or negative
                // amount of the active kind stops the save; the other kind's value is ignored.
                if (_vm.IsDollar && _vm.CouponDollarAmount <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("A Positive Dollar Value is Required");
                    return;
                }

                if (_vm.IsDollar == false && _vm.CouponPercentValue <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("A Positive Percent Value is Required");
                    return;
                }

                // Empty or whitespace terms do not block the save; answering Yes continues without
                // them.
                if (string.IsNullOrWhiteSpace(_vm.Terms))
                {
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show("No Terms were defined, Continue?", "Continue Without Terms?", MessageBoxButtons.YesNo);
                    if (result == System.Windows.Forms.DialogResult.No)
                        return;
                }

                RT2_5.Models.Coupon coupon = null;

                // IsUpdate chooses between creating a new entity and rewriting the stored one.
                if (_vm.IsUpdate == false)
                {
                    // The amount passed depends on the dollars-off box: the dollar amount when it
                    // is checked, otherwise the percent value. Product, sku and description values
                    // come from whatever the search buttons last stored in the view model.
                    coupon = Coupon.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, _vm.Barcode, _vm.Name,
                        _vm.Terms, _vm.MaxAllowedOnTransaction, _vm.ProductDescription, chkDollarValue.Checked, this.chkDollarValue.Checked ? this._vm.CouponDollarAmount : this._vm.CouponPercentValue, this._vm.CouponImageUrl, this._vm.StartDate, this._vm.EndDate, GlobalPM.Instance.Employee.EmployeeId, this._vm.MaxDisountAmount, LoggingService.Instance, GlobalPM.Instance.LoggingLevel, _vm.ProductId, _vm.Sku, _vm.SkuExtended
                        );
                    // Scope flags, codes and limits are set after creation. Department and
                    // category codes are written only when their flag is on.
                    coupon.IsActive = true;
                    coupon.IsWholeReceiptCoupon = _vm.IsWholeReceiptCoupon;
                    coupon.IsDeptartmentCoupon = _vm.IsDepartment;
                    coupon.Barcode = _vm.Barcode;
                    if (_vm.IsDepartment)
                    {
                        coupon.DepartmentCode = _vm.DepartmentCode;
                    }

                    coupon.IsCategoryCoupon = _vm.IsCategory;
                    if (_vm.IsCategory)
                    {
                        coupon.CategoryCode = _vm.CategoryCode;
                    }

                    coupon.MaxDiscountAmount = _vm.MaxDisountAmount;
                    coupon.MaxApplyPerTransaction = _vm.MaxAllowedOnTransaction;

                    // Id fix-up runs before coupon.Id is read below, so a blank barcode defaults
                    // to the fixed-up id.
                    GlobalPM.Instance.PersistenceManager.ForceIdFixup();

                    if (string.IsNullOrWhiteSpace(_vm.Barcode))
                        coupon.Barcode = coupon.Id.ToString();
                }
                else
                {
                    // Loads the stored coupon by the view model's Id through the shared
                    // persistence manager, then overwrites its fields in place.
                    coupon = EntityTools.GetCouponById(GlobalPM.Instance.PersistenceManager, this._vm.Id, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    coupon.Name = _vm.Name;

                    // ClearProps wipes every scope field first, so a scope the user switched away
                    // from does not remain; only the branch chosen below sets its own fields
                    // again. It also blanks the barcode and limits, which the next lines restore.
                    ClearProps(coupon);

                    // Example: coupon 57 saved with an empty barcode gets Barcode "57".
                    coupon.Barcode = string.IsNullOrWhiteSpace(_vm.Barcode) ? coupon.Id.ToString() : _vm.Barcode;
                    coupon.CouponTerms = this._vm.Terms;
                    // Only the active kind keeps a value. Example: IsDollar true with 5.00 gives
                    // DollarValue 5.00 and PercentOff 0.00.
                    coupon.DollarValue = _vm.IsDollar ? _vm.CouponDollarAmount : 0.00m;
                    coupon.MaxDiscountAmount = _vm.MaxDisountAmount;
                    coupon.MaxApplyPerTransaction = _vm.MaxAllowedOnTransaction;
                    coupon.PercentOff = _vm.IsDollar == false ? _vm.CouponPercentValue : 0.00m;


                    // The first true flag wins, in the order product, style, whole receipt,
                    // department, category. If none is set, the coupon keeps the cleared scope
                    // fields from ClearProps.
                    if (_vm.IsProductSpecific)
                    {
                        coupon.SkuExtended = _vm.SkuExtended;
                        coupon.ProductId = _vm.ProductId;
                        coupon.ProductDescription = _vm.ProductDescription;
                    }
                    else if (_vm.IsStyleSpecific)
                    {
                        coupon.Sku = _vm.Sku;
                        coupon.IsStyleCoupon = true;
                        coupon.ProductDescription = _vm.ProductDescription;
                    }
                    else if (_vm.IsWholeReceiptCoupon)
                    {
                        coupon.IsWholeReceiptCoupon = true;
                    }
                    else if (_vm.IsDepartment)
                    {
                        coupon.IsDeptartmentCoupon = true;
                        coupon.DepartmentCode = _vm.DepartmentCode;
                    }
                    else if (_vm.IsCategory)
                    {
                        coupon.IsCategoryCoupon = true;
                        coupon.CategoryCode = _vm.CategoryCode;
                    }

                    coupon.CouponImageUrl = _vm.CouponImageUrl;
                    coupon.StartDate = this._vm.StartDate;
                    coupon.EndDate = this._vm.EndDate;
                    coupon.MaxApplyPerTransaction = _vm.MaxAllowedOnTransaction;
                    coupon.ModifiedBy = GlobalPM.Instance.Employee.EmployeeId;
                    coupon.MaxDiscountAmount = this._vm.MaxDisountAmount;
                }

                // When the entity is null or a null entity, nothing is saved and no message is
                // shown.
                if (coupon != null && coupon.IsNullEntity == false)
                {
                    // The coupon goes into a one-item list for SaveEntitesSafely. The dialog
                    // closes with OK only when SaveResult is present and Ok.
                    var saveResult = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity>() { coupon }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    if (saveResult.SaveResult != null && saveResult.SaveResult.Ok)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // Discards the pending coupon changes held by the shared persistence
                        // manager before the message is shown.
                        GlobalPM.Instance.PersistenceManager.RejectChanges();
                        DevExpress.XtraEditors.XtraMessageBox.Show("No changes detected or saved.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while copying, validating or saving is logged under this method's
                // name and shown; the form stays open.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(btnSaveCoupon_Click));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Resets a loaded coupon's scope fields, barcode and limits to empty, null, false or zero,
        /// so the update path can set only the fields of the chosen scope. Dollar, percent, terms
        /// and dates are left for the caller to overwrite.
        /// </summary>
        private static void ClearProps(RT2_5.Models.Coupon coupon)
        {
            coupon.Sku = string.Empty;
            coupon.SkuExtended = string.Empty;
            coupon.ProductId = null;
            coupon.IsStyleCoupon = false;
            coupon.IsWholeReceiptCoupon = false;
            coupon.DepartmentCode = null;
            coupon.CategoryCode = null;
            coupon.IsDeptartmentCoupon = false;
            coupon.IsCategoryCoupon = false;
            coupon.Barcode = string.Empty;
            coupon.MaxApplyPerTransaction = 0;
            coupon.MaxDiscountAmount = 0.00m;
        }

        /// <summary>
        /// Declared async void so the click handler can await the upload. The picked file goes to
        /// the bucket named in the S3 settings, and the returned URL becomes CouponImageUrl.
        /// Cancelling the file dialog or picking a file that no longer exists does nothing.
        /// </summary>
        private async void btnAddNewImage_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
                dialog.Title = "Please select an image file to upload.";
                dialog.InitialDirectory = @"C:\";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string imagePath = dialog.FileName;
                    // The upload name joins its parts with "_", and the extension keeps its dot.
                    // For example, product 12 with file time 133000000000000000 and a .png file
                    // gives "Coupon_12_133000000000000000_.png"; a coupon with no product "Coupon__133000000000000000_.png".
                    string uploadFilePath = string.Join("_", "Coupon", this._vm.SelectedProduct?.ProductId, DateTime.Now.ToFileTimeUtc(), Path.GetExtension(imagePath));
                    if (File.Exists(imagePath))
                    {
                        Image img = Image.FromFile(imagePath);
                        // The S3 key puts the company code and another "_" in front. Example:
                        // company 3 gives "3_Coupon_12_133000000000000000_.png".
                        string s3Key = string.Join("_", GlobalPM.Instance.CompanyCode, uploadFilePath);
                        // Credentials and bucket name are read from settings on each click, and a
                        // new S3 client is made for each upload.
                        var awsSettings = GlobalPM.Instance.BuildS3Settings();

                        try
                        {
                            string imageUrl = await AWSImageTools.UploadImageOnly(
                                imagePath: imagePath,
                                s3Key: s3Key,
                                s3Client: AWSImageTools.NewClient(awsSettings.AccessKey, awsSettings.SecretAccessKey),
                                bucketName: awsSettings.S3BucketName,
                                loggingService: LoggingService.Instance,
                                exCoreInfo: GlobalPM.Instance.ExCoreInfo);

                            // Only a successful upload changes CouponImageUrl. A failed one is
                            // logged and shown, and the previous image stays.
                            _vm.CouponImageUrl = imageUrl;
                        }
                        catch (Exception ex)
                        {
                            LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(btnAddNewImage_Click));
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread, so it only fills the view model's lists and touches no
        /// controls; binding happens in the completion handler.
        /// </summary>
        private void bgwLoadData_DoWork(object sender, DoWorkEventArgs e)
        {
            this._vm.LoadDepartments();
            this._vm.LoadCategories();
        }

        /// <summary>
        /// Runs on the UI thread after the load. It binds both lists, unlocks the editors the edit
        /// constructor locked, and restores the stored department and category selections. Setting
        /// those after binding lets each lookup match a row by Id.
        /// </summary>
        private void bgwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bsDepartments.DataSource = this._vm.Departments;
            bsCategories.DataSource = this._vm.Categories;
            LockUi(false);
            this.lookupDepartment.EditValue = this._vm.DepartmentCode;
            this.lookupCategory.EditValue = this._vm.CategoryCode;
            progressPanel1.Hide();
        }

        private void chkProduct_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the image picker; only an OK result replaces CouponImageUrl with the chosen URL.
        /// </summary>
        private void btnSelectExistingImage_Click(object sender, EventArgs e)
        {
            try
            {
                using (LookupExistingImages form = new LookupExistingImages())
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this._vm.CouponImageUrl = form.ImageUrl;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(btnSelectExistingImage_Click));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void progressPanel1_Click(object sender, EventArgs e)
        {
        }

        private void chkStyle_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the view model's dollar amount in step with the editor, because the save handler
        /// validates and stores _vm.CouponDollarAmount instead of reading the editor.
        /// </summary>
        private void spinDollarValue_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                this._vm.CouponDollarAmount = spinDollarValue.Value;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(spinDollarValue_EditValueChanged));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Does the same for the percent value. The editor uses buffered firing, so this can run
        /// after typing pauses rather than on each keystroke.
        /// </summary>
        private void txtDiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                this._vm.CouponPercentValue = txtDiscountPercent.Value;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(txtDiscountPercent_EditValueChanged));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void AddOrUpdateCoupon_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancels any new value that parses to a negative number, so the percent cannot go below
        /// zero. Example: -5 is rejected and the previous value stays; input that does not parse
        /// passes through.
        /// </summary>
        private void txtDiscountPercent_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                if (decimal.TryParse(e.NewValue?.ToString(), out decimal val))
                    if (val < 0)
                        e.Cancel = true;
            }
            catch(Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(txtDiscountPercent_EditValueChanging));
            }
        }

        /// <summary>
        /// Enables the department lookup only while its box is checked. Unchecking clears the
        /// selection so an old department is not saved; checking also unchecks product, style and
        /// whole receipt.
        /// </summary>
        private void chkDepartment_CheckedChanged(object sender, EventArgs e)
        {
            this.lookupDepartment.Enabled = chkDepartment.Checked;
            if (chkDepartment.Checked == false)
            {
                lookupDepartment.EditValue = null;
            }
            else
            {
                chkProduct.Checked = false;
                chkStyle.Checked = false;
                chkWholeReceiptCoupon.Checked = false;
            }
        }

        /// <summary>
        /// Works like the department handler, for the category lookup: checking clears product,
        /// style and whole receipt, and unchecking empties the lookup.
        /// </summary>
        private void chkCategory_CheckedChanged(object sender, EventArgs e)
        {
            this.lookupCategory.Enabled = this.chkCategory.Checked;
            if (chkCategory.Checked == false)
            {
                lookupCategory.EditValue = null;
            }
            else
            {
                chkProduct.Checked = false;
                chkStyle.Checked = false;
                chkWholeReceiptCoupon.Checked = false;
            }
        }

        private void panelControl3_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Stores the chosen product's extended sku, id and description in the view model and shows
        /// the description. SelectedProduct is read after GetProduct whatever the dialog returned,
        /// so a cancelled search leaves it as it was.
        /// </summary>
        private void btnSearchProduct_Click(object sender, EventArgs e)
        {
            GetProduct();
            this._vm.SkuExtended = this._vm.SelectedProduct.SkuExtended;
            this._vm.ProductId = this._vm.SelectedProduct.ProductId;
            this._vm.ProductDescription = this._vm.SelectedProduct.Description;
            this.txtStyle.EditValue = null;
            this.txtProduct.Text = this._vm.SelectedProduct.Description;
            // The save handler later overwrites IsProductSpecific and IsStyleSpecific from the
            // check boxes, so the checked scope box, not this button, decides the coupon's scope.
            this._vm.IsStyleSpecific = false;
            this._vm.IsProductSpecific = true;
        }

        /// <summary>
        /// Stores only the chosen product's sku as the style and shows its description in the style
        /// box; the product box is emptied.
        /// </summary>
        private void btnSearchStyle_Click(object sender, EventArgs e)
        {
            GetProduct();
            this.txtProduct.EditValue = null;
            this._vm.Sku = this._vm.SelectedProduct.Sku;
            this._vm.IsStyleSpecific = true;
            this._vm.IsProductSpecific = false;
            this.txtProduct.Text = null;
            this.txtStyle.Text = this._vm.SelectedProduct.Description;
        }

        /// <summary>
        /// Shows the product catalog search for the current company and inventory group.
        /// SelectedProduct changes only when the dialog returns OK with a product; otherwise it
        /// keeps its earlier value.
        /// </summary>
        private void GetProduct()
        {
            using (var form = new SearchProductCatalogFlexible(
                   companyCode: GlobalPM.Instance.CompanyCode,
                   invGroupId: GlobalPM.Instance.InvGroup.InvGroupId,
                   pm: GlobalPM.Instance.PersistenceManager,
                   qs: GlobalPM.Instance.GetQueryStrategy(),
                   loggingService: LoggingService.Instance,
                   exCoreInfo: GlobalPM.Instance.ExCoreInfo))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    SelectProductCatalogViewModel item = form.SelectedProduct;
                    if (item != null)
                        _vm.SelectedProduct = item;
                }
            }
        }
    }
}
