/*
 * Builds and previews a return document for an RMA. The constructor keeps the RMA's vendor.
 * Reprint turns each RMA item into an RTVLineItem that carries the vendor address, a bill-to
 * address taken from GlobalPM's InvGroup, the reference and sequence numbers, the vendor, the
 * employee name and the RMA comment. The list of lines then becomes the data source of an
 * RTVDocument, which is shown in a print preview dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using IdeaBlade.Persistence;

using EntityServices.ViewModels;
using EntityServices.Services;
using EntityServices.Utilities;

using RT2_5.Models;
using HeadOffice2_5.Reports.Models;
using HeadOffice2_5.UserControls;


using HeadOffice2_5.Reports;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace HeadOffice2_5.ViewModels
{
    public class ReviewRMAViewModel : RMAViewModel
    {
        /// <summary>
        /// Holds the vendor reference read from the RMA at construction. Reassigning rma.Vendor
        /// later is not seen here.
        /// </summary>
        private RT2_5.Models.Vendor _vendor;

        public ReviewRMAViewModel(PersistenceManager manager, QueryStrategy strategy, RMA rma, RT2_5.Models.Interfaces.ILoggingService logger, string loggingLevel) : base(manager, strategy, rma, logger, loggingLevel)
        {
            _vendor = rma.Vendor;
        }

        internal void Reprint()
        {
            List<RTVLineItem> collection = new List<RTVLineItem>();
            // Builds one line per RMA item. With no items the document gets an empty list and the
            // preview still opens.
            foreach (RMAItemViewModel item in RMAItems?.ToList())
            {
                // Blank parts are skipped together with their separators. For example, Address1
                // A1, City C, State S and Zip Z give "A1", a newline, then "C,S Z".
                string vendorAddress = string.Empty;
                if (!string.IsNullOrWhiteSpace(_vendor.Address1))
                {
                    vendorAddress += _vendor.Address1 + Environment.NewLine;
                }
                if (!string.IsNullOrWhiteSpace(_vendor.Address2))
                {
                    vendorAddress += _vendor.Address2 + Environment.NewLine;
                }
                if (!string.IsNullOrWhiteSpace(_vendor.City))
                {
                    vendorAddress += _vendor.City + ",";
                }
                if (!string.IsNullOrWhiteSpace(_vendor.State))
                {
                    vendorAddress += _vendor.State + " ";
                }
                if (!string.IsNullOrWhiteSpace(_vendor.Zip))
                {
                    vendorAddress += _vendor.Zip;
                }

                string billTo = string.Empty;
                // The bill-to block uses the same layout as the vendor block, but from the shared
                // InvGroup, so it is the same on every line.
                InvGroup inv = GlobalPM.Instance.InvGroup;

                if (!string.IsNullOrWhiteSpace(inv.Address1))
                {
                    billTo += inv.Address1 + Environment.NewLine;
                }
                if (!string.IsNullOrWhiteSpace(inv.Address2))
                {
                    billTo += inv.Address2 + Environment.NewLine;
                }
                if (!string.IsNullOrWhiteSpace(inv.City))
                {
                    billTo += inv.City + ",";
                }
                if (!string.IsNullOrWhiteSpace(inv.State))
                {
                    billTo += inv.State + " ";
                }
                if (!string.IsNullOrWhiteSpace(inv.Zip))
                {
                    billTo += inv.Zip;
                }
                // Every line repeats the header values, because the document's only data source is
                // this flat list.
                RTVLineItem rmLineItem = new RTVLineItem(vendorAddress, billTo, RefNumber, RMASequenceNumber, Vendor, EmployeeName, item);
                rmLineItem.RmaComment = this.Comment;
                collection.Add(rmLineItem);
            }

            RTVDocument document = new RTVDocument();
            document.DataSource = collection;
            PrinterTools.ShowPreviewDialog(document, (RT2_5.Models.Interfaces.ILoggingService)LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }
    }
}
