/*
 * Edits one department through a view model whose properties are bound to the form's controls, and
 * blocks duplicate names when the user leaves either name box. On save, the stored department is
 * reloaded by code and the edited values are copied onto it. If the department is being switched
 * to inactive, the user is warned about assigned products and its categories and subcategories are
 * marked inactive with it. Everything changed goes to the store in one batch, and the form closes
 * with OK only when that save succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT_CoreUi;
using System.Linq;
using EntityServices.Services;
using RT2_5.Models;
using EntityServices.ViewModels;
using EntityServices.Utilities;
using EntityServices.DTO;

namespace HeadOffice2_5.ProductCreation
{
    public partial class DepartmentEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the user's edits until save. The bindings write into it, and btnSave_Click, the
        /// validators and the cancel paths all read or reset it.
        /// </summary>
        private DepartmentViewModel _departmentVM;
        public DepartmentEditForm(DepartmentViewModel departmentVM)
        {
            InitializeComponent();
            this._departmentVM = departmentVM;
            // Each control property is bound to a view model property, so the save code reads the
            // edited values from _departmentVM rather than from the controls.
            txtDescription.DataBindings.Add(EntityTools.NewDataBinding<DepartmentViewModel, string>("Text", _departmentVM, c => c.Description));
            txtShortName.DataBindings.Add(EntityTools.NewDataBinding<DepartmentViewModel, string>("Text", _departmentVM, c => c.ShortName));
            spinLoyaltyMultiplier.DataBindings.Add(EntityTools.NewDataBinding<DepartmentViewModel, int>("EditValue", _departmentVM, c => c.LoyaltyMultiplier));
            chkInactive.DataBindings.Add(EntityTools.NewDataBinding<DepartmentViewModel, bool>("Checked", _departmentVM, c => c.Inactive));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it. The caller gets Cancel, and nothing
            // is written here.
            DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects the department and any cascaded categories and subcategories so they
                // are handed to SaveEntitesSafely in a single call.
                EntityList<Entity> entsToSave = new EntityList<Entity>();
                using (DepartmentService departmentService = new DepartmentService())
                {
                    // The entity is fetched fresh by DepartmentCode. The view model's values are
                    // then applied onto the stored record rather than saved directly.
                    Department department = departmentService.GetById(GlobalPM.Instance.PersistenceManager, _departmentVM.DepartmentCode, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    if (department != null && !department.IsNullEntity)
                    {
                        // The product warning and the cascade run only when the inactive flag
                        // actually changes to true. Reactivating a department leaves its
                        // categories and subcategories untouched.
                        if (_departmentVM.Inactive != department.Inactive)
                        {
                            if (_departmentVM.Inactive == true)// we want to mark the department as not active
                            {
                                using (viewDepartmentProductCountService viewDepartmentProductCountService = new viewDepartmentProductCountService())
                                {
                                    var searchProductCountrResponse = viewDepartmentProductCountService.SearchBy(GlobalPM.Instance.PersistenceManager,
                                        new viewDepartmentProductCountSearchDTO { DepartmentCode = _departmentVM.DepartmentCode },
                                        LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                    // A null response or an empty result counts as zero products,
                                    // which skips this prompt.
                                    int productCount = searchProductCountrResponse?.FirstOrDefault()?.ProductCount ?? 0;
                                    if (productCount > 0)
                                    {
                                        // Builds a grammatical count, for example 1 gives "There
                                        // is 1 item" and 3 gives "There are 3 items".
                                        string grammarAre = productCount > 1 ? "are" : "is";
                                        string grammarItem = productCount > 1 ? "items" : "item";
                                        string confirmationMessage = $"There {grammarAre} {productCount} {grammarItem} assigned to this department. Are you sure you want to mark it as inactive?";
                                        if (XtraMessageBox.Show(confirmationMessage, "Confirm", MessageBoxButtons.YesNo) == DialogResult.No)
                                        {
                                            // Answering No resets both the checkbox and the view
                                            // model to active and returns before any entity is
                                            // changed. The form stays open for further edits.
                                            chkInactive.Checked = false;
                                            _departmentVM.Inactive = false;
                                            return;
                                        }
                                    }
                                }
                                var categories = EntityTools.GetCategoriesByDept(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), _departmentVM.DepartmentCode, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                                // Subcategories are looked up for the distinct category codes of
                                // this department's categories, so the second query depends on the
                                // first one's result.
                                var subCategories = EntityTools.GetSubCategoriesByCategoryCodes(GlobalPM.Instance.PersistenceManager, categories?.Select(i => i.CategoryCode)?.Distinct()?.ToList(), GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                // With no categories and no subcategories there is no second
                                // prompt, and the department goes inactive on its own.
                                if (categories?.Count > 0 || subCategories?.Count > 0)
                                {
                                    string confirmation = $"Setting the Department Inactive will also set all Categories and Subcategories that are in {_departmentVM.Description}, as inactive." +
                                        $"\r\nThere are currently {categories?.Count ?? 0} Categories and {subCategories?.Count ?? 0} Subcategories in this Department." +
                                        $"\r\nContinue?";
                                    if (XtraMessageBox.Show(confirmation, "Confirm Selection", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        // Each category is marked inactive and queued, then its
                                        // subcategories, matched on CategoryCode, are marked and
                                        // queued after it.
                                        for (int i = 0; i < categories.Count(); i++)
                                        {
                                            Category cat = categories[i];
                                            cat.Inactive = true;
                                            entsToSave.Add(cat);

                                            // For example, if category 12 has subcategories 40 and
                                            // 41, both are picked here from the list already
                                            // loaded, with no further query.
                                            List<SubCategory> currSubCats = subCategories.Where(o => o.CategoryCode.Equals(cat.CategoryCode))?.ToList();
                                            for (int j = 0; j < currSubCats.Count(); j++)
                                            {
                                                SubCategory subCategory = currSubCats[j];
                                                subCategory.Inactive = true;
                                                entsToSave.Add(subCategory);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // user chose not to update the department
                                        chkInactive.Checked = false;
                                        _departmentVM.Inactive = false;
                                        return;
                                    }
                                }
                            }
                        }
                        // Values are copied only after every cancel path has returned, so a
                        // declined prompt leaves the loaded entity unmodified.
                        department.Description = _departmentVM.Description;
                        department.LoyaltyMultiplier = _departmentVM.LoyaltyMultiplier;
                        department.ShortName = _departmentVM.ShortName;
                        department.Inactive = _departmentVM.Inactive;
                        // A negative multiplier is stored as 0, for example -3 becomes 0. The spin
                        // editor itself caps values at 10000.
                        if (department.LoyaltyMultiplier < 0)
                        {
                            department.LoyaltyMultiplier = 0;
                        }
                        entsToSave.Add(department);
                    }
                    else
                    {
                        // If the department cannot be loaded, nothing is queued or saved, and the
                        // form stays open.
                        XtraMessageBox.Show($"There was an issue updating the Department, wait a moment and try again please.\r\nIf the problem persists you man need to close and reopen this form", "Issue Saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                }
                if (entsToSave.Count > 0)
                {
                    SaveResultWrapper wrapper = GlobalPM.Instance.SaveEntitesSafely(entsToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    // Only a non-null wrapper with an Ok result closes the form with OK. Any other
                    // outcome shows an error and keeps the user's edits on screen.
                    if (wrapper != null && wrapper.SaveResult != null && wrapper.SaveResult.Ok)
                    {
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        XtraMessageBox.Show("Save Error", "Issue Saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception during loading, prompting or saving is logged and its message
                // shown. The dialog stays open.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }

        }

        private void chkIsLuxury_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkInactive_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void txtDescription_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty or whitespace text is not checked and does not block focus from leaving the
            // box.
            string text = txtDescription.Text?.Trim();
            if (string.IsNullOrWhiteSpace(text)) return;

            bool exists = DepartmentExists(text);
            if (exists)
            {
                e.Cancel = true; // stop focus from leaving txtDescription
                XtraMessageBox.Show("A department with this name already exists.",
                    "Duplicate Department", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Selecting the text lets the user type a replacement straight away.
                txtDescription.SelectAll();
            }
        }

        /// <summary>
        /// Reports whether another department already has exactly this description. A null query
        /// result is treated as no match.
        /// </summary>
        private bool DepartmentExists(string text)
        {
            RdbQuery q = new RdbQuery(typeof(Department));
            q.AddClause(DepartmentDataRow.DescriptionEntityColumn, EntityQueryOp.EQ, text);
            q.AddClause(DepartmentDataRow.DepartmentCodeEntityColumn, EntityQueryOp.NE, this._departmentVM.DepartmentCode); // if the description is the same as the current value, allow that
            var result = PmUtilities.GetEntities<Department>(GlobalPM.Instance.PersistenceManager, q, GlobalPM.Instance.GetQueryStrategy(), 1);
            return result != null ? result.Any() : false;
        }

        /// <summary>
        /// Same check as DepartmentExists, but on ShortName, and it excludes the department being
        /// edited in the same way.
        /// </summary>
        private bool DepartmentShortNameExists(string text)
        {
            RdbQuery q = new RdbQuery(typeof(Department));
            q.AddClause(DepartmentDataRow.ShortNameEntityColumn, EntityQueryOp.EQ, text);
            q.AddClause(DepartmentDataRow.DepartmentCodeEntityColumn, EntityQueryOp.NE, this._departmentVM.DepartmentCode); // if the short name is the same as the current value, allow that
            var result = PmUtilities.GetEntities<Department>(GlobalPM.Instance.PersistenceManager, q, GlobalPM.Instance.GetQueryStrategy(), 1);
            return result != null ? result.Any() : false;
        }

        private void txtShortName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string text = txtShortName.Text?.Trim();
            // Blank short names skip the duplicate check, as in txtDescription_Validating.
            if (string.IsNullOrWhiteSpace(text)) return;

            bool exists = DepartmentShortNameExists(text);
            if (exists)
            {
                e.Cancel = true; // stop focus from leaving txtShortName
                XtraMessageBox.Show("A Department with this short name already exists.",
                    "Duplicate Short Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtShortName.SelectAll();
            }
        }

        #region Dispose and InitializeComponent Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container, which owns the two buttons created with it, before the
            // base form disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It wires both text boxes' Validating events to the duplicate
        /// checks and the buttons to the save and close handlers. The loyalty spin editor starts at
        /// 1 with a maximum of 10000, and ControlBox is off, so the title bar has no close button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DepartmentEditForm));
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.chkInactive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinLoyaltyMultiplier = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtShortName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLoyaltyMultiplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(34, 41);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(230, 24);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescription_Validating);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(34, 17);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Department Name";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(272, 155);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(89, 30);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(178, 155);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 30);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkInactive
            // 
            this.chkInactive.Location = new System.Drawing.Point(34, 126);
            this.chkInactive.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Properties.Caption = "Inactive";
            this.chkInactive.Size = new System.Drawing.Size(108, 21);
            this.chkInactive.TabIndex = 4;
            this.chkInactive.CheckedChanged += new System.EventHandler(this.chkInactive_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(34, 71);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(99, 17);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Loyalty Multiplier";
            // 
            // spinLoyaltyMultiplier
            // 
            this.spinLoyaltyMultiplier.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinLoyaltyMultiplier.Location = new System.Drawing.Point(34, 94);
            this.spinLoyaltyMultiplier.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.spinLoyaltyMultiplier.Name = "spinLoyaltyMultiplier";
            this.spinLoyaltyMultiplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinLoyaltyMultiplier.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinLoyaltyMultiplier.Size = new System.Drawing.Size(100, 24);
            this.spinLoyaltyMultiplier.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(272, 18);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 17);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Short Name";
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(272, 41);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(89, 24);
            this.txtShortName.TabIndex = 8;
            this.txtShortName.Validating += new System.ComponentModel.CancelEventHandler(this.txtShortName_Validating);
            // 
            // DepartmentEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 204);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtShortName);
            this.Controls.Add(this.spinLoyaltyMultiplier);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.chkInactive);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DepartmentEditForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(303, 233);
            this.Name = "DepartmentEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Department";
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLoyaltyMultiplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region Variables

        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private RT_CoreUi.Controls.SimpleButton_Success btnSave;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private DevExpress.XtraEditors.CheckEdit chkInactive;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinLoyaltyMultiplier;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtShortName;
        /// <summary>
        /// Container passed to the custom buttons' constructors and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        
    }
}
