/*
 * Technician toolkit tile actions, with tile handlers that call worker methods or open modal tools
 * and log any exception instead of rethrowing it. One worker sends a T-SQL batch that merges
 * duplicate InvStoreQty rows. Another puts a borderless capture window on each screen and ends all
 * of them after the first capture. A BackgroundWorker replays recent AR audits for each AR-enabled
 * customer, collects customers whose recorded balances don't match, and writes them to a text
 * report when the worker completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT_CoreUi.Screen;
using Environment = System.Environment;
using EntityServices.Services;
using EntityServices.Utilities;
using HeadOffice2_5.ViewModels;
using EntityServices.DTO;
using RT_FTP;
using System.IO;

namespace HeadOffice2_5.Technician
{
    public partial class TechniciansToolkit : XtraForm
    {
        /// <summary>
        /// Returns the next SKU from EntityTools.GetNextAvailableSkuWithRetry, using the global
        /// persistence manager, company code and query strategy, and logs through LoggingService.
        /// </summary>
        public string GetAndIncrementNexSKUSequenceNum()
        {
            return EntityTools.GetNextAvailableSkuWithRetry(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.GetQueryStrategy(), true, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        private void tileDuplicateProductFix_ItemClick(object sender, TileItemEventArgs e)
        {
            // Any exception from UpdateDuplicateSkus is not caught in this handler.
            UpdateDuplicateSkus();
        }

        private void HandleDuplicateQtyRecords()
        {
            // The batch finds each (ProductId, InvGroupId) pair that has more than one InvStoreQty
            // row and keeps its smallest and largest Id. For each pair it moves audit rows from
            // the largest Id to the smallest, then deletes the largest. The audits move first so
            // that none still point at the row being deleted. Only one row per pair is removed in
            // a run: with Ids 5, 9 and 12, audits on 12 move to 5, row 12 goes, and 9 remains, so
            // a later run finds 5 and 9 as a pair of two.
            string qry = @"DECLARE @varTable1 TABLE (
	ProductId bigint NOT NULL
	,InvGroupId bigint NOT NULL
	,RecordCount int NOT NULL
	,MinId bigint NOT NULL
	,MaxId bigint NOT NULL )

INSERT INTO @varTable1 (ProductId, InvGroupId, RecordCount, MinId, MaxId)
SELECT isq.ProductId
	,isq.InvGroupId
	,COUNT(isq.Id) AS RecordCount
	,MIN(isq.Id) AS MinId
	,MAX(isq.Id) AS MaxId
FROM InvStoreQty AS isq
GROUP BY isq.Productid, isq.InvGroupId
HAVING COUNT(isq.Id) > 1

SELECT * FROM @varTable1

DECLARE @productId bigint
	,@invGroupId bigint
	,@minId bigint
	,@maxId bigint;

DECLARE cursor_product CURSOR FOR
SELECT 
	ProductId
	,InvGroupId
	,MinId
	,MaxId
	FROM @varTable1;

OPEN cursor_product;

FETCH NEXT FROM cursor_product INTO
	@productId
	,@invGroupId
	,@minId
	,@maxId;

WHILE @@FETCH_STATUS = 0
BEGIN
	UPDATE InvStoreQtyAudits SET InvStoreQtyId = @minId, ModifyDate = GetDate()
		WHERE InvStoreQtyId = @maxId 
		AND ProductId = @productId
		AND InvGroupId = @invGroupId
	
	DELETE FROM InvStoreQty 
		WHERE Id = @maxId 
		AND ProductId = @productId
		AND InvGroupId = @invGroupId

	FETCH NEXT FROM cursor_product INTO
		@productId
		,@invGroupId
		,@minId
		,@maxId;
END

CLOSE cursor_product;

DEALLOCATE cursor_product;";
            string name = "procHandleDuplicateQtyRecords";
            // Builds a runtime type named after the batch, which PassthruRdbQuery needs to map the
            // batch's result rows.
            Type rt = EntityTools.CreateType(null, name, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            var pq = new PassthruRdbQuery(rt, qry);

            var dynamicEntities = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(pq);

			// The only rows returned come from the SELECT of the table variable, so the count is
			// the number of duplicate pairs found, not the number of rows deleted. A null result
			// counts as zero.
			int cnt = dynamicEntities?.Count ?? 0;
            XtraMessageBox.Show($"Fixed {cnt} duplicate quantity records.");
        }

        private void tileHandleDuplicateQtyRecords_ItemClick(object sender, TileItemEventArgs e)
        {
            // Failures are only logged, so the user sees no message box when the batch fails.
            try
            {
                HandleDuplicateQtyRecords();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
		}

        private void tileCustomerArBalanceImport_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // The dialog is disposed when it closes, and an OK result triggers nothing further
                // here.
                using (var importFm = new Imports.CustomerArBalanceImport())
                {
                    if (importFm.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tileUOMQtysTools_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
				using (var importFm = new UOMItemMaintenanceForm())
                {
                    if (importFm.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tileImportSalesArchive_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (var importFm = new Imports.Archive.ImportSalesAchive())
                {
                    if (importFm.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tileCustomerImport_ItemClick(object sender, TileItemEventArgs e)
        {
            // This handler has no try/catch, and the dialog result is ignored.
            using (var importFm = new Imports.FlexibleCustomerImport())
            {
                importFm.ShowDialog();
            }
        }

        private void LaunchScreenCap()
        {
            // The toolkit is minimized so it doesn't show in the capture.
            WindowState = FormWindowState.Minimized;

            // formless window to capture the screen
            try
            {
                var allScreens = Screen.AllScreens;

                // Capture windows left from an earlier launch are closed before new ones are made.
                // ToList iterates over a snapshot of the list.
                if (_formlessList?.Count() > 0)
                {
                    // OK, close the ones we have
                    foreach (var f in _formlessList.ToList())
                    {
                        f.Close();
                    }
                }

                _formlessList = new List<Formless>();

                for (var i = 0; i < allScreens.Count(); i++)
                {
                    var screen = allScreens[i];
                    // One window per screen is placed at that screen's top-left corner. With the
                    // position set manually, the window then maximizes on that screen and not on
                    // the primary one.
                    var f = new Formless();
                    f.Left = screen.Bounds.Left;
                    f.Top = screen.Bounds.Top;
                    f.ImageCaptured += Area_ImageCaptured;
                    f.StartPosition = FormStartPosition.Manual;
                    f.WindowState = FormWindowState.Maximized;
                    _formlessList.Add(f);
                }

                foreach (var f in _formlessList.ToList())
                {
                    f.Show();
                    f.BringToFront();
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            finally
            {

            }
        }

        private void Area_ImageCaptured(Bitmap image, string name)
        {
            // The first capture from any screen ends the session: every capture window is removed
            // from the list, detached from this handler and closed, before the toolkit is restored
            // and the image is shown modally.
            while (_formlessList.Count > 0)
            {
                // OK, close the ones we have
                var f = _formlessList[0];
                _formlessList.RemoveAt(0);
                f.ImageCaptured -= Area_ImageCaptured;
                f.Close();
            }

            WindowState = FormWindowState.Normal;

            using (Prompts.ShowImage sImage = new Prompts.ShowImage(image, name))
            {
                sImage.ShowDialog();
            }
        }

        #region Identify Customer AR Issues

        /// <summary>
        /// Runs on the bgwVerifyArAudits thread. Results go into _customerListAR, which
        /// RunWorkerCompleted reads after this returns. Any exception is logged, and the worker
        /// then completes with whatever customers were collected up to that point.
        /// </summary>
        private void VerifyCustomerARBalance_Identify()
        {
            var pm = GlobalPM.Instance;
            int cnt = 0;
            try
            {
                EntityList<Customer> customers = new EntityList<Customer>();
                List<long> customerIdsToUpdate = new List<long>();
                using (var customerService = new CustomerService())
                {
                    var qry = new RdbQuery(typeof(Customer));
                    qry.AddClause(Customer.AREnabledEntityColumn, EntityQueryOp.EQ, true);
                    // Only customers with AREnabled set are checked.
                    customers = customerService.ToEntityList(pm.PersistenceManager,
                    LoggingService.Instance,
                    qry,
                    pm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                EntityList<ArAudit> arAudits = new EntityList<ArAudit>();
                using (var arService = new ArAuditService())
                {
                    // Audits are limited to those created since one month before today.
                    // Transactions go back two months, so a transaction referenced by an early
                    // audit is still likely to be in the loaded set.
                    var dto = new ArAuditSearchDTO()
                    {

                        CreateDate_start = DateTime.Today.AddMonths(-1),
                    };
                    arAudits = arService.SearchBy(pm.PersistenceManager, dto, LoggingService.Instance, pm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                EntityList<Transaction> transactionAudits = new EntityList<Transaction>();
                using (var transactionService = new TransactionService())
                {
                    var dto = new TransactionSearchDTO
                    {
                        CompanyCode = pm.CompanyCode,
                        CreateDate_start = DateTime.Today.AddMonths(-2),
                    };
                    transactionAudits = transactionService.SearchBy(pm.PersistenceManager, dto, LoggingService.Instance, pm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                int i = 0;
                cnt = customers?.Count ?? 0;

                foreach (var customer in customers)
                {
                    i++;
                    // Reports 0 percent with a text message, which ProgressChanged puts into the
                    // panel.
                    bgwVerifyArAudits.ReportProgress(0, $"Processing Customer {i} of {cnt}");
                    // Each customer's audits are sorted by CreateDate. The first one serves as the
                    // trusted starting balance.
                    var audits = arAudits.Where(w => w.CustomerCode.Equals(customer.CustomerCode)).OrderBy(o => o.CreateDate).ToList();
                    if (audits?.Count > 0)
                    {
                        var auditStart = audits.FirstOrDefault();
                        if (auditStart != null && !auditStart.IsNullEntity)
                        {
                            decimal curBal = auditStart.ResultingBalance;
                            // Later audits are chosen by LocalTimeStamp, not CreateDate, so any
                            // audit whose timestamp is not later than the first one's is skipped.
                            var auditsAfterFirstTwoMonthOneYear = audits.Where(w => w.LocalTimeStamp > auditStart.LocalTimeStamp).ToList();

                            foreach (var audit in auditsAfterFirstTwoMonthOneYear)
                            {
                                if (audit.TransactionId != null && audit.TransactionId > 0)
                                {
                                    var charg = audit.ChargeAmount;
                                    var pay = audit.PaymentAmount;
                                    Transaction tr = transactionAudits?.Where(f => f.Id.Equals(audit.TransactionId))?.FirstOrDefault();
                                    // A transaction audit is replayed only if its transaction is
                                    // in the loaded set and the absolute total covers both the
                                    // charge and the payment. Otherwise it is skipped, and curBal
                                    // carries over unchanged.
                                    if (tr != null && !tr.IsNullEntity && Math.Abs(tr.Total) >= Math.Abs(charg) &&
                                        Math.Abs(tr.Total) >= Math.Abs(pay))
                                    {
                                        // InitialBalance is overwritten on the in-memory audit
                                        // entity.
                                        audit.InitialBalance = curBal;

                                        decimal curBalShouldBe = audit.ResultingBalance;
                                        decimal resultingBalIs = curBal + audit.ChargeAmount - audit.PaymentAmount;

                                        // The running balance continues from the recomputed value,
                                        // not the recorded one. Example: start 100, charge 50,
                                        // recorded 160 gives 150, a mismatch. A following payment
                                        // of 20 recorded as 140 gives 130, another mismatch.
                                        curBal = resultingBalIs;

                                        if (curBalShouldBe != resultingBalIs)
                                        {
                                            // customerIdsToUpdate keeps a customer from being
                                            // added more than once on this path. The adjustment
                                            // path below does not record into it.
                                            if (!customerIdsToUpdate.Contains(customer.CustomerCode))
                                            {
                                                customerIdsToUpdate.Add(customer.CustomerCode);
                                                var cust = new CustomerViewModel(customer, false);
                                                _customerListAR.Add(cust);
                                            }
                                        }
                                    }
                                }
                                else // Adjustment
                                {
                                    // Audits with no transaction, or with an Id of 0 or less, are
                                    // treated as adjustments and are always replayed.
                                    audit.InitialBalance = curBal;
                                    decimal curBalShouldBe = audit.ResultingBalance;
                                    decimal resultingBalIs = audit.InitialBalance + audit.ChargeAmount - audit.PaymentAmount;

                                    curBal = resultingBalIs;
                                    if (curBalShouldBe != resultingBalIs)
                                    {
                                        var cust = new CustomerViewModel(customer, false);
                                        // A fresh view model is compared here, so duplicates are
                                        // caught only if CustomerViewModel defines equality by
                                        // value.
                                        if (!_customerListAR.Contains(cust))
                                        {
                                            _customerListAR.Add(cust);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void bgwVerifyArAudits_DoWork(object sender, DoWorkEventArgs e)
        {
            VerifyCustomerARBalance_Identify();
        }

        private void bgwVerifyArAudits_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressPanel1.Description = $"{e.UserState}";
        }

        private void bgwVerifyArAudits_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The list is cleared after the report is written so that the next run starts empty.
            progressPanel1.Hide();

            if (_customerListAR?.Count > 0)
            {
                // The report overwrites any earlier file at this fixed path under
                // CommonApplicationData. It writes a header line, then one comma-separated line
                // per flagged customer.
                var fn = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DaldaRix", "HeadOffice2_5", "Customer AR Mismatch.txt");
                string rpt = "CustomerId,FirstName,LastName,CustomerCompany";
                foreach (CustomerViewModel c in _customerListAR)
                {
                    rpt += Environment.NewLine + c.CustomerId + "," + c.FirstName + "," + c.LastName + "," + c.CustomerCompany;
                }

                File.WriteAllText(fn, rpt);

                XtraMessageBox.Show($"{_customerListAR.Count} Customers Identified, Customer Info Written To File At{Environment.NewLine}{fn}");
                _customerListAR.Clear();
            }
            else
            {
                XtraMessageBox.Show($"{_customerListAR?.Count ?? 0} Customers Identified");
            }
        }

        private void tileVerifyArAudits_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                progressPanel1.Description = "Fetching Customers...";
                progressPanel1.Show();
                // RunWorkerAsync throws InvalidOperationException if a check is already running.
                // The exception is logged and shown, while the panel stays visible for the run in
                // progress.
                bgwVerifyArAudits.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);

            }
        }

        #endregion
    }
}
