/*
 * Loads this company's QuickBooks Desktop configuration entity, or creates one if none is found.
 * It binds the entity's Year, Version and Path to the editors and saves it on request. Picking a
 * year fills the version, which Get Access passes when reading company info to get the company
 * file path. Get Accounts copies the stored path and version into HelpClass's static state before
 * opening a session. The connection, session and last result message live in static state on
 * HelpClass and QBDConnection, so each handler closes any open connection before opening its own.
 */
#region using
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using RT2_5.Models;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.Utilities;
using System.Collections.Specialized;
using HeadOffice2_5.QBDesktopClasses.BAL;
using HeadOffice2_5.QBDesktopClasses.BOL;
using QBCls.Models;
using System.Data.SqlClient;
using QBDCls;
using EntityServices.ViewModels;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using Color = System.Drawing.Color;
#endregion using
namespace HeadOffice2_5.QBDesktopClasses
{
    public partial class QBD_ConfigForm : XtraForm
    {

        #region Fields

        BOLQBConfig objBOLConfig = new BOLQBConfig();
        BALQBConfig objBALConfig = new BALQBConfig();
        NameValueCollection retDates = new NameValueCollection();
        NameValueCollection retData = new NameValueCollection();
        StringBuilder ItemInfo = new StringBuilder();
        private QBD_Config _qbConfig;
        private List<GeneralLookupViewModel> _years;
        #endregion Fields

        #region Constructors

        public QBD_ConfigForm()
        {
            InitializeComponent();

            // Must run before the bindings below, because each binding captures the _qbConfig
            // instance held at that moment.
            LoadQBDConfig();

            // Each entry's Display is the year text and its IdString is the version copied into
            // txtVersion. For example, choosing "2021" gives "13", while "2022" and "2022+" give
            // "15".
            _years = new List<GeneralLookupViewModel>();
            _years.Add(new GeneralLookupViewModel(0,"2019", false) { IdString = "13" });
            _years.Add(new GeneralLookupViewModel(1, "2020", false) { IdString = "13" });
            _years.Add(new GeneralLookupViewModel(2, "2021", false) { IdString = "13"});
            _years.Add(new GeneralLookupViewModel(3, "2022", false) { IdString = "15" });
            _years.Add(new GeneralLookupViewModel(4, "2022+", false) { IdString = "15" });

            bsYears.DataSource = _years;

            // The lookup's ValueMember is Display, so Year stores the shown text, such as "2022+",
            // not the numeric id.
            lookupYear.DataBindings.Add(EntityTools.NewDataBinding<QBD_Config, string>("EditValue", _qbConfig, c => c.Year));
            txtVersion.DataBindings.Add(EntityTools.NewDataBinding<QBD_Config, string>("Text", _qbConfig, c => c.Version));
            lookupYear.DeselectAll();
            txtQBPath.DataBindings.Add(EntityTools.NewDataBinding<QBD_Config, string>("Text", _qbConfig, c => c.Path));
        }

        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// Searches by the current company code and keeps the first match. If nothing matches or
        /// the result is a null entity, it creates a new entity and stamps all five last-sync times
        /// with the current time.
        /// </summary>
        private void LoadQBDConfig()
        {
            using(var service = new QBD_ConfigService())
            {
                var input = new QBD_ConfigSearchDTO(GlobalPM.Instance.CompanyCode);
                var result = service.SearchBy(GlobalPM.Instance.PersistenceManager, input, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                if(result != null && result.Count > 0)
                {
                    _qbConfig = result.FirstOrDefault();
                }
            }

            if(_qbConfig == null || _qbConfig.IsNullEntity)
            {
                _qbConfig = QBD_Config.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                _qbConfig.LastSyncArTime = DateTime.Now;
                _qbConfig.LastSyncBillTime = DateTime.Now;
                _qbConfig.LastSyncInvoiceTime = DateTime.Now;
                _qbConfig.LastPaymentTime = DateTime.Now;
                _qbConfig.LastBillPaymentTime = DateTime.Now;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Saves only the config entity. A failed save closes the dialog as Cancel. An exception is
        /// only logged, so the form stays open with no message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var ents = new EntityList<IdeaBlade.Persistence.Entity> { _qbConfig };
                var result = GlobalPM.Instance.SaveEntitesSafely(ents, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // A null result or null SaveResult counts as a failure.
                if(result?.SaveResult?.Ok == true)
                {
                    XtraMessageBox.Show("Save Successful");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    XtraMessageBox.Show("Save Failed");
                    this.DialogResult = DialogResult.Cancel;
                }

            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Fires before the new value is committed. It looks up the entry whose Display equals the
        /// incoming value and writes its IdString into the read-only version box, which is bound to
        /// Version. A value with no matching entry leaves the version unchanged.
        /// </summary>
        private void lookupYear_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var newValue = e.NewValue?.ToString();
            var lookupItem =_years.FirstOrDefault(f => f.Display.Equals(newValue));
            if(lookupItem != null)
            {
                txtVersion.Text = lookupItem.IdString;
            }
        }

        /// <summary>
        /// Normal and any mode not listed here fall back to the colour of the "Select Year:" label.
        /// </summary>
        private void SetMessage(string message,QBDMessageModeEnum mode)
        {
            lblMessage.Text = message;
            switch (mode)
            {
                case QBDMessageModeEnum.Done:
                    lblMessage.ForeColor = Color.Green;
                    break;
                case QBDMessageModeEnum.Error:
                    lblMessage.ForeColor = Color.Red;
                    break;
                case QBDMessageModeEnum.Normal:
                default:
                    lblMessage.ForeColor = labelControl1.ForeColor;
                    break;
            }
        }

        /// <summary>
        /// When nothing is picked, the lookup shows its NullText "[Select a Year]", so a text match
        /// means no year has been chosen. Any exception also counts as invalid.
        /// </summary>
        private bool CheckValidation()
        {
            bool isValid = true;
            try
            {
                if (lookupYear.Text.Equals(lookupYear.Properties.NullText))
                {
                    isValid = false;
                    SetMessage("Please Select Year",QBDMessageModeEnum.Error);
                    lookupYear.Focus();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Returns true only when the status is exactly "Session Created". Any error is reported
        /// through the message label and the error log rather than thrown.
        /// </summary>
        public bool StartQbSession()
        {
            bool retResult = false;
            try
            {
                // A blank Path or Version leaves the previous HelpClass value in place, so an
                // earlier session's settings can carry over.
                if (!string.IsNullOrWhiteSpace(_qbConfig.Path))
                {
                    HelpClass.QBCompanyFile = _qbConfig.Path;
                }

                if (!string.IsNullOrWhiteSpace(_qbConfig.Version))
                {
                    HelpClass.QBVersion = _qbConfig.Version;
                }

                // Closes and clears the shared connection and session before opening, so a stale
                // session is never reused.
                QBDConnection.Close_QBConnection();
                HelpClass.NullCurrentSession();
                // If the session is still set after clearing, no connection is attempted and the
                // method returns false.
                if (HelpClass.oSession == null)
                {
                    HelpClass.retMessage = QBDConnection.OpenConnection_anyMode("");
                    if (HelpClass.retMessage["Status"].ToString() == "Session Created")
                    {
                        retResult = true;
                    }
                    else
                    {
                        HelpClass.WriteErrorLogs("Start QBSession :" + HelpClass.retMessage["Status"].ToString());
                        Console.WriteLine(HelpClass.retMessage["Status"].ToString(), "E");
                        retResult = false;
                    }
                }
                return retResult;
            }
            catch (Exception e)
            {
                SetMessage(e.Message, QBDMessageModeEnum.Error);
                HelpClass.WriteErrorLogs("form:QBDesktopConfig; Function :StartQbSession. Message:" + e.Message);
                return retResult;
            }
        }

        /// <summary>
        /// Runs only after a year has been chosen, because the version sent to GetCompanyInfo comes
        /// from that choice.
        /// </summary>
        private void btnGetAccess_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckValidation())
                {
                    SetMessage("Validation Successful", QBDMessageModeEnum.Done);
                    HelpClass.retMessage.Clear();
                    QBDConnection.Close_QBConnection();
                    // Sets the company file to empty before opening the connection in any mode.
                    HelpClass.QBCompanyFile = "";
                    HelpClass.retMessage = QBDConnection.OpenConnection_anyMode("");

                    // Any status containing "Error:" is treated as failure; every other status is
                    // treated as an open connection.
                    if (!HelpClass.retMessage["Status"].Contains("Error:"))
                    {
                        HelpClass.retMessage = QBDConnection.GetCompanyInfo(txtVersion.Text);
                        // The returned Path and Version go into the bound text boxes, which is how
                        // they reach the entity that Save persists.
                        txtQBPath.Text = HelpClass.retMessage["Path"].ToString();
                        txtVersion.Text = HelpClass.retMessage["Version"].ToString();
                        HelpClass.WriteErrorLogs("Function :ConfigureGetPath. Message:QuickBooks Company File Permission set Successfully");
                        DataTable dt = new BALQBConfig().Select(new BOLQBConfig());
                        
                        LoadQBDConfig();
                        SetMessage("QuickBookDetails Save Successfully", QBDMessageModeEnum.Done);
                    }
                    else
                    {
                        var resultError = HelpClass.retMessage["Status"].ToString();
                        SetMessage($"Validation Error: {resultError}", QBDMessageModeEnum.Error);
                        LoggingService.Instance.LogWarning($"QB Validation Error: {resultError}", GlobalPM.Instance.LoggingLevel);
                    }
                    // Closes the connection on both outcomes, but not when an exception skips
                    // ahead to the catch.
                    QBDConnection.Close_QBConnection();
                }
                else
                {
                    SetMessage("Validation Failed", QBDMessageModeEnum.Error);
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                SetMessage(ex.Message, QBDMessageModeEnum.Error);
            }

        }

        /// <summary>
        /// Relies on StartQbSession to push the saved path and version into HelpClass first.
        /// </summary>
        private void btnGetAccounts_Click(object sender, EventArgs e)
        {
            try
            {
                if (StartQbSession())
                {
                    SetMessage("Start Process GetAccount", QBDMessageModeEnum.Done);
                    Account _objAccount = new Account();
                    BALQBAccount objBALAccount = new BALQBAccount();

                    // Clears retData so no values from an earlier click are sent with this
                    // request.
                    retData.Clear();
                    HelpClass.retMessage = QBDAccount.Get_QBAccounts(retData);

                    // Success is judged by the rows in the shared HelpClass.dtAccount table, not
                    // by the message the call returns.
                    if(HelpClass.dtAccount.Rows.Count > 0)
                    {
                        SetMessage($"{HelpClass.dtAccount.Rows.Count} Accounts Retrieved", QBDMessageModeEnum.Done);
                    }
                    else
                    {
                        SetMessage("Failed To Retrieve Accounts", QBDMessageModeEnum.Error);
                    }
                    
                }
                // Runs even when the session failed to start, so the shared connection is always
                // left closed.
                QBDConnection.Close_QBConnection();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                SetMessage(ex.Message, QBDMessageModeEnum.Error);
            }
        }

        #endregion Private Methods
    }
}
