// RT_CoreUi's layout bar for report grids: pick a layout (Restore), name a new one (New), save the current one (Save);
// the screen that holds it does the restoring and saving when it hears SendLayout.
using DevExpress.XtraEditors;
using EntityServices.Enums;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT_CoreUi.Controls;
using RT_CoreUi.RT_CoreEvents;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.RT_CoreEvents
{
    /// <summary>
    /// Drives a layout picker for one report. Start resets the list to the DEFAULT layout, selects
    /// it quietly and announces Load. Choosing a layout announces Restore, New adds or reselects a
    /// named layout and announces New, and Save announces Save for the current one. The widget
    /// stores nothing: every action goes out through SendLayout with the chosen layout for the host
    /// to carry out. The filling flag keeps selections made by code from being announced as
    /// Restore.
    /// </summary>
    public delegate void LayoutWidgetMessagePumpEvent(LayoutWidgetActionEnum action, LayoutViewModel layout);
}

namespace RT_CoreUi.Widgets
{
    public class LayoutWidget : XtraUserControl
    {
        /// <summary>
        /// This name is reserved: AddLayout refuses it in any case.
        /// </summary>
        public const string DefaultLayoutName = "DEFAULT";
        /// <summary>
        /// DropDown lets the user type a new layout name into the same box used to pick one.
        /// </summary>
        readonly ComboBox layouts = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
        readonly SimpleButton newLayout = new SimpleButton_Primary { Text = "New Layout", Dock = DockStyle.Right, Width = 90 };
        /// <summary>
        /// Save stays disabled until a layout is added here or the host enables it.
        /// </summary>
        readonly SimpleButton save = new SimpleButton_Success { Text = "Save", Dock = DockStyle.Right, Width = 60, Enabled = false };
        string reportName;
        bool filling;

        public LayoutWidget()
        {
            var group = new GroupControl { Dock = DockStyle.Fill, Text = "Layout" };
            group.Controls.Add(layouts);
            group.Controls.Add(newLayout);
            group.Controls.Add(save);
            Controls.Add(group);
            Size = new Size(330, 52);
            layouts.DisplayMember = nameof(LayoutViewModel.LayoutName);
            // Only selections made by the user announce Restore. Start and AddLayout set filling
            // around their own selection changes.
            layouts.SelectedIndexChanged += (s, e) => { if (!filling && Current != null) Send(LayoutWidgetActionEnum.Restore, Current); };
            newLayout.Click += (s, e) => AddLayout(layouts.Text);
            save.Click += (s, e) => { if (Current != null) Send(LayoutWidgetActionEnum.Save, Current); };
        }

        public event LayoutWidgetMessagePumpEvent SendLayout;

        LayoutViewModel Current => layouts.SelectedItem as LayoutViewModel;

        // Starts the bar for one report on its default layout.
        public void SetProps(PersistenceManager pm, RtCoreFormParams formParams, string reportNameToLayout) => Start(reportNameToLayout);

        public void SetProps(PersistenceManager pm, long companyCode, long employeeId, LoggingService loggingService, string loggingLevel, string reportNameToLayout, long layoutId)
            => Start(reportNameToLayout);

        /// <summary>
        /// The list is rebuilt with DEFAULT alone, so layouts added earlier are dropped. The host
        /// then gets Load, not Restore, for DEFAULT.
        /// </summary>
        void Start(string reportNameToLayout)
        {
            reportName = reportNameToLayout;
            filling = true;
            layouts.Items.Clear();
            layouts.Items.Add(new LayoutViewModel { LayoutName = DefaultLayoutName, ReportDisplayName = reportName });
            layouts.SelectedIndex = 0;
            filling = false;
            Send(LayoutWidgetActionEnum.Load, Current);
        }

        /// <summary>
        /// Lets the host turn Save on or off.
        /// </summary>
        public void SetSaveButtonEnabledState(bool enabled) => save.Enabled = enabled;

        void AddLayout(string name)
        {
            name = (name ?? "").Trim();
            // A blank name or DEFAULT in any case is refused with a message, and nothing is sent.
            if (name.Length == 0 || name.Equals(DefaultLayoutName, StringComparison.OrdinalIgnoreCase))
            {
                XtraMessageBox.Show("Type a name for the new layout first.");
                return;
            }
            // An existing name, in any case, is reselected rather than added twice, and New is
            // still sent for it.
            var layout = layouts.Items.Cast<LayoutViewModel>().FirstOrDefault(l => l.LayoutName.Equals(name, StringComparison.OrdinalIgnoreCase));
            filling = true;
            if (layout == null) layouts.Items.Add(layout = new LayoutViewModel { LayoutName = name, ReportDisplayName = reportName, IsUserLayout = true });
            layouts.SelectedItem = layout;
            filling = false;
            save.Enabled = true;
            Send(LayoutWidgetActionEnum.New, layout);
        }

        /// <summary>
        /// With no subscriber the action is dropped.
        /// </summary>
        void Send(LayoutWidgetActionEnum action, LayoutViewModel layout) => SendLayout?.Invoke(action, layout);
    }
}
