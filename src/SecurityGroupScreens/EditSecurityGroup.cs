using DevExpress.XtraEditors;
using EntityServices.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RT2_5.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using EntityServices.Services;
using System.Text.RegularExpressions;
using Color = System.Drawing.Color;

namespace HeadOffice2_5.SecurityGroupScreens
{
	public partial class EditSecurityGroup : XtraForm
	{
		/// <summary>
		/// This is set only after a successful save. It stays null when the user cancels or the
		/// save fails.
		/// </summary>
		public SecurityGroup ResultingSecurityGroup { get; internal set; }
		#region Private Variable Declarations
		SecurityGroup _securityGroup;
		EditSecurityGroupProperties _properties;
		List<SecurityGroupPermissionViewModel> _securityGroupPermissions;
		EntityList<Entity> _createdEntities;
		List<Entity> _deletedEntities = new List<Entity>();
		bool _loadDone = false;
		List<string> _excludePerms;

		#endregion


		#region Constructor and Events


		public EditSecurityGroup(SecurityGroup securityGroup = null)
		{
			InitializeComponent();
			_createdEntities = new EntityList<Entity>();
			_securityGroupPermissions = new List<SecurityGroupPermissionViewModel>();
			_excludePerms = new List<string> { "SYSADMIN", "DEVELOPER_RIGHTS" };
			// Setup the security group based on whether the passed in parameter is a null object or not. If it is null create a new security group.
			_securityGroup = securityGroup;
			if (_securityGroup == null || _securityGroup.IsNullEntity)
			{
				// A new group is tracked in _createdEntities so Cancel can remove it from the
				// persistence manager, since it is never saved.
				_securityGroup = SecurityGroup.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, string.Empty, 0M, 50M);
				_createdEntities.Add(_securityGroup);
			}
			_properties = new EditSecurityGroupProperties(_securityGroup);

			#region Setup Security Group Permissions based on the current employee
			// First get a list of all available permissions.
			using (var permService = new AppPermissionService())
			{

				var apgQry = new RdbQuery(typeof(AppPermission));
				var result = permService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, apgQry, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

				// Using the EmployeePermissions property on the global persistence manager make a list of display names granted to the logged in employee
				var employeePermissions = GlobalPM.Instance.EmployeePermissions;

				// based on the result of the master permission list AND the employee's list of permissions create a new list of SecurityGroupPermissionViewModel objects
				// Note: There are only some permissions that should be selectable. The Enterprise/System Administrator roles are not selectable on login. The list below will remove them from the list to check.
				foreach (var item in result)
				{
					// A permission is offered only if the logged-in employee holds it, matched by
					// display name, and it is not in _excludePerms.
					if (employeePermissions.Contains(item.Display) && !_excludePerms.Contains(item.Display))
					{
						var newViewModel = new SecurityGroupPermissionViewModel(item);
						_securityGroupPermissions.Add(newViewModel);
					}
				}
			}
			// Now that the list has been created join the passed in securityGroup object's permissions list with the _securityGroupPermissions list to check off the assigned permissions
			if (_securityGroup != null)
			{
				var groupPerms = _securityGroup.SecurityGroupPermissions?.ToList();
				foreach (var item in groupPerms)
				{
					// Permissions the group holds but that are not offered here get no row. They
					// are never shown, unticked or deleted by this dialog.
					var match = _securityGroupPermissions.FirstOrDefault(f => f.PermissionId == (item.AppPermissionId ?? item.PermissionId));
					if (match != null)
					{
						match.Id = item.Id;
						match.Entity = item;
						match.Selected = true;
					}
				}
			}
			#endregion

			propertyGridControl1.SelectedObject = _properties;
			bsSecurityGroupPermissions.DataSource = _securityGroupPermissions;

			#region Setup a few property editor variables, so we can get spin editors to make it easier to set a numeric value
			var checkEdit = new RepositoryItemCheckEdit();
			propertyGridControl1.DefaultEditors.Add(typeof(bool), checkEdit);

			// numeric editor - change the decimal mask
			var numericEditor = new RepositoryItemSpinEdit();
			// One spin editor instance is shared by every decimal, int and long row that has no
			// row-specific editor.
			propertyGridControl1.DefaultEditors.Add(typeof(decimal), numericEditor);
			propertyGridControl1.DefaultEditors.Add(typeof(int), numericEditor);
			propertyGridControl1.DefaultEditors.Add(typeof(long), numericEditor);

			var percEditor = new RepositoryItemSpinEdit();
			// The discount cap is the logged-in employee's own group limit, so a user cannot grant
			// more than they have.
			percEditor.MaxValue = GlobalPM.Instance.Employee.SecurityGroup.MaxDiscPerc;
			percEditor.MinValue = 0;
			percEditor.Increment = 0.01M;
			percEditor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			// The "p" format shows a stored fraction as a percent, for example 0.25 displays as
			// 25%.
			percEditor.DisplayFormat.FormatString = "p";
			percEditor.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			percEditor.EditFormat.FormatString = "p";
			percEditor.EditMask = "p";
			var maxDiscPercRow = propertyGridControl1.GetRowByFieldName("MaxDiscPerc");
			if (maxDiscPercRow != null)
			{
				maxDiscPercRow.Properties.RowEdit = percEditor;
			}

			// Priority editor
			var priorityEditor = new RepositoryItemSpinEdit();
			priorityEditor.MaxValue = 100;
			// The minimum is the employee's own priority. Lower numbers rank higher, so a user
			// cannot create a group above their own.
			priorityEditor.MinValue = GlobalPM.Instance.Employee.SecurityGroup.Priority;
			var priorityRow = propertyGridControl1.GetRowByFieldName("Priority");
			if (priorityRow != null)
			{
				priorityRow.Properties.RowEdit = priorityEditor;
			}
			//// Max EB Creditable Value - this value will be dependant on the logged in user's setting that is passed from the parent screen
			var maxReturnValueEditor = new RepositoryItemSpinEdit();
			// The return limit is capped at the logged-in employee's own group value.
			maxReturnValueEditor.MaxValue = GlobalPM.Instance.Employee.SecurityGroup.MaxReturnValue;
			maxReturnValueEditor.MinValue = 0;
			var mrvRow = propertyGridControl1.GetRowByFieldName("MaxReturnValue");
			if (mrvRow != null)
			{
				mrvRow.Properties.RowEdit = maxReturnValueEditor;
			}
			#endregion
			// set the load flag to true after all the events have completed.
			_loadDone = true;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				_securityGroup.GroupName = _properties.GroupName;
				_securityGroup.MaxDiscPerc = _properties.MaxDiscPerc;
				_securityGroup.Inactive = _properties.Inactive;
				_securityGroup.Priority = _properties.Priority;
				_securityGroup.SalesAfterLogin = _properties.SalesAfterLogin;
				_securityGroup.MaxReturnValue = _properties.MaxReturnValue;
				_securityGroup.PiOnly = _properties.PiOnly;
				// Any selected permissions that don't have an associated permission 
				// In this manner any selected permissions without an Entity (SecurityGroupPermission) associated in the _createdEntities list will be saved to the database.


				// Then any unselected permissions that have an associated entity need to be set to deleted so they will be removed from the database.
				foreach (var sgvm in _securityGroupPermissions)
				{
					if (!sgvm.Selected && sgvm.Entity != null)
					{
						var entityToRemove = sgvm.Entity;
						// The reference is cleared before Delete so a later tick in this dialog
						// creates a fresh SecurityGroupPermission instead of reusing the deleted
						// one.
						sgvm.Entity = null;
						if (!_createdEntities.Contains(entityToRemove))
						{
							_deletedEntities.Add(entityToRemove);
						}
						entityToRemove.Delete();
					}
				}
				
				SaveResult sr = GlobalPM.Instance.PersistenceManager.SaveChanges();
				// A null SaveResult or a failed save leaves the dialog open with
				// ResultingSecurityGroup unset, so the user can retry or cancel.
				if (sr?.Ok ?? false)
				{
					ResultingSecurityGroup = _securityGroup;
					gvSecurityGroupPermissions.RefreshData();
					this.DialogResult = DialogResult.OK;
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Values copied to the group and permissions deleted by a failed save are rolled back.
			if (!_createdEntities.Contains(_securityGroup))
			{
				_securityGroup.RejectChanges();
			}
			foreach (var deleted in _deletedEntities)
			{
				deleted.RejectChanges();
			}
			if (_createdEntities.Count > 0)
			{
				// Entities created in this dialog are removed. Property edits live in
				// _properties and reach the group only on save.
				GlobalPM.Instance.PersistenceManager.RemoveEntities(_createdEntities);
			}
			this.DialogResult = DialogResult.Cancel;
		}
		private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			// First ensure this is the Selected Column that fired the CellValueChanging Event and that the initial load has completed
			if (_loadDone && e.Column == colSelected)
			{
				SecurityGroupPermissionViewModel record = null;
				int dataSourceIndex = gvSecurityGroupPermissions.GetFocusedDataSourceRowIndex();
				if (dataSourceIndex > -1)
				{
					// The data source row index, not the visible row handle, maps to this list, so
					// the right record is found even when the find panel filters the grid.
					record = _securityGroupPermissions[dataSourceIndex];
					if (record != null)
					{
						// Parse the value of the Selected property value to a boolean
						bool selValue;
						// A null or unparsable value is taken as false, so a cleared cell never
						// creates a permission entity.
						bool.TryParse(e.Value?.ToString() ?? "false", out selValue);
						// if the Selected property is true and there is no associated entity create a new SecurityGroupPermission object and assign it to the SecurityGroupPermissionViewModel Entity property.
						//NOTE: This Entity property has to be set to a null value in the btnSave_Click event if the user marks a selected checkbox to unselected. This ensures the user
						// will not need to have security group data refreshed so this property value is accurate so this will insert as expected.
						if (selValue && record.Entity == null)
						{
							var newItem = SecurityGroupPermission.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, _securityGroup.Id, record.PermissionId);
							_createdEntities.Add(newItem);
							record.Entity = newItem;
							record.Id = newItem.Id;
						}
					}
				}

			}
		}
		private void propertyGridControl1_ShowingEditor(object sender, CancelEventArgs e)
		{
		}

		private void gvSecurityGroupPermissions_RowStyle(object sender, RowStyleEventArgs e)
		{
			// Negative handles are not data rows, so they keep the default style.
			if (e.RowHandle < 0) return;
			GridView view = (GridView)sender;
			SecurityGroupPermissionViewModel currentItem = view.GetRow(e.RowHandle) as SecurityGroupPermissionViewModel;
			var theme = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
			// Unticked rows get a light highlight and ticked rows are shown in bold.
			if (currentItem != null && !currentItem.Selected)
			{
				Color highlight = theme.Colors.GetColor(DevExpress.Skins.CommonColors.Highlight);
				e.Appearance.BackColor = ControlPaint.Light(highlight, 0.3f);
				e.Appearance.ForeColor = theme.Colors.GetColor(DevExpress.Skins.CommonColors.ControlText);
				e.Appearance.Options.UseBackColor = true;
				e.Appearance.Options.UseForeColor = true;
			}
			else
			{
				e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
				e.Appearance.Options.UseFont = true;
			}

		}

		private void gvSecurityGroupPermissions_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			
		}

		private void repoSelected_CheckedChanged(object sender, EventArgs e)
		{
			// Commit the selection box check to the underlying view model
			gvSecurityGroupPermissions.PostEditor();
			// The edit is posted and the row committed so the view model's Selected value is
			// current before the row is redrawn. RowStyle reads that value to pick bold or
			// highlighted styling.
			gvSecurityGroupPermissions.UpdateCurrentRow();

			// The row index is always at 0 for some reason, so get the index from the view
			gvSecurityGroupPermissions.RefreshRow(gvSecurityGroupPermissions.FocusedRowHandle);
		}

		#endregion



	}
	#region Build Class(es) to cover/display values for the data to be sent to the PropertyGrid by name on the EditSecurityGroups screen
	public class EditSecurityGroupProperties : BaseFilterProperties
	{
		private string _groupName;
		private decimal _maxDiscPerc;
		private bool _salesAfterLogin;
		private decimal _maxReturnValue;
		private decimal _priority;
		private bool _inactive;
		private bool _piToolOnly;

		/// <summary>
		/// This holds a copy of the group's editable values for the property grid. The entity is
		/// changed only when btnSave_Click copies them back.
		/// </summary>
		public EditSecurityGroupProperties(SecurityGroup group)
		{
			GroupName = group.GroupName;
			MaxDiscPerc = group.MaxDiscPerc;
			SalesAfterLogin = group.SalesAfterLogin;
			MaxReturnValue = group.MaxReturnValue;
			Priority = group.Priority;
			Inactive = group.Inactive;
			PiOnly = group.PiOnly;
		}

		[DisplayName("Security Group")]
		[Category("Config")]
		[Description("")]
		public string GroupName
		{
			get { return _groupName; }
			set
			{
				_groupName = value;
				NotifyPropertyChanged("GroupName");
			}
		}
		[DisplayName("Max Discount Percent")]
		[Category("Config")]
		[Description("")]
		[Range(0, 100, ErrorMessage = "Value must be between 0 and 100")]
		public decimal MaxDiscPerc
		{
			get { return _maxDiscPerc; }
			set
			{
				_maxDiscPerc = value;
				NotifyPropertyChanged("MaxDiscPerc");
			}
		}
		[DisplayName("Go To Sales After Login")]
		[Category("Config")]
		[Description("")]
		public bool SalesAfterLogin
		{
			get { return _salesAfterLogin; }
			set
			{
				_salesAfterLogin = value;
				NotifyPropertyChanged("SalesAfterLogin");
			}
		}
		[DisplayName("Max Return Value")]
		[Category("Config")]
		[Description("")]
		public decimal MaxReturnValue
		{
			get { return _maxReturnValue; }
			set
			{
				_maxReturnValue = value;
				NotifyPropertyChanged("MaxReturnValue");
			}
		}
		[DisplayName("Priority")]
		[Category("Config")]
		[Description("Determines where in the heirarchy this group appears. Lower number means higher in the structure.")]
		[Range(0, 100, ErrorMessage = "Value must be between 0 and 100")]
		public decimal Priority
		{
			get { return _priority; }
			set
			{
				_priority = value;
				NotifyPropertyChanged("Priority");
			}
		}
		[DisplayName("Inactive")]
		[Category("Config")]
		[Description("")]
		public bool Inactive
		{
			get { return _inactive; }
			set
			{
				_inactive = value;
				NotifyPropertyChanged("Inactive");
			}
		}
		[DisplayName("PI Tool Only")]
		[Category("Config")]
		[Description("")]
		public bool PiOnly
		{
			get { return _piToolOnly; }
			set
			{
				_piToolOnly = value;
				NotifyPropertyChanged("PiOnly");
			}
		}
	}
	#endregion
}
