/*
 * Wraps an AppPermission for display, keeping its Id and raw name and resolving a friendlier
 * display name. The constructor sets PermissionName and DisplayName from the permission's Display.
 * It then replaces DisplayName with the value of a same-named AppPermissionDisplayConstants field
 * when one exists. A null permission instead marks the view model as new.
 */
using EntityServices.ViewModels;
using RT2_5.Models;
using System;
using System.Runtime.CompilerServices;
using EntityServices.Services;
using EntityServices.Constants;

namespace HeadOffice2_5.ViewModels
{
    public class AppPermissionViewModel : BaseViewModel
    {
        #region Fields

        private string _permissionName;
        private long _id;
        private string _displayName;

        #endregion

        #region Constructors

        public AppPermissionViewModel(AppPermission permission) : base()
        {
            if (permission != null)
            {
                Id = permission.Id;
                PermissionName = permission.Display;
                DisplayName = permission.Display;
                try
                {
                    // GetField matches only a public field whose name equals PermissionName
                    // exactly, and GetValue(null) reads it as a static value. A missing field, or
                    // a null or blank value, leaves DisplayName equal to Display.
                    var fieldInfo = typeof(AppPermissionDisplayConstants).GetField(PermissionName);
                    var displayValue = fieldInfo != null ? fieldInfo.GetValue(null)?.ToString() : null;
                    if (!string.IsNullOrWhiteSpace(displayValue))
                    {
                        DisplayName = displayValue;
                    }
                }
                catch (Exception ex)
                {
                    // Reflection errors, such as a null PermissionName, are logged and not
                    // rethrown, so the object is still built with DisplayName equal to Display.
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                }
            }
            else
            {
                IsNew = true;
            }
        }

        #endregion

        #region Properties

        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
                NotifyPropertyChanged("Id");
            }
        }

        public string PermissionName
        {
            get
            {
                return _permissionName;
            }
            set
            {
                _permissionName = value;
                NotifyPropertyChanged("PermissionName");
            }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; NotifyPropertyChanged("DisplayName"); }
        }

        /// <summary>
        /// Set only by the constructor, and true only when no permission was given; Id then stays 0
        /// and both names stay null.
        /// </summary>
        public bool IsNew { get; private set; }

        #endregion
    }
}
