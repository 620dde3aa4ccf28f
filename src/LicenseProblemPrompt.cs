using DevExpress.XtraEditors;
using EntityServices.Enums;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models.Unmapped;

namespace HeadOffice2_5
{
    // Shows why the licence check failed. It offers no override: OverrideResult is always
    // NoOverride, so the start-up stops as the check decided.
    public partial class LicenseProblemPrompt : XtraForm
    {
        public LicenseProblemPrompt(PersistenceManager pm, string message, LicenseErrorEnum licenseErrorType, LoggingService logger, ExCoreInfo exCoreInfo)
        {
            InitializeComponent();
            Text = "License Problem";
            lblProblem.Text = licenseErrorType.ToString();
            lblMessage.Text = message;
            logger.LogInfo($"License problem shown: {licenseErrorType} {message}", exCoreInfo?.LoggingLevel);
        }

        public LicenseOverrideEnum OverrideResult { get; } = LicenseOverrideEnum.NoOverride;
    }
}
