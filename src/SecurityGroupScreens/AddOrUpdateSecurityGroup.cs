/*
 * A modal dialog for creating or editing a security group and choosing which app permissions it
 * holds. The constructor builds a view model from the group passed in (null for a new one) and
 * binds the editors and permission grid to it. Adding or removing permissions changes two parallel
 * lists on that view model, one of entities and one of grid rows, which must stay in step. Save
 * copies the view model onto the group entity, adds it and its permission entities to a save cache
 * and saves through the shared persistence manager. Cancel, and a confirmed discard on closing,
 * reject pending changes in that manager.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace HeadOffice2_5.SecurityGroupScreens {
    public class AddOrUpdateSecurityGroup : XtraForm {
        /// <summary>
        /// Set by btnSave_Click only when the save result matches the operation it checks; callers
        /// read it after ShowDialog.
        /// </summary>
        public SecurityGroup ResultingSecurityGroup { get; internal set; }
        /// <summary>
        /// Null when the dialog opens for a new group, until btnSave_Click creates the entity.
        /// </summary>
        private SecurityGroup _securityGroup;
        private AddOrUpdateSecurityGroupViewModel _vm;
        /// <summary>
        /// Lives for the whole dialog, so entities added on one Save click are still in it on the
        /// next; the Contains check in btnSave_Click skips permissions already added.
        /// </summary>
        private EntityList<Entity> _cacheToSave;
        /// <summary>
        /// Set just before btnSave_Click or btnCancel_Click assigns DialogResult, so FormClosing
        /// returns without the discard prompt.
        /// </summary>
        private bool _forceClose;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcSecurityGroupPermissions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSecurityGroupPermissions;
        private LabelControl labelControl2;
        private BindingSource bsSecurityGroupPermissions;
        private SimpleButton btnAddPermissionToGroup;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private DevExpress.XtraGrid.Columns.GridColumn colPermission;
        private TextEdit txtGroupName;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private SimpleButton btnRemoveSelected;
        private SpinEdit spinDiscountPercent;
        private LabelControl labelControl3;
        private SpinEdit spinPriority;
        private LabelControl labelControl4;
        private CheckEdit chkInactive;
        private CheckEdit chkSalesAfterLogin;
        private LabelControl labelControl6;
        private SpinEdit spinMaxReturnValue;
        private LabelControl labelControl5;
        private CheckEdit chkPiOnly;

        /// <summary>
        /// Passing no group opens the dialog for a new group.
        /// </summary>
        public AddOrUpdateSecurityGroup(SecurityGroup securityGroup = null) {
            InitializeComponent();
            _securityGroup = securityGroup;

            // The list this query returns is not kept; the call only runs before the view model is
            // built.
            using (var service = new AppPermissionService()) {
                var query = new RdbQuery(typeof(AppPermission));
                service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
            }

            _vm = new AddOrUpdateSecurityGroupViewModel(securityGroup, true);
            _cacheToSave = new EntityList<Entity>();

            // Each editor's EditValue is bound to the view model property named by the lambda;
            // btnSave_Click reads only those properties, so an editor without a binding here would
            // not be saved.
            txtGroupName.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateSecurityGroupViewModel, string>(nameof(txtGroupName.EditValue), _vm, c => c.GroupName));
            spinDiscountPercent.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateSecurityGroupViewModel, decimal>(nameof(spinDiscountPercent.EditValue), _vm, c => c.MaxDiscPerc));
            spinPriority.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateSecurityGroupViewModel, decimal>(nameof(spinPriority.EditValue), _vm, c => c.Priority));
            chkInactive.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateSecurityGroupViewModel, bool>(nameof(chkInactive.EditValue), _vm, c => c.Inactive));
            chkSalesAfterLogin.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateSecurityGroupViewModel, bool>(nameof(chkSalesAfterLogin.EditValue), _vm, c => c.SalesAfterLogin));
            spinMaxReturnValue.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateSecurityGroupViewModel, decimal>(nameof(spinMaxReturnValue.EditValue), _vm, c => c.MaxReturnValue));
            chkPiOnly.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateSecurityGroupViewModel, bool>(nameof(chkPiOnly.EditValue), _vm, c => c.PiOnly));

            // The grid rows come from this list, and the focus and remove handlers index into it
            // by data source row index.
            bsSecurityGroupPermissions.DataSource = _vm.SecurityGroupPermissions;
        }

        private void btnAddPermission_Click(object sender, EventArgs e) {
            try {
                // Ids come from the group the dialog opened with, so a new group excludes nothing.
                var excludedPermissionIds = _securityGroup?.SecurityGroupPermissions?.Select(i => i.AppPermission.Id).ToList() ?? new List<long>();

                using (var frmSelectAppPermission = new SelectAppPermission(excludedPermissionIds)) {
                    if (frmSelectAppPermission.ShowDialog() == DialogResult.OK) {
                        var newPermissions = new List<SecurityGroupPermission>();

                        // A permission is only added when no existing row's Permission equals its
                        // name, so picking one already listed creates no duplicate.
                        foreach (var item in frmSelectAppPermission.ResultingSelection?.ToList()) {
                            // if it does not exist, then create it
                            if (_vm.SecurityGroupPermissions?.FirstOrDefault(i => i.Permission.Equals(item.PermissionName)) == null) {
                                // The new entity takes the view model's Id as its group id;
                                // btnSave_Click sets SecurityGroupId again before saving.
                                var newPermission = SecurityGroupPermission.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, _vm.Id, item.Id, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                                // The entity and its row view model are added together so
                                // btnRemoveSelected_Click can find the entity by the row's Id.
                                _vm.SecurityGroupPermissionEntities.Add(newPermission);
                                newPermissions.Add(newPermission);

                                _vm.SecurityGroupPermissions.Add(new SecurityGroupPermissionViewModel(newPermission, true));
                            }
                        }
                        // Refreshes the grid so it shows rows added to the list directly.
                        gvSecurityGroupPermissions.RefreshData();
                    }
                }
            }
            catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(btnAddPermission_Click), "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\SecurityGroupScreens\\AddOrUpdateSecurityGroup.cs", 82);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void bsLoadSecurityGroups_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) { }
        private void btnSave_Click(object sender, EventArgs e) {
            try {
                // A new group is created with name, discount and priority; an existing one has
                // those three copied. Clearing IsNew makes a second Save click update the same
                // entity rather than create another.
                if (_vm.IsNew) {
                    _securityGroup = SecurityGroup.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, _vm.GroupName, _vm.MaxDiscPerc, _vm.Priority, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    _vm.IsNew = false;
                } else {
                    _securityGroup.GroupName = _vm.GroupName;
                    _securityGroup.MaxDiscPerc = _vm.MaxDiscPerc;
                    _securityGroup.Priority = _vm.Priority;
                }

                // These fields are copied for new and existing groups alike.
                _securityGroup.Inactive = _vm.Inactive;

                _securityGroup.SalesAfterLogin = _vm.SalesAfterLogin;
                _securityGroup.MaxReturnValue = _vm.MaxReturnValue;
                _securityGroup.PiOnly = _vm.PiOnly;
                _cacheToSave.Add(_securityGroup);

                foreach (var groupPermission in _vm.SecurityGroupPermissionEntities?.ToList()) {
                    if (!_cacheToSave.Contains(groupPermission)) {
                        // Points each permission at the group's Id, which for a new group exists
                        // only after SecurityGroup.Create above.
                        groupPermission.SecurityGroupId = _securityGroup.Id;
                        _cacheToSave.Add(groupPermission);
                    }
                }

                if (_cacheToSave?.Any() ?? true) {
                    var saveWrapper = GlobalPM.Instance.SaveEntitiesSafely(LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    // ResultingSecurityGroup is only set when the save reports this operation. A
                    // save with nothing to write still closes with OK but a null group.
                    if (saveWrapper.SaveResult != null && saveWrapper.SaveResult.SaveOperation.Equals((SaveOperation)2)) {
                        ResultingSecurityGroup = _securityGroup;
                        if (_vm.SelectedGroupPermission != null) _vm.SelectedGroupPermission.IsNew = false;
                        gvSecurityGroupPermissions.RefreshData();
                    }

                    // A failed save has already rejected the dialog's changes, so it says so and
                    // closes with Cancel. FormClosing closes without the discard prompt either way.
                    if (saveWrapper.SaveResult?.Ok != true) XtraMessageBox.Show("The security group could not be saved.");
                    _forceClose = true;
                    // Setting DialogResult closes the modal form; OK only when the save result
                    // reports Ok.
                    DialogResult = saveWrapper.SaveResult?.Ok == true ? DialogResult.OK : DialogResult.Cancel;
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(btnSave_Click), "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\SecurityGroupScreens\\AddOrUpdateSecurityGroup.cs", 140);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            // Skips the discard prompt. Pending entity changes are rejected in the shared persistence
            // manager.
            GlobalPM.Instance.PersistenceManager.RejectChanges();
            _forceClose = true;
            DialogResult = DialogResult.Cancel;
        }

        private void gvSecurityGroupPermissions_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            // Negative row handles do not map to a data row, so they are ignored.
            if (e.FocusedRowHandle > -1)
                SetSelectedGroupPermission(e.FocusedRowHandle);
        }

        private void SetSelectedGroupPermission(int rowHandle) {
            // Converts the view's row handle to the list index, which can differ when the grid is
            // sorted.
            var dataSourceRowIndex = gvSecurityGroupPermissions.GetDataSourceRowIndex(rowHandle);
            _vm.SelectedGroupPermission = _vm.SecurityGroupPermissions[dataSourceRowIndex];
        }

        private void btnRemoveSelected_Click(object sender, EventArgs e) {
            try {
                var selectedIndex = gvSecurityGroupPermissions.GetFocusedDataSourceRowIndex();

                // A negative or out-of-range index, such as with no focused row, does nothing.
                if (selectedIndex > -1 && selectedIndex < _vm.SecurityGroupPermissions.Count) {
                    var permission = _vm.SecurityGroupPermissions[selectedIndex];
                    // Finds the entity by the row's Id, matching the pair added in
                    // btnAddPermission_Click.
                    var entity = _vm.SecurityGroupPermissionEntities.FirstOrDefault(i => i.Id.Equals(permission.Id));

                    // The deletion is a pending change in the persistence manager until a save
                    // writes it or RejectChanges undoes it; removing it from both lists keeps it
                    // off the grid and out of the next save cache.
                    entity.Delete();
                    _vm.SecurityGroupPermissionEntities.Remove(entity);
                    _vm.SecurityGroupPermissions.Remove(permission);
                    gvSecurityGroupPermissions.RefreshData();
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(btnRemoveSelected_Click), "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\SecurityGroupScreens\\AddOrUpdateSecurityGroup.cs", 183);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void AddOrUpdateSecurityGroup_FormClosing(object sender, FormClosingEventArgs e) {
            // No prompt is shown when no permission row has been focused or when Save or Cancel
            // already set _forceClose.
            if (_vm.SelectedGroupPermission == null || _forceClose)
                return;

            // Asks only when the focused row or any row is still new; Yes rejects pending changes
            // and No cancels the close.
            if (_vm.SelectedGroupPermission.IsNew || _vm.SecurityGroupPermissions.Count(i => i.IsNew) > 0) {
                if (XtraMessageBox.Show("Are you sure you want to discard your changes?", string.Empty, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    GlobalPM.Instance.PersistenceManager.RejectChanges();
                else
                    e.Cancel = true;
            }
        }

        private void txtGroupName_Leave(object sender, EventArgs e) {
            // Compares lowercased names and, when editing, skips the group itself, so renaming
            // "Admin" to "ADMIN" on the same group passes while another group's "admin" clears the
            // name.
            var exists = _vm.SecurityGroups.FirstOrDefault(i => i.GroupName.ToLower().Equals(txtGroupName.Text.ToLower()) && (_securityGroup == null || !i.Id.Equals(_securityGroup.Id)));

            if (exists != null) {
                XtraMessageBox.Show(_vm.GroupName + " Already exists!");
                _vm.GroupName = string.Empty;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the binding source.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the form out as a four-column, seven-row table. The discount spinner runs 0 to 1 in
        /// steps of 0.01 with a percent mask, so 0.25 shows as 25%. The return value spinner allows
        /// -1 to 1,000,000, where -1 matches the label's unlimited setting, and priority is capped
        /// at 100.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrUpdateSecurityGroup));
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            chkPiOnly = new CheckEdit();
            labelControl6 = new LabelControl();
            spinMaxReturnValue = new SpinEdit();
            labelControl5 = new LabelControl();
            chkSalesAfterLogin = new CheckEdit();
            chkInactive = new CheckEdit();
            spinPriority = new SpinEdit();
            labelControl4 = new LabelControl();
            stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            btnAddPermissionToGroup = new SimpleButton();
            btnRemoveSelected = new SimpleButton();
            spinDiscountPercent = new SpinEdit();
            labelControl3 = new LabelControl();
            txtGroupName = new TextEdit();
            btnCancel = new SimpleButton();
            btnSave = new SimpleButton();
            gcSecurityGroupPermissions = new DevExpress.XtraGrid.GridControl();
            bsSecurityGroupPermissions = new BindingSource(components);
            gvSecurityGroupPermissions = new DevExpress.XtraGrid.Views.Grid.GridView();
            colPermission = new DevExpress.XtraGrid.Columns.GridColumn();
            labelControl2 = new LabelControl();
            labelControl1 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkPiOnly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinMaxReturnValue.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSalesAfterLogin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkInactive.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinPriority.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).BeginInit();
            stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spinDiscountPercent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGroupName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcSecurityGroupPermissions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsSecurityGroupPermissions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvSecurityGroupPermissions).BeginInit();
            SuspendLayout();
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 34.94F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50.38F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 34.04F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40.64F)});
            tablePanel1.Controls.Add(chkPiOnly);
            tablePanel1.Controls.Add(labelControl6);
            tablePanel1.Controls.Add(spinMaxReturnValue);
            tablePanel1.Controls.Add(labelControl5);
            tablePanel1.Controls.Add(chkSalesAfterLogin);
            tablePanel1.Controls.Add(chkInactive);
            tablePanel1.Controls.Add(spinPriority);
            tablePanel1.Controls.Add(labelControl4);
            tablePanel1.Controls.Add(stackPanel1);
            tablePanel1.Controls.Add(spinDiscountPercent);
            tablePanel1.Controls.Add(labelControl3);
            tablePanel1.Controls.Add(txtGroupName);
            tablePanel1.Controls.Add(btnCancel);
            tablePanel1.Controls.Add(btnSave);
            tablePanel1.Controls.Add(gcSecurityGroupPermissions);
            tablePanel1.Controls.Add(labelControl2);
            tablePanel1.Controls.Add(labelControl1);
            tablePanel1.Dock = DockStyle.Fill;
            tablePanel1.Location = new System.Drawing.Point(0, 0);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 221F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F)});
            tablePanel1.Size = new System.Drawing.Size(553, 373);
            tablePanel1.TabIndex = 0;
            // 
            // chkPiOnly
            // 
            tablePanel1.SetColumn(chkPiOnly, 3);
            chkPiOnly.Dock = DockStyle.Fill;
            chkPiOnly.Location = new System.Drawing.Point(415, 63);
            chkPiOnly.Margin = new Padding(20, 3, 3, 3);
            chkPiOnly.Name = "chkPiOnly";
            chkPiOnly.Properties.Caption = "PI Tool Only";
            tablePanel1.SetRow(chkPiOnly, 2);
            chkPiOnly.Size = new System.Drawing.Size(135, 21);
            chkPiOnly.TabIndex = 17;
            // 
            // labelControl6
            // 
            tablePanel1.SetColumn(labelControl6, 2);
            tablePanel1.SetColumnSpan(labelControl6, 2);
            labelControl6.Dock = DockStyle.Fill;
            labelControl6.Location = new System.Drawing.Point(351, 90);
            labelControl6.Name = "labelControl6";
            tablePanel1.SetRow(labelControl6, 3);
            labelControl6.Size = new System.Drawing.Size(199, 24);
            labelControl6.TabIndex = 16;
            labelControl6.Text = "*Set to -1 for unlimited";
            // 
            // spinMaxReturnValue
            // 
            tablePanel1.SetColumn(spinMaxReturnValue, 1);
            spinMaxReturnValue.Dock = DockStyle.Fill;
            spinMaxReturnValue.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinMaxReturnValue.Location = new System.Drawing.Point(156, 90);
            spinMaxReturnValue.Name = "spinMaxReturnValue";
            spinMaxReturnValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spinMaxReturnValue.Properties.MaskSettings.Set("mask", "c");
            spinMaxReturnValue.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            spinMaxReturnValue.Properties.MinValue = new decimal(new int[] { 1, 0, 0, -2147483648 });
            tablePanel1.SetRow(spinMaxReturnValue, 3);
            spinMaxReturnValue.Size = new System.Drawing.Size(189, 24);
            spinMaxReturnValue.TabIndex = 15;
            // 
            // labelControl5
            // 
            tablePanel1.SetColumn(labelControl5, 0);
            labelControl5.Location = new System.Drawing.Point(3, 93);
            labelControl5.Name = "labelControl5";
            tablePanel1.SetRow(labelControl5, 3);
            labelControl5.Size = new System.Drawing.Size(103, 17);
            labelControl5.TabIndex = 14;
            labelControl5.Text = "Max Return Value";
            // 
            // chkSalesAfterLogin
            // 
            tablePanel1.SetColumn(chkSalesAfterLogin, 1);
            chkSalesAfterLogin.Dock = DockStyle.Fill;
            chkSalesAfterLogin.Location = new System.Drawing.Point(173, 63);
            chkSalesAfterLogin.Margin = new Padding(20, 3, 3, 3);
            chkSalesAfterLogin.Name = "chkSalesAfterLogin";
            chkSalesAfterLogin.Properties.Caption = "Go To Sales After Login";
            tablePanel1.SetRow(chkSalesAfterLogin, 2);
            chkSalesAfterLogin.Size = new System.Drawing.Size(172, 21);
            chkSalesAfterLogin.TabIndex = 13;
            // 
            // chkInactive
            // 
            tablePanel1.SetColumn(chkInactive, 3);
            chkInactive.Dock = DockStyle.Fill;
            chkInactive.Location = new System.Drawing.Point(415, 3);
            chkInactive.Margin = new Padding(20, 3, 3, 3);
            chkInactive.Name = "chkInactive";
            chkInactive.Properties.Caption = "Set Inactive";
            tablePanel1.SetRow(chkInactive, 0);
            chkInactive.Size = new System.Drawing.Size(135, 24);
            chkInactive.TabIndex = 12;
            // 
            // spinPriority
            // 
            tablePanel1.SetColumn(spinPriority, 3);
            spinPriority.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
            spinPriority.Location = new System.Drawing.Point(398, 33);
            spinPriority.Name = "spinPriority";
            spinPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spinPriority.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            tablePanel1.SetRow(spinPriority, 1);
            spinPriority.Size = new System.Drawing.Size(152, 24);
            spinPriority.TabIndex = 11;
            // 
            // labelControl4
            // 
            tablePanel1.SetColumn(labelControl4, 2);
            labelControl4.Location = new System.Drawing.Point(351, 36);
            labelControl4.Name = "labelControl4";
            tablePanel1.SetRow(labelControl4, 1);
            labelControl4.Size = new System.Drawing.Size(41, 17);
            labelControl4.TabIndex = 10;
            labelControl4.Text = "Priority";
            // 
            // stackPanel1
            // 
            stackPanel1.AutoSize = true;
            tablePanel1.SetColumn(stackPanel1, 2);
            tablePanel1.SetColumnSpan(stackPanel1, 2);
            stackPanel1.Controls.Add(btnAddPermissionToGroup);
            stackPanel1.Controls.Add(btnRemoveSelected);
            stackPanel1.Dock = DockStyle.Fill;
            stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            stackPanel1.Location = new System.Drawing.Point(351, 143);
            stackPanel1.Name = "stackPanel1";
            tablePanel1.SetRow(stackPanel1, 5);
            stackPanel1.Size = new System.Drawing.Size(199, 194);
            stackPanel1.TabIndex = 9;
            // 
            // btnAddPermissionToGroup
            // 
            btnAddPermissionToGroup.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnAddPermissionToGroup.Appearance.Options.UseBackColor = true;
            btnAddPermissionToGroup.Location = new System.Drawing.Point(-1, 3);
            btnAddPermissionToGroup.Name = "btnAddPermissionToGroup";
            btnAddPermissionToGroup.Size = new System.Drawing.Size(202, 27);
            btnAddPermissionToGroup.TabIndex = 5;
            btnAddPermissionToGroup.Text = "Select Permissions to Add";
            btnAddPermissionToGroup.Click += new EventHandler(btnAddPermission_Click);
            // 
            // btnRemoveSelected
            // 
            btnRemoveSelected.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            btnRemoveSelected.Appearance.Options.UseBackColor = true;
            btnRemoveSelected.Location = new System.Drawing.Point(-1, 36);
            btnRemoveSelected.Name = "btnRemoveSelected";
            btnRemoveSelected.Size = new System.Drawing.Size(202, 27);
            btnRemoveSelected.TabIndex = 6;
            btnRemoveSelected.Text = "Remove Selected Permission";
            btnRemoveSelected.Click += new EventHandler(btnRemoveSelected_Click);
            // 
            // spinDiscountPercent
            // 
            tablePanel1.SetColumn(spinDiscountPercent, 1);
            spinDiscountPercent.Dock = DockStyle.Fill;
            spinDiscountPercent.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinDiscountPercent.Location = new System.Drawing.Point(156, 33);
            spinDiscountPercent.Name = "spinDiscountPercent";
            spinDiscountPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spinDiscountPercent.Properties.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            spinDiscountPercent.Properties.MaskSettings.Set("mask", "p0");
            spinDiscountPercent.Properties.MaskSettings.Set("hideInsignificantZeros", true);
            spinDiscountPercent.Properties.MaxValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinDiscountPercent.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.False;
            spinDiscountPercent.Properties.UseMaskAsDisplayFormat = true;
            tablePanel1.SetRow(spinDiscountPercent, 1);
            spinDiscountPercent.Size = new System.Drawing.Size(189, 24);
            spinDiscountPercent.TabIndex = 8;
            // 
            // labelControl3
            // 
            tablePanel1.SetColumn(labelControl3, 0);
            labelControl3.Location = new System.Drawing.Point(3, 36);
            labelControl3.Name = "labelControl3";
            tablePanel1.SetRow(labelControl3, 1);
            labelControl3.Size = new System.Drawing.Size(126, 17);
            labelControl3.TabIndex = 7;
            labelControl3.Text = "Max Discount Percent";
            // 
            // txtGroupName
            // 
            tablePanel1.SetColumn(txtGroupName, 1);
            tablePanel1.SetColumnSpan(txtGroupName, 2);
            txtGroupName.Dock = DockStyle.Fill;
            txtGroupName.Location = new System.Drawing.Point(156, 3);
            txtGroupName.Name = "txtGroupName";
            tablePanel1.SetRow(txtGroupName, 0);
            txtGroupName.Size = new System.Drawing.Size(236, 24);
            txtGroupName.TabIndex = 6;
            txtGroupName.Leave += new EventHandler(txtGroupName_Leave);
            // 
            // btnCancel
            // 
            btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            btnCancel.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(btnCancel, 0);
            btnCancel.Dock = DockStyle.Fill;
            btnCancel.Location = new System.Drawing.Point(3, 343);
            btnCancel.Name = "btnCancel";
            tablePanel1.SetRow(btnCancel, 6);
            btnCancel.Size = new System.Drawing.Size(147, 27);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancel";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnSave
            // 
            btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnSave.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(btnSave, 3);
            btnSave.Dock = DockStyle.Right;
            btnSave.Location = new System.Drawing.Point(429, 343);
            btnSave.Name = "btnSave";
            tablePanel1.SetRow(btnSave, 6);
            btnSave.Size = new System.Drawing.Size(121, 27);
            btnSave.TabIndex = 3;
            btnSave.Text = "Save";
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // gcSecurityGroupPermissions
            // 
            tablePanel1.SetColumn(gcSecurityGroupPermissions, 0);
            tablePanel1.SetColumnSpan(gcSecurityGroupPermissions, 2);
            gcSecurityGroupPermissions.DataSource = bsSecurityGroupPermissions;
            gcSecurityGroupPermissions.Dock = DockStyle.Fill;
            gcSecurityGroupPermissions.Location = new System.Drawing.Point(3, 143);
            gcSecurityGroupPermissions.MainView = gvSecurityGroupPermissions;
            gcSecurityGroupPermissions.Name = "gcSecurityGroupPermissions";
            tablePanel1.SetRow(gcSecurityGroupPermissions, 5);
            gcSecurityGroupPermissions.Size = new System.Drawing.Size(342, 194);
            gcSecurityGroupPermissions.TabIndex = 2;
            gcSecurityGroupPermissions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gvSecurityGroupPermissions});
            // 
            // bsSecurityGroupPermissions
            // 
            bsSecurityGroupPermissions.DataSource = typeof(SecurityGroupPermissionViewModel);
            // 
            // gvSecurityGroupPermissions
            // 
            gvSecurityGroupPermissions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colPermission});
            gvSecurityGroupPermissions.GridControl = gcSecurityGroupPermissions;
            gvSecurityGroupPermissions.Name = "gvSecurityGroupPermissions";
            gvSecurityGroupPermissions.OptionsBehavior.Editable = false;
            gvSecurityGroupPermissions.OptionsCustomization.AllowGroup = false;
            gvSecurityGroupPermissions.OptionsView.ShowGroupPanel = false;
            gvSecurityGroupPermissions.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvSecurityGroupPermissions_FocusedRowChanged);
            // 
            // colPermission
            // 
            colPermission.Caption = "Permission";
            colPermission.FieldName = "DisplayName";
            colPermission.Name = "colPermission";
            colPermission.Visible = true;
            colPermission.VisibleIndex = 0;
            // 
            // labelControl2
            // 
            tablePanel1.SetColumn(labelControl2, 0);
            tablePanel1.SetColumnSpan(labelControl2, 2);
            labelControl2.Location = new System.Drawing.Point(3, 120);
            labelControl2.Name = "labelControl2";
            tablePanel1.SetRow(labelControl2, 4);
            labelControl2.Size = new System.Drawing.Size(159, 17);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "Security Group Permissions";
            // 
            // labelControl1
            // 
            tablePanel1.SetColumn(labelControl1, 0);
            labelControl1.Location = new System.Drawing.Point(3, 6);
            labelControl1.Name = "labelControl1";
            tablePanel1.SetRow(labelControl1, 0);
            labelControl1.Size = new System.Drawing.Size(86, 17);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Security Group";
            // 
            // AddOrUpdateSecurityGroup
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(553, 373);
            Controls.Add(tablePanel1);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("AddOrUpdateSecurityGroup.IconOptions.Icon");
            Name = "AddOrUpdateSecurityGroup";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "AddOrUpdateSecurityGroup";
            FormClosing += new FormClosingEventHandler(AddOrUpdateSecurityGroup_FormClosing);
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkPiOnly.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinMaxReturnValue.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSalesAfterLogin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkInactive.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinPriority.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).EndInit();
            stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)spinDiscountPercent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGroupName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcSecurityGroupPermissions).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsSecurityGroupPermissions).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvSecurityGroupPermissions).EndInit();
            ResumeLayout(false);
        }
    }
}
