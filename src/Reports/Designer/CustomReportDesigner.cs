/*
 * Edits an XtraReport layout in the ribbon designer and stores it as UTF-8 layout XML in a custom
 * ReportDefinition. A definition passed as custom is updated in place. Otherwise Save creates a
 * new definition with the next report id, the stored type and the current company, then reuses it
 * on later saves. The dialog closes with OK only when the save succeeds.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using EntityServices.Enums;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.Reports.Designer
{
    // A report layout in the designer; Save keeps it as a custom report definition, the one it was opened from or a new one.
    public partial class CustomReportDesigner : XtraForm
    {
        private readonly XtraReport _report;
        private readonly int _reportType;
        private ReportDefinition _definition;

        /// <summary>
        /// Without a type, -1 is stored as the new definition's ReportType.
        /// </summary>
        public CustomReportDesigner(XtraReport report) : this(report, -1) { }

        public CustomReportDesigner(XtraReport report, ReportTypeEnum reportType) : this(report, (int)reportType) { }

        // An existing custom definition is saved over; any other is saved as a new definition.
        public CustomReportDesigner(ReportDefinition definition, bool isCustom) : this(new XtraReport(), definition.ReportType)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(definition.ReportLayout ?? string.Empty)))
                _report.LoadLayoutFromXml(stream);
            // A non-custom definition is not kept, so saving leaves it unchanged and writes a new
            // one.
            if (isCustom) _definition = definition;
            // This runs after the chained constructor, so the definition's name replaces the
            // report's name.
            txtReportName.Text = definition.ReportName;
        }

        private CustomReportDesigner(XtraReport report, int reportType)
        {
            InitializeComponent();
            _report = report;
            _reportType = reportType;
            txtReportName.Text = report.Name;
        }

        private void btnDesign_Click(object sender, EventArgs e)
        {
            using (var tool = new ReportDesignTool(_report))
                tool.ShowRibbonDesignerDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var pm = GlobalPM.Instance.PersistenceManager;
                if (_definition == null)
                {
                    _definition = pm.CreateEntity<ReportDefinition>();
                    // The new id is one past the largest found, so ids 3 and 7 give 8. With no
                    // definitions, DefaultIfEmpty yields 0 and the id is 1.
                    _definition.ReportId = pm.GetEntities<ReportDefinition>(QueryStrategy.Normal).Select(r => r.ReportId).DefaultIfEmpty().Max() + 1;
                    _definition.ReportType = _reportType;
                    _definition.CompanyCode = GlobalPM.Instance.CompanyCode;
                    _definition.IsCustomReport = true;
                    _definition.CompanyCode = GlobalPM.Instance.CompanyCode;
                    pm.AddEntity(_definition);
                }
                _report.Name = txtReportName.Text.Trim();
                _definition.ReportName = _report.Name;
                using (var stream = new MemoryStream())
                {
                    _report.SaveLayoutToXml(stream);
                    // The layout is kept as UTF-8 text, the same encoding the definition
                    // constructor reads it with.
                    _definition.ReportLayout = Encoding.UTF8.GetString(stream.ToArray());
                }
                var result = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity>(_definition), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // A failed or missing save result leaves the dialog open. An exception is only
                // logged, with no message shown.
                if (result.SaveResult != null && result.SaveResult.Ok)
                    DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
