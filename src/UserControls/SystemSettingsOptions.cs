/*
 * Shows a grid of tiles for system settings. Each tile's click handler opens one modal dialog and
 * disposes it when the dialog closes. The constructor hides the QuickBooks Online tile unless the
 * company has accounting enabled, and that tile's handler checks the same flag again before
 * opening its form. The handlers all use the GlobalPM.Instance singleton for company info, logging
 * context and persistence checkpoints. The QuickBooks Desktop and customer mapping handlers begin
 * a checkpoint before showing their form, so the changes made afterwards can be rolled back.
 */
using DevExpress.XtraEditors;

using System;
using System.Device.Location;
using System.Windows.Forms;
using EntityServices.Services;

using HeadOffice2_5.Configuration;
using HeadOffice2_5.Properties;
using HeadOffice2_5.QB_ApiClasses;
using HeadOffice2_5.QBExportClasses;
using RT2_5.Models;
using RT_CoreUi.Forms;
using IdeaBlade.Persistence;
using EntityServices.Utilities;
using HeadOffice2_5.Setup;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models.Interfaces;
using HeadOffice2_5.QBDesktopClasses;

namespace HeadOffice2_5.UserControls;

public partial class SystemSettingsOptions : DevExpress.XtraEditors.XtraUserControl
{
    #region Events
    /// <summary>
    /// Starts as an empty lambda, so the event can be raised without a null check even when nothing
    /// has subscribed.
    /// </summary>
    public event MainMessagePumpEvent SendMessage = (screen, data) => { };
    #endregion Events

    #region Constructor(s)
    public SystemSettingsOptions()
    {
        // Must run first, because it creates the tile fields that the next line reads.
        InitializeComponent();

        // This only sets visibility; the click handler checks EnableAccounting again on its own.
        tileQuickBooksOnline.Visible = GlobalPM.Instance.CompanyInfo.EnableAccounting;

        // Traces the debug-features flag each time the control is built, at the configured logging
        // level.
        LoggingService.Instance.LogTrace($"UseDebugFeatures = {DebugSettings.Default.UseDebugFeatures}", GlobalPM.Instance.LoggingLevel);

    }

    #endregion Constructor(s)

    #region Event Handlers

    #region System Setup

    #region Debug Log Viewer

    private void tileDebugLogViewer_ItemClick(object sender, TileItemEventArgs e)
    {
        try
        {
            // The viewer gets the configured log file path and is disposed once its modal session
            // ends.
            using (DebugLogViewer debugLogViewer = new DebugLogViewer(Settings.Default.LogFilePath))
            {
                debugLogViewer.SetLogo(Resources.Logo_Tray);
                debugLogViewer.ShowDialog();
            }
        }
        catch (Exception ex)
        {
            // If the log fails to open or read, the exception is logged and its message shown to
            // the user instead of being passed up to the tile control.
            LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            XtraMessageBox.Show(ex.Message);
        }
    }

    #endregion Debug Log Viewer
    #region Debug Settings
    private void tileDebugSettings_ItemClick(object sender, TileItemEventArgs e)
    {
        using (DebugSettingsView debugSettingsView = new DebugSettingsView())
        {
            debugSettingsView.ShowDialog();
        }
    }
    #endregion  // Debug Settings

    #region AWS S3 Settings
    private void tileAWSS3Settings_ItemClick(object sender, TileItemEventArgs e)
    {
        using (AWSS3Settings awsS3Settings = new AWSS3Settings())
        {
            awsS3Settings.ShowDialog();
        }
    }
    #endregion // AWS S3 Settings

    #region Startup Settings
    private void tileStartupSettings_ItemClick(object sender, TileItemEventArgs e)
    {
        using (StartupSettingsView _startupSettingsView = new StartupSettingsView())
        {
            _startupSettingsView.ShowDialog();
        }
    }
    #endregion  // Startup Settings

    #region QuickBooks Online
    private void tileQuickBooksOnline_ItemClick(object sender, TileItemEventArgs e)
    {
        try
        {
            if (GlobalPM.Instance.CompanyInfo.EnableAccounting == true)
            {
                using (QB_ApiSyncForm _qb_ApiSyncForm = new QB_ApiSyncForm())
                {
                    _qb_ApiSyncForm.ShowDialog();
                }
            }
        }
        catch (Exception ex)
        {
            LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            XtraMessageBox.Show(ex.Message);
        }
    }
    #endregion

    #region BriroVo Settings
    private void tileBriroVoSettings_ItemClick(object sender, TileItemEventArgs e)
    {
        // Looks up this company's settings; a null or null-entity result means none exist yet.
        var briroVoSettings = EntityTools.GetBriroVoSettings(
            GlobalPM.Instance.PersistenceManager,
            GlobalPM.Instance.CompanyCode,
            GlobalPM.Instance.GetQueryStrategy(),
            LoggingService.Instance,
            GlobalPM.Instance.ExCoreInfo);

        // With no settings the creation form opens; existing settings go to the update form for
        // editing.
        if (briroVoSettings == null || briroVoSettings.IsNullEntity)
        {
            using (BriroVoSettingsForm form = new BriroVoSettingsForm())
            {
                form.ShowDialog();
            }
        }
        else
        {
            using (UpdateBriroVoSettings form = new UpdateBriroVoSettings(briroVoSettings))
            {
                form.ShowDialog();
            }
        }
    }
    #endregion

    #region QuickBooks Desktop
    private void tileQBDesktop_ItemClick(object sender, TileItemEventArgs e)
    {
        try
        {
            if (GlobalPM.Instance.CompanyInfo.EnableAccounting == true)
            {
                using (QBD_ConfigForm _qbd_ConfigForm = new QBD_ConfigForm())
                {
                    // The checkpoint is taken before the dialog opens, so every edit made in the
                    // dialog comes after it.
                    GlobalPM.Instance.BeginCheckpoint();
                    if (_qbd_ConfigForm.ShowDialog() == DialogResult.OK)
                    {
                    }
                    else
                    {
                        // Any result other than OK, such as Cancel or closing the window, rolls
                        // back to the checkpoint taken above.
                        GlobalPM.Instance.RollbackCheckpoint();
                    }

                }
            }
        }
        catch (Exception ex)
        {
            // Errors here are only logged, and no message box appears.
            LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
        }

    }
    #endregion

    #region QuickBooks Customer Mapping
    private void tileQbCustomerMapping_ItemClick(object sender, TileItemEventArgs e)
    {
        // The checkpoint begins outside the try. In this handler a rollback happens only when an
        // exception is thrown, not when the dialog is cancelled.
        GlobalPM.Instance.BeginCheckpoint();
        try
        {
            using (QBCustomerMappingForm form = new QBCustomerMappingForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }
        catch (Exception ex)
        {
            LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            GlobalPM.Instance.RollbackCheckpoint();
        }
    }
    #endregion

    #region QuickBooks Export
    private void tileQuickBooksExport_ItemClick(object sender, TileItemEventArgs e)
    {
        try
        {
            using (QbExportSetList form = new QbExportSetList())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Nothing today
                }
            }
        }
        catch (Exception ex)
        {
            // As in the QuickBooks Desktop handler, errors are logged without telling the user.
            LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
        }
    }
    #endregion
    #endregion System Setup

    #endregion Event Handlers

}
