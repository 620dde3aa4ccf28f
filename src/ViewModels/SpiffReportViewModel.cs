/*
 * Loads spiff transaction detail rows for a date range and an optional set of inventory groups
 * into an observable collection for display. The constructor sets a default range and creates
 * empty collections. Callers adjust StartDate, EndDate and InvGroupIds, then call LoadSpiffs.
 * LoadSpiffs queries through the persistence layer and refills Spiffs in place.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public class SpiffReportViewModel : BaseViewModel
    {
        private ObservableCollection<TransactionDetailSpiffViewModel> _spiffs;
        private List<long> _invGroupIds;
        private DateTime _endDate;
        private DateTime _startDate;

        public SpiffReportViewModel()
        {
            Spiffs = new ObservableCollection<TransactionDetailSpiffViewModel>();
            InvGroupIds = new List<long>();
            // The default range runs from midnight seven days before today up to the current
            // moment. This is because Today has no time part while Now keeps it.
            StartDate = DateTime.Today.AddDays(-7);
            EndDate = DateTime.Now;
        }

        /// <summary>
        /// The collection instance is created once, and LoadSpiffs clears and refills it. Bindings
        /// therefore keep the same object and receive collection change events.
        /// </summary>
        public ObservableCollection<TransactionDetailSpiffViewModel> Spiffs
        {
            get { return _spiffs; }
            private set
            {
                _spiffs = value;
                NotifyPropertyChanged("Spiffs");
            }
        }
        public List<long> InvGroupIds
        {
            get { return _invGroupIds; }
            set
            {
                _invGroupIds = value;
                NotifyPropertyChanged("InvGroupIds");
            }
        }
        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                _startDate = value;
                NotifyPropertyChanged("StartDate");
            }
        }
        public DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                _endDate = value;
                NotifyPropertyChanged("EndDate");
            }
        }

        public void LoadSpiffs()
        {
            try
            {
                using (viewTransactionDetailSpiffsService srv = new viewTransactionDetailSpiffsService())
                {
                    RdbQuery qry = new RdbQuery(typeof(viewTransactionDetailSpiff));
                    // An empty list adds no group clause, so rows from all groups within the date
                    // range are returned.
                    if (InvGroupIds.Count > 0)
                    {
                        qry.AddClause(RT2_5.Models.viewTransactionDetailSpiffDataRow.InvGroupIdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.In, InvGroupIds);
                    }
                    // A row must start on or after StartDate and end on or before EndDate. A
                    // transaction that crosses either boundary is therefore excluded.
                    qry.AddClause(RT2_5.Models.viewTransactionDetailSpiffDataRow.TransactionStartDateEntityColumn, IdeaBlade.Persistence.EntityQueryOp.GE, StartDate);
                    qry.AddClause(RT2_5.Models.viewTransactionDetailSpiffDataRow.TransactionEndDateEntityColumn, IdeaBlade.Persistence.EntityQueryOp.LE, EndDate);

                    var list = srv.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, qry, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    // Clearing happens only after the query returns, so a failed query leaves the
                    // previous rows in place.
                    Spiffs.Clear();
                    foreach (viewTransactionDetailSpiff item in (list != null ? list.ToList() : null))
                    {
                        Spiffs.Add(new TransactionDetailSpiffViewModel(item));
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown. Callers get no signal beyond an unchanged or
                // partly filled Spiffs.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "LoadSpiffs", "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\ViewModels\\SpiffReportViewModel.cs", 62);
            }
        }
    }
}
