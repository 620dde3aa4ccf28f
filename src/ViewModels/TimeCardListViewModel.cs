/*
 * Loads timecards through a timecard service into an entity list and wraps each one in a timecard
 * view model for a bound observable collection, either every timecard or only those matching the
 * current company, optional inventory groups and a clock-in date range. Each load replaces both
 * collections through their properties instead of clearing them. The entity list is kept next to
 * the wrapped collection because removal looks up the entity by the selected view model's Id,
 * deletes it and saves through the shared persistence manager before dropping the view model.
 * Removal therefore depends on an earlier load; without one the lookup throws and the exception is
 * only logged.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public class TimeCardListViewModel : BaseViewModel
    {
        private ObservableCollection<RT_CoreUi.ViewModels.TimecardViewModel> _timecards;
        /// <summary>
        /// Persisted entities behind Timecards; RemoveSelectedTimecard searches this list, so it
        /// must have been filled by one of the load methods first.
        /// </summary>
        private EntityList<Timecard> _timecardEntities;
        private ILoggingService _logger;
        private string _loggingLevel;
        private RT_CoreUi.ViewModels.TimecardViewModel _selectedTimecard;
        /// <summary>
        /// The logger and level given here are used only by GetAllTimecards; the filtered load and
        /// removal use the global logging service and logging level instead.
        /// </summary>
        public TimeCardListViewModel(ILoggingService logger, string loggingLevel)
        {
            _logger = logger;
            _loggingLevel = loggingLevel;
        }

        /// <summary>
        /// Fills both collections with every timecard the query returns, with no filter and in the
        /// order returned. Any exception, including one from the service, is logged and swallowed,
        /// leaving whatever had been added so far.
        /// </summary>
        public void GetAllTimecards()
        {
            try
            {

                // Both collections are replaced through their properties, so change notification
                // is raised; bound views pick up the new instances.
                TimecardEntities = new EntityList<Timecard>();
                
                Timecards = new ObservableCollection<RT_CoreUi.ViewModels.TimecardViewModel>();

                using (var svc = new TimecardService())
                {
                    RdbQuery _query = new RdbQuery(typeof(Timecard));
                    // When connected, the query reads the data source and then the cache;
                    // otherwise it uses the normal strategy.
                    _timecardEntities.AddRange(svc.ToEntityList(GlobalPM.Instance.PersistenceManager, _logger, _query, GlobalPM.Instance.ConnectedToPM() ? QueryStrategy.DataSourceThenCache : QueryStrategy.Normal, _loggingLevel));
                }
                foreach (var item in _timecardEntities?.ToList())
                {
                    _timecards.Add(new RT_CoreUi.ViewModels.TimecardViewModel(item));
                }
            }
            catch (Exception e)
            {
                _logger.LogException(e, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        /// <summary>
        /// Filters to the current company and to clock-in times between startDate and endDate, both
        /// ends inclusive; a null or empty group list adds no group filter. Unlike GetAllTimecards
        /// this method has no try/catch, so failures reach the caller.
        /// </summary>
        internal void GetTimecardsFiltered(List<Int64>? invGroups, DateTime startDate, DateTime endDate)
        {
            TimecardEntities = new EntityList<Timecard>();

            Timecards = new ObservableCollection<RT_CoreUi.ViewModels.TimecardViewModel>();

            using (var svc = new TimecardService())
            {
                RdbQuery _query = new RdbQuery(typeof(Timecard));
                _query.AddClause(TimecardDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                if(invGroups != null && invGroups.Any())
                {
                    // Several groups use an In clause and exactly one uses an equality clause on
                    // its only value, so a list holding just 7 becomes InvGroupId equal to 7.
                    if(invGroups.Count > 1)
                    {
                        _query.AddClause(TimecardDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroups);
                    }
                    else
                    {
                        _query.AddClause(TimecardDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroups.FirstOrDefault());
                    }
                }
                _query.AddClause(TimecardDataRow.ClockInDateTimeEntityColumn, EntityQueryOp.GE, startDate);
                _query.AddClause(TimecardDataRow.ClockInDateTimeEntityColumn, EntityQueryOp.LE, endDate);


                // Results are sorted by clock-in time before being added, so the wrapped
                // collection runs from earliest to latest.
                _timecardEntities.AddRange(svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, _query, GlobalPM.Instance.ConnectedToPM() ? QueryStrategy.DataSourceThenCache : QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel).OrderBy(i => i.ClockInDateTime));
                if (_timecardEntities != null)
                {
                    foreach (var item in _timecardEntities.ToList())
                    {
                        _timecards.Add(new RT_CoreUi.ViewModels.TimecardViewModel(item));
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the entity whose Id matches the selected view model and saves at once; the view
        /// model leaves the bound list only after the save returns. If no entity matches, nothing
        /// changes, and a null selection throws inside the try and is only logged.
        /// </summary>
        internal void RemoveSelectedTimecard()
        {
            try
            {
                var selectedTC = TimecardEntities.FirstOrDefault(i => ((Timecard)i).Id.Equals(SelectedTimecard.Id));
                if(selectedTC == null) { return; }
                selectedTC.Delete();
                GlobalPM.Instance.PersistenceManager.SaveChanges();
                Timecards.Remove(SelectedTimecard);
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        #region Properties

        public ObservableCollection<RT_CoreUi.ViewModels.TimecardViewModel> Timecards
        {
            get
            {
                return _timecards;
            }
            set
            {
                _timecards = value;

                NotifyPropertyChanged("Timecards");
            }
        }
        public EntityList<Timecard> TimecardEntities
        {
            get { return _timecardEntities; }
            set
            {
                _timecardEntities = value;
                NotifyPropertyChanged("TimecardEntities");
            }
        }
        public RT_CoreUi.ViewModels.TimecardViewModel SelectedTimecard
        {
            get { return _selectedTimecard; }
            set
            {
                _selectedTimecard = value;
                NotifyPropertyChanged("SelectedTimecard");
            }
        }

        #endregion Properties
    }
}
