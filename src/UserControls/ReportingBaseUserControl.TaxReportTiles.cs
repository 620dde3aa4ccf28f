/*
 * Opens tax reports from two reporting tiles: each click handler builds a report form from the
 * shared GlobalPM singleton and a report key string, writes a trace entry, and shows the form
 * modally. Any exception from building or showing a form is passed to the logging service and is
 * not rethrown. Dispose frees the designer's component container before calling the base control.
 */
#region Application specific directives
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Reflection.Emit;
using RT_CoreUi;
using HeadOffice2_5.UserControls;
using HeadOffice2_5.Services;
using RT2_5.Models.Interfaces;
using IdeaBlade.Persistence;
using IdeaBlade.Rdb;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using DevExpress.XtraTab;
using EntityServices.Utilities;
using EntityServices.Services;
using System.ComponentModel;
using System.Web.UI.WebControls.WebParts;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Device.Location;
using RT2_5.Models.Enums;
#endregion

namespace HeadOffice2_5.UserControls
{
    public partial class ReportingBaseUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Builds the summary report form from the persistence manager, query strategy, logging
        /// service, ExCoreInfo and program icon, plus the "HO_TaxSummaryReport" key.
        /// </summary>
        private void tileTaxSummaryReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // The using block disposes the form once the modal dialog has closed, so each
                // click makes a new form.
                using (RT_CoreUi.Forms.Reports.TaxSummaryReportForm frmReports = new RT_CoreUi.Forms.Reports.TaxSummaryReportForm(
                    GlobalPM.Instance.PersistenceManager,
                    GlobalPM.Instance.GetQueryStrategy(),
                    EntityServices.Services.LoggingService.Instance,
                    GlobalPM.Instance.ExCoreInfo,
                    EntityServices.Utilities.ImageUtils.Instance.ProgramIcon,
                    "HO_TaxSummaryReport"
                    ))
                {
                    string msg = "Attempting to open reports form '" + frmReports.Name + "' using report name 'Tax Detail Report'";
                    // The trace is written before ShowDialog, so it is logged even if showing the
                    // form throws.
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", msg, GlobalPM.Instance.LoggingLevel);

                    // ShowDialog blocks this handler until the user closes the report.
                    frmReports.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged rather than rethrown, so a failing report does not escape the
                // tile's click event.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tileTaxDetailPivotReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // The pivot form takes one object from GetRtCoreFormParams in place of the
                // separate arguments the summary form receives.
                using (RT_CoreUi.Forms.Reports.TaxDetailPivotReport frmReports = new RT_CoreUi.Forms.Reports.TaxDetailPivotReport(
                    GlobalPM.Instance.PersistenceManager,
                    GlobalPM.Instance.GetRtCoreFormParams(),
                    "HO_TaxDetailPivotReport"
                    ))
                {
                    string msg = "Attempting to open reports form '" + frmReports.Name + "' using report name 'Tax Detail Report'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", msg, GlobalPM.Instance.LoggingLevel);

                    frmReports.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is freed only on an explicit dispose and only if the
            // designer created one.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
