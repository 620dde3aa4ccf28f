/*
 * Builds a customer's accounts-receivable statement from AR audit rows dated from a start date
 * through the end of today. It can also append the letter-format receipt of each transaction the
 * statement lists. It then either emails the whole report as a PDF attachment or opens a print
 * preview. Customer, company and audit data are loaded through services against the shared
 * persistence manager on GlobalPM.Instance. Email settings and the statement template are looked
 * up by the first emailing call and kept in static fields for later calls. Any exception is logged
 * rather than passed to the caller.
 */
using DevExpress.XtraReports.UI;
using EntityServices.DTO;
using EntityServices.Models;
using EntityServices.Reports;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using CustomerViewModel = HeadOffice2_5.ViewModels.CustomerViewModel;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;

namespace HeadOffice2_5.Utilities;

public static class ArStatementUtility
{
    #region DECLARATIONS

    /// <summary>
    /// Email server settings, resolved by the first call that emails and reused afterwards. Once
    /// assigned, this field is never cleared, so later changes to the stored config are not picked
    /// up while the process runs.
    /// </summary>
    private static EmailConfigViewModel _emailConfig;
    /// <summary>
    /// AR statement email template. It stays null when no stored template is found, so the lookup
    /// runs again on the next emailing call and the subject and body fall back to defaults.
    /// </summary>
    private static EmailTemplateViewModel _emailTemplate;

    #endregion DECLARATIONS

    #region CUSTOM FUNCTIONS

    /// <summary>
    /// Preview AR statement
    /// </summary>
    public static void PreviewStatement(CustomerViewModel customer, DateTime dateStart, bool printInvoices, bool emailImmediately)
    {
        try
        {
            viewCustomerPrimaryDetail vcpd = null;

            // Primary customer details feed the statement header. The view model built from them
            // also supplies the AREnabled flag and ARBalance used further down.
            using (var vcpdSvc = new viewCustomerPrimaryDetailService())
            {
                vcpd = vcpdSvc.GetById(GlobalPM.Instance.PersistenceManager, customer.CustomerCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
            }

            // The range ends at the last millisecond of today: tomorrow at midnight minus 1 ms
            // gives 23:59:59.999, so rows created at any time today fall inside it.
            var dateEnd = DateTime.Today.AddDays(1).AddMilliseconds(-1);

            using (var arSvc = new viewArAuditService())
            {
                viewArAuditSearchDTO dto = new viewArAuditSearchDTO()
                {
                    CompanyCode = GlobalPM.Instance.CompanyCode,
                    CreateDate_start = dateStart,
                    CreateDate_end = dateEnd,
                    CustomerCode = customer.CustomerCode
                };

                var ars = arSvc.SearchBy(GlobalPM.Instance.PersistenceManager, dto, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                CustomerArStatementViewModel vm = new CustomerArStatementViewModel(vcpd);
                vm.LoadBillingCompanyInfo(GlobalPM.Instance.CompanyInfo, GlobalPM.Instance.InvGroup);

                // A null or empty result leaves ArAudits empty, which leads to the balance-forward
                // case below.
                if (ars?.Count > 0)
                {
                    foreach (var ar in ars)
                    {
                        vm.ArAudits.Add(new ArAuditViewModel(ar));
                    }
                }

                // With no activity in the range but AR enabled, one synthetic row carries the
                // current balance as both initial and resulting balance, with zero charge and
                // payment, so the statement still shows a balance. Its TransactionId of 0 keeps it
                // out of the invoice list built below.
                if (vm.ArAudits.Count == 0 && vm.AREnabled)
                {
                    var forward = new ArAuditViewModel()
                    {
                        Id = 0,
                        CompanyCode = GlobalPM.Instance.CompanyCode,
                        InvGroupId = GlobalPM.Instance.InvGroupId,
                        StoreName = GlobalPM.Instance.InvGroupName,
                        WorkstationId = GlobalPM.Instance.Workstation.WorkstationId,
                        WorkstationName = GlobalPM.Instance.WorkstationName,
                        EmployeeId = GlobalPM.Instance.Employee.EmployeeId,
                        EmployeeUsername = GlobalPM.Instance.Employee.UserName,
                        CustomerCode = vm.CustomerCode,
                        CustomerId = vm.CustomerId,
                        FirstName = vm.FirstName,
                        LastName = vm.LastName,
                        Phone = vm.Phone,
                        Email = vm.Email,

                        TransactionId = 0,
                        TransactionNumber = "Balance Forward",
                        CreateDate = DateTime.Now,
                        ModifyDate = DateTime.Now,

                        InitialBalance = vm.ARBalance,
                        ChargeAmount = 0,
                        PaymentAmount = 0,
                        ResultingBalance = vm.ARBalance,
                        LocalTimeStamp = DateTime.Now
                    };
                    vm.ArAudits.Add(forward);
                }

                // This is false only when AR is disabled and no rows were found; in that case
                // nothing is previewed or sent and the call ends quietly.
                if (vm.ArAudits.Count > 0)
                {
                    List<CustomerArStatementViewModel> arsvms = new List<CustomerArStatementViewModel>()
                    {
                        vm
                    };

                    ArStatementReport report = new ArStatementReport() { DataSource = arsvms };

                    if (printInvoices)
                    {
                        // Create the document to strip the info for invoices to print
                        report.CreateDocument();

                        // Only real transactions (id above zero) are printed, each one once even
                        // if it has several audit rows. For example, ids 0, 42, 42, 57 yield 42
                        // and 57.
                        var transactionIds = vm.ArAudits
                            .Where(w => w.TransactionId > 0)
                            .Select(s => s.TransactionId.GetValueOrDefault())
                            .Distinct()
                            .ToList();

                        using (var tranfullSvc = new viewTransactionFullDetailService())
                        {
                            var tranfulls =
                                tranfullSvc.GetByTransactionIdList(GlobalPM.Instance.PersistenceManager, transactionIds.ToList(), true, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                                GlobalPM.Instance.ExCoreInfo);
                            // Detail rows come back one per line, so grouping by TransactionId
                            // rebuilds one receipt per transaction. The first row of each group
                            // supplies the header, the employee name and the transaction type used
                            // to pick the printer layout.
                            var grouped = tranfulls.GroupBy(g => g.TransactionId);
                            foreach (var group in grouped)
                            {
                                var by = GlobalPM.Instance.GetPrinterLayoutByTransactionType(group.FirstOrDefault()?.TransactionTypeId ?? 0);
                                ReceiptPrintParams receiptPrintParams = new ReceiptPrintParams()
                                {
                                    PrinterLayout = by,
                                    ShowStoreName = true,
                                    HideLineDiscounts = GlobalPM.Instance.InvGroup.HideLineDiscount,
                                    HideTotalDiscounts = GlobalPM.Instance.InvGroup.HideTotalDiscount,
                                    ShowConsolidated = GlobalPM.Instance.InvGroup?.ConsolidateReceiptItems ?? false,
        
                                    ReceiptSortFieldEnum = (EntityServices.Enums.ReceiptSortFieldEnum)GlobalPM.Instance.CompanyInfo.ReceiptSortFieldEnum,
                                    ReceiptSortAscending = GlobalPM.Instance.CompanyInfo.ReceiptSortAscending
                                };
                                TransactionViewModel tranvms = new TransactionViewModel(group.FirstOrDefault(), group.ToList(), group.FirstOrDefault()?.EmployeeUsername,
                                    by, true, false);
                                List<TransactionViewModel> training = new List<TransactionViewModel>() { 
                                    tranvms 
                                };
                                ReceiptLetterReport repTran = new ReceiptLetterReport(receiptPrintParams, GlobalPM.Instance.CompanyLabel) { DataSource = training };

                                repTran.CreateDocument();

                                // Receipt pages are appended behind the statement pages in group
                                // order. Continuous numbering makes page numbers run across the
                                // statement and all the receipts.
                                report.Pages.AddRange(repTran.Pages);
                                report.PrintingSystem.ContinuousPageNumbering = true;
                            }
                        }
                    }

                    // See if we're emailing instead, and kick it back out
                    if (emailImmediately)
                    {
                        // Email settings resolve in order: a default built only from the first
                        // eight characters of ClientId, then a company-level record if one exists,
                        // then an inventory-group record if one exists, so the most specific match
                        // wins. ClientId needs at least eight characters, or Substring throws and
                        // the outer catch logs it.
                        if (_emailConfig == null)
                        {
                            _emailConfig = new EmailConfigViewModel(GlobalPM.Instance.CompanyInfo.ClientId.Substring(0, 8));
                            using (var ecSvc = new EmailConfigService())
                            {
                                EmailConfigSearchDTO ecDto = new EmailConfigSearchDTO(GlobalPM.Instance.CompanyCode);
                                var ecs = ecSvc.GetByInvGroupId(GlobalPM.Instance.PersistenceManager, ecDto,
                                    EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel, GlobalPM.Instance.ExCoreInfo);

                                if (ecs.Count > 0)
                                    _emailConfig = new EmailConfigViewModel(ecs.FirstOrDefault(), GlobalPM.Instance.CompanyInfo.ClientId.Substring(0, 8));

                                // The same search runs again, narrowed to the current inventory
                                // group; a hit replaces the company-level result.
                                ecDto.InvGroupId = GlobalPM.Instance.InvGroupId;
                                ecs = ecSvc.GetByInvGroupId(GlobalPM.Instance.PersistenceManager, ecDto,
                                    EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel, GlobalPM.Instance.ExCoreInfo);

                                if (ecs.Count > 0)
                                    _emailConfig = new EmailConfigViewModel(ecs.FirstOrDefault(), GlobalPM.Instance.CompanyInfo.ClientId.Substring(0, 8));
                            }
                        }

                        if (_emailTemplate == null)
                        {
                            using (var etcSvc = new EmailTemplateService())
                            {
                                EmailTemplateSearchDTO etDto = new EmailTemplateSearchDTO(GlobalPM.Instance.CompanyCode)
                                {
                                    TypeEnum = (int)EmailMessageType.AR_Statement
                                };
                                var ets = etcSvc.SearchBy(GlobalPM.Instance.PersistenceManager, etDto, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                                // Only the first matching template is used, and a null-entity
                                // placeholder counts as not found.
                                var configModel = ets?.FirstOrDefault();
                                if (configModel != null && !configModel.IsNullEntity)
                                {
                                    _emailTemplate = new EmailTemplateViewModel(configModel);
                                }
                            }
                        }

                        // Without a template, or with blank template fields, the subject falls
                        // back to "Your AR Statement" and the body to an empty string.
                        EmailSubjectBodyInfo emailSubjectBodyInfo = new EmailSubjectBodyInfo()
                        {
                            Address = customer.Email,
                            Subject = !string.IsNullOrWhiteSpace(_emailTemplate?.Subject) ? _emailTemplate.Subject : "Your AR Statement",
                            Body = !string.IsNullOrWhiteSpace(_emailTemplate?.Body) ? _emailTemplate.Body : string.Empty,
                        };

                        var fileName = "ArStatement.Pdf";
                        var cusName = customer.FullName;

                        // The whole report, including any appended receipts, is exported to PDF in
                        // memory. The Seek rewinds the stream so the attachment reads it from the
                        // start rather than from the end position the export leaves.
                        var stream = new MemoryStream();
                        report.ExportToPdf(stream);
                        stream.Seek(0, SeekOrigin.Begin);
                        var attached = new Attachment(stream, fileName, "application/pdf");
                        var size = attached.ContentStream.Length;

                        var subject = emailSubjectBodyInfo.Subject;
                        var body = emailSubjectBodyInfo.Body;

                        // See if I can send it...

                        EmailOperations.SendEmail(
                            _emailConfig,
                            emailSubjectBodyInfo,

                            report,
                            true,
                            attached,
                            EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel
                        );
                        // The attachment is backed by this stream, so it is closed only after
                        // SendEmail has returned.
                        stream.Close();
                    }
                    // Otherwise...just cash it out
                    else
                    {
                        // When not emailing, the statement and any receipts are shown in a modal
                        // preview dialog.
                        report.ShowPreviewDialog();
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Every failure, whether in lookups, report building or sending, ends here. It is
            // logged and the method returns normally, so the caller cannot tell that nothing was
            // shown or sent.
            EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
        }
    }

    #endregion CUSTOM FUNCTIONS
}
