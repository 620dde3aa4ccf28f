/*
 * Builds a settings hub of clickable tiles whose click handlers either open a modal dialog or ask
 * the hosting screen to change view through the SendMessage event. The constructor decides, once,
 * which tiles are visible from employee permissions and a company flag, and a keyboard chord can
 * reveal the hidden toolkit tile. Dialogs are created inside using blocks, shown modally, and
 * disposed when they close, so each click gets a fresh form instance. Most handlers log exceptions
 * through LoggingService and some also show the message to the user. Permissions, persistence and
 * company data all come from the shared GlobalPM.Instance singleton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using HeadOffice2_5.Properties;
using HeadOffice2_5.Reports.Forms;
using HeadOffice2_5.Setup;
using HeadOffice2_5.Technician;
using RT2_5.Models;

namespace HeadOffice2_5.UserControls
{
    public partial class ManageSettings : XtraUserControl
    {
        /// <summary>
        /// Starts with an empty handler, so raising the event when the host has not subscribed does
        /// nothing instead of throwing a null reference. The two arguments are the requested screen
        /// and an optional payload, as Frm_SendMessage shows.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = (a, b) => { };

        /// <summary>
        /// Kept from the constructor so the work order statuses form can be given the same icon
        /// later.
        /// </summary>
        private Icon _icon;

        public ManageSettings(Icon icon)
        {
            // Must run first, because the tile fields assigned below are created inside
            // InitializeComponent.
            InitializeComponent();
            _icon = icon;
            // Tile visibility is fixed here at construction; a permission change after the control
            // is built is not picked up until a new instance is made.
            tileManagePrinterLayouts.Visible = GlobalPM.Instance.EmployeeHasPermission("MANAGE_PRINTER_LAYOUTS");
            tileCompanySettings.Visible = GlobalPM.Instance.EmployeeHasPermission("MODIFY_COMPANY_SETTINGS");
            // The work order tile depends on a company feature flag rather than a permission; its
            // click handler checks a permission as well.
            tileWorkOrderStatuses.Visible = GlobalPM.Instance.CompanyInfo.EnableWorkOrder;
            
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Shift+T reveals the toolkit tile that the designer sets to hidden. The key is
            // not consumed, so the base class still processes it.
            if (keyData == (Keys.T | Keys.Shift | Keys.Control))
            {
                tileTechToolkit.Visible = true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void tileStartupSettings_ItemClick(object sender, TileItemEventArgs e)
        {
            using (var frm = new StartupSettingsView())
            {
                frm.ShowDialog();
            }
        }

        private void tileDebugSettings_ItemClick(object sender, TileItemEventArgs e)
        {
            using (var frm = new DebugSettingsView())
            {
                frm.ShowDialog();
            }
        }

        private void tileLookAndFeel_ItemClick(object sender, TileItemEventArgs e)
        {
            using (var frm = new LookAndFeelSettings())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The form keeps its own width but takes this control's height, so it fits the visible
        /// area.
        /// </summary>
        private void tileCompanySettings_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (var frm = new CompanySettingsForm())
                {
                    frm.Size = new System.Drawing.Size(frm.Width, this.Height);
                    frm.ShowDialog();

                    // Runs after the dialog closes, whatever its result, so receipt printing works
                    // from the company, workstation and label data as it stands after any edits.
                    ReceiptPrintUtil.Instance.LoadRequiredData(GlobalPM.Instance.PersistenceManager,
                                                            GlobalPM.Instance.CompanyInfo,
                                                            GlobalPM.Instance.CompanySettings,
                                                            GlobalPM.Instance.InvGroup,
                                                            GlobalPM.Instance.Workstation,
                                                            GlobalPM.Instance.CompanyLabel,
                                                            LoggingService.Instance,
                                                            GlobalPM.Instance.GetQueryStrategy(),
                                                            GlobalPM.Instance.ExCoreInfo);

                    // Images are reloaded for the same reason, in case the settings form changed
                    // them.
                    ImageUtils.Instance.LoadRtImages(GlobalPM.Instance.PersistenceManager);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void tileInvGropConfig_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (var frm = new InvGroups.InvGroupConfigList())
                {
                    // While the dialog is open, screen-change requests raised by the child form
                    // are relayed to this control's own subscribers.
                    frm.SendMessage += Frm_SendMessage;

                    frm.ShowDialog();

                    // Detaches the relay after the dialog closes; if ShowDialog throws, this line
                    // is skipped but the using block still disposes the form.
                    frm.SendMessage -= Frm_SendMessage;                
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void Frm_SendMessage(ScreenChangeEnum screen, object payload = null)
        {
            // Passes the child's request through unchanged; payload defaults to null when the
            // child sends only a screen.
            this.SendMessage?.Invoke(screen, payload);
        }

        private void ManageSettings_Load(object sender, EventArgs e)
        {

        }

        private void tileItem1_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (var frm = new Taxes.ManageTaxRates())
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged only; unlike the company and security group handlers, no
                // message box is shown.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tileItemProductCreationSettings_ItemClick(object sender, TileItemEventArgs e)
        {

        }

        private void tileManageSecurityGroups_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (var frm = new SecurityGroupScreens.ManageSecurityGroups())
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void tileTechToolkit_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // Notification queries are paused before the toolkit opens and restarted in the
                // outer finally, so they resume whether the toolkit succeeds or fails.
                this.SendMessage?.Invoke(ScreenChangeEnum.PauseNotificationQueries, null);
                // Hides the tile again, so it has to be revealed with the key chord before each
                // use.
                tileTechToolkit.Visible = false;

                using (var frm = new TechniciansToolkit())
                {
                    // Hides the grandparent container while the toolkit is modal; this needs both
                    // Parent and Parent.Parent to be non-null, and a null there raises an
                    // exception that the outer catch logs and shows.
                    this.Parent.Parent.Hide();
                    try
                    {
                        frm.ShowDialog();
                    }
                    finally
                    {
                        // Inside a finally so the container reappears even if the toolkit throws.
                        this.Parent.Parent.Show();
                    }
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                SendMessage?.Invoke(ScreenChangeEnum.StartNotificationQueries, null);
            }

        }

        private void tileDebugLogViewer_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // Opens the viewer on the log file path stored in the application's settings.
                using (RT_CoreUi.Forms.DebugLogViewer frm = new RT_CoreUi.Forms.DebugLogViewer(Settings.Default.LogFilePath))
                {
                    frm.SetLogo(Resources.Logo_Tray);
                    frm.ShowDialog();
                }            
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }         
        }

        private void tileAWSS3Settings_ItemClick(object sender, TileItemEventArgs e)
        {
            using (var frm = new AWSS3Settings())
            {
                frm.ShowDialog();
            }
        }

        private void tileWorkstationSettings_ItemClick(object sender, TileItemEventArgs e)
        {
            // Stays null when the prompt is cancelled, which skips the settings form below.
            Workstation workstation = null;
            // Permission is checked at click time, because this tile is not hidden by the
            // constructor.
            if (!GlobalPM.Instance.EmployeeHasPermission("CAN_EDIT_WORKSTATION_SETTINGS"))
            {
                XtraMessageBox.Show("This user does not have permission for this feature.");
            }
            else
            {
                using (var select = new Prompts.SelectWorkstationPrompt())
                {
                    if (select.ShowDialog() == DialogResult.OK)
                    {
                        workstation = select.SelectedWorkstation;
                    }
                }

                // Both a null and a null-entity workstation are rejected, so a prompt that returns
                // no real selection opens nothing.
                if (workstation != null && !workstation.IsNullEntity)
                {
                    // The settings form needs the inventory group the chosen workstation belongs
                    // to, looked up by the workstation's InvGroupId.
                    var invGroup = EntityTools.GetInvGroupById(GlobalPM.Instance.PersistenceManager, workstation.InvGroupId, GlobalPM.Instance.GetQueryStrategy());



                    using (var frm = new RT_CoreUi.Forms.WorkstationSettings(GlobalPM.Instance.PersistenceManager,
                                                                    invGroup, workstation,
                                                                    LoggingService.Instance,
                                                                    GlobalPM.Instance.GetQueryStrategy(),
                                                                    GlobalPM.Instance.ExCoreInfo))
                    {
                        // There is no try/catch in this handler, so exceptions from the prompt,
                        // lookup or form propagate to the caller.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // Success is reported by asking the host to show an alert instead of
                            // showing a message box here.
                            SendMessage?.Invoke(ScreenChangeEnum.ShowAlert, new AlertInfo("Workstation Settings", "Changes Saved"));
                        }

                    }

                }
            }
        }

        private void tileEmailConfig_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // A checkpoint is started on the shared persistence manager before the list opens;
                // nothing further is done here when the dialog returns OK.
                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
                using (var frm = new EmailConfigList())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {


                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tileCustomTenders_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (var frm = new CustomTenderList())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tileQuickBooksExport_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (var frm = new QBExportClasses.QbExportSetList())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

        }

        private void tileLabelDesigner_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (var frm = new CustomLabelList())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tileTransactionTypes_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (var frm = new TransactionTypeList())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tileInvGroupCategoryTaxRules_ItemClick(object sender, TileItemEventArgs e)
        {
            // The form is built with a null argument and, unlike most handlers, has no try/catch
            // around it.
            using (Taxes.BuildInvGroupCategoryExemption frm = new Taxes.BuildInvGroupCategoryExemption(null))
            {
                frm.ShowDialog();
            }
        }

        private void tileSystemSettings_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // No dialog is opened; the host is asked to switch to the system settings screen
                // with no payload.
                this.SendMessage?.Invoke(ScreenChangeEnum.SystemSettings, null);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tileManagePoleDisplayImages_ItemClick(object sender, TileItemEventArgs e)
        {
            using (var frm = new PoleDisplayConfigurations.ManagePoleDisplayInactiveImages())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    
                }
            }
        }

        private void tileSmsTemplates_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (var frm = new SmsTemplateList())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tileEmailTemplates_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (var frm = new EmailTemplateList())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tileManagePrinterLayouts_ItemClick(object sender, TileItemEventArgs e)
        {
            // Runs without a try/catch, so a failure in the layouts form is neither logged nor
            // caught here.
            using (var frm = new PrinterLayoutsManageV2())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {

                }
            }
        }

        private void tileSpeedMenuManage_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (var frm = new SpeedMenu.ManageSpeedMenu())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tileWorkOrderStatuses_ItemClick(object sender, TileItemEventArgs e)
        {
            // Checked at click time on top of the company flag that controls the tile's visibility
            // in the constructor.
            if (GlobalPM.Instance.EmployeeHasPermission("CAN_EDIT_WORK_ORDER_STATUSES"))
            {
                // Receives the shared persistence manager, the core form parameters from GlobalPM,
                // and the icon stored at construction.
                using (RT_CoreUi.Forms.WorkOrders.ManageWorkOrderStatuses form = new RT_CoreUi.Forms.WorkOrders.ManageWorkOrderStatuses(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams(), _icon))
                {
                    form.ShowDialog();
                }
            }
            else
            {
                // Users without the permission get a stop-icon message box and no form is opened.
                XtraMessageBox.Show("Currently Logged in user does not have permission to modify Work Order Statuses", "Missing Permissions", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
    }
}
