/*
 * Supplies the report form's date-range reading, pivot display and sort tweaks, export, and the
 * marketing email and SMS actions. The email and SMS actions share VisibleCustomers, which maps
 * the pivot's current drill-down rows back to _dataList to collect distinct customer codes. It
 * then loads those customers through CustomerService before a batch prompt opens. Each user action
 * catches and logs its own exceptions, so a failure never propagates out of the handler.
 */
using DevExpress.XtraPivotGrid;
using EntityServices.Enums;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using RT2_5.Models;
using RT_CoreUi.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Reports.Forms
{
    public partial class ProductSalesReportsForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The start keeps whatever time of day the editor holds; only the end is pushed to the
        /// last moment of its day.
        /// </summary>
        private DateTime GetStartDate() => dateStart.DateTime;

        /// <summary>
        /// With no end chosen, today is used; either way the result is the chosen day plus one day
        /// minus 1 ms, so day d ends at 23:59:59.999 and includes every sale on d.
        /// </summary>
        private DateTime GetEndDate() => (dateEnd.EditValue == null ? DateTime.Today : dateEnd.DateTime.Date).AddDays(1).AddMilliseconds(-1);

        public void SetDates(DateTime startDate, DateTime endDate)
        {
            dateStart.DateTime = startDate;
            dateEnd.DateTime = endDate;
        }

        private void bgwFetchData_ProgressChanged(object sender, ProgressChangedEventArgs e) => progressPanel1.Description = string.Format("{0}", e.UserState);

        private void pivotReportInventory_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            // Matches every field whose FieldName starts with "Sku", such as Sku and SkuExtended;
            // all other fields keep the grid's default sort because Handled stays false.
            if ((e.Field?.FieldName ?? string.Empty).StartsWith("Sku"))
            {
                e.Result = NaturalSort.NatCompare(e.Value1?.ToString(), e.Value2?.ToString());
                e.Handled = true;
            }
        }

        private void pivotReportInventory_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            if (e.Field == fieldEndDate5)
            {
                // A value that fails to parse leaves hours at 0 and shows as 12:00 AM; an hour
                // group value of 14 shows as 2:00 PM.
                int.TryParse(e.Value?.ToString() ?? string.Empty, out int hours);
                e.DisplayText = new DateTime(2020, 1, 1, hours, 0, 0).ToString("h:mm tt");
            }
        }

        private void btnExportToFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the report display name, then the layout name, then _defaultHeader when
                // both are blank.
                var exportName = string.IsNullOrWhiteSpace(_currentLayout?.ReportDisplayName) ? string.IsNullOrWhiteSpace(_currentLayout?.LayoutName) ? _defaultHeader : _currentLayout.LayoutName : _currentLayout.ReportDisplayName;
                using (ExportGridToFileForm frm = new ExportGridToFileForm(exportName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo))
                {
                    frm.LoadPivotGrid(pivotReportInventory);
                    frm.SetLogo(IconOptions.Icon);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private List<CustomerBaseViewModel> VisibleCustomers()
        {
            // Row indices outside _dataList, null rows and missing codes (mapped to 0) are
            // dropped, and the set removes duplicate customers.
            var customerCodes = new HashSet<long>(pivotReportInventory.CreateDrillDownDataSource().Cast<PivotDrillDownDataRow>()
                .Where(r => r.ListSourceRowIndex > -1 && r.ListSourceRowIndex < _dataList.Count)
                .Select(r => _dataList[r.ListSourceRowIndex]?.CustomerCode.GetValueOrDefault() ?? 0).Where(c => c != 0));
            using (CustomerService custService = new CustomerService())
            {
                return custService.GetByCustomerCodeList(GlobalPM.Instance.PersistenceManager, customerCodes.ToList(), LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo)
                    .Where(c => customerCodes.Contains(c.CustomerCode)).Select(c => new CustomerBaseViewModel(c, false)).ToList();
            }
        }

        private void BuildEmailList()
        {
            try
            {
                var customers = VisibleCustomers();
                // With no customers in view, no prompt opens.
                if (customers.Count == 0) return;
                using (EmailMessageBatchPrompt prompt = new EmailMessageBatchPrompt(GlobalPM.Instance.PersistenceManager, _emailConfig, customers, EmailTypeEnum.MarketingEmail, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo))
                {
                    prompt.SetLogo(IconOptions.Icon);
                    prompt.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Follows the same pattern as BuildEmailList, but opens the SMS batch prompt, which takes
        /// no email configuration.
        /// </summary>
        private void btnMarketingSMS_Click(object sender, EventArgs e)
        {
            try
            {
                var customers = VisibleCustomers();
                if (customers.Count == 0) return;
                using (SmsSendMessageBatchPrompt prompt = new SmsSendMessageBatchPrompt(GlobalPM.Instance.PersistenceManager, customers, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo))
                {
                    prompt.SetLogo(IconOptions.Icon);
                    prompt.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
