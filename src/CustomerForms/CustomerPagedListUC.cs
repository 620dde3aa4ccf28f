/*
 * Shows the current company's customers from viewCustomerPrimaryDetail, narrowed by a
 * CustomerFilterProperties set and capped at its page size. The constructor binds the grid and
 * restores the saved column layout but runs no query; ApplyFilters builds the query and swaps in a
 * fresh BindingList, which the selection, export and removal methods then read. Inactive changes
 * run EditInactive first, then SaveEdits or CancelEdits, and RT_CoreMessage marks when a save
 * starts and ends.
 */
using DevExpress.XtraEditors;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using RT_CoreUi.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.CustomerForms
{
    // A page of the company's customers that match the filters, one page (PageSize rows) at a time;
    // the Inactive column can be edited and saved back to the customers.
    public partial class CustomerPagedListUC : XtraUserControl
    {
        /// <summary>
        /// SaveEdits raises StartSave first, then EndSave on success or StopSave after a failure;
        /// the empty delegate lets it be raised with no subscribers.
        /// </summary>
        public event Action<RT_CoreMessageEnum, object> RT_CoreMessage = delegate { };

        private readonly PersistenceManager _pm;
        private readonly QueryStrategy _strategy;
        private readonly ILoggingService _logger;
        private readonly ExCoreInfo _exCoreInfo;
        private CustomerFilterProperties _filters = new CustomerFilterProperties();
        /// <summary>
        /// Each successful ApplyFilters replaces this list rather than clearing it, and the grid is
        /// bound to the new list.
        /// </summary>
        private BindingList<CustomerBaseViewModel> _customers = new BindingList<CustomerBaseViewModel>();

        public CustomerPagedListUC(PersistenceManager pm, QueryStrategy strategy, ILoggingService logger, ExCoreInfo exCoreInfo)
        {
            InitializeComponent();
            _pm = pm;
            _strategy = strategy;
            _logger = logger;
            _exCoreInfo = exCoreInfo;
            gridCustomers.DataSource = _customers;
            RestoreEmployeeLayout();
        }

        public void SetAndApplyFilters(CustomerFilterProperties filters)
        {
            _filters = filters;
            ApplyFilters();
        }

        public void ApplyFilters()
        {
            RdbQuery query = new RdbQuery(typeof(viewCustomerPrimaryDetail));
            // The company match is always the first clause; each later clause is followed by And,
            // which joins it to the clauses before, so every filter that is set must hold.
            query.AddClause(viewCustomerPrimaryDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            AddFilter(query, viewCustomerPrimaryDetailDataRow.FirstNameEntityColumn, _filters.FirstName);
            AddFilter(query, viewCustomerPrimaryDetailDataRow.LastNameEntityColumn, _filters.LastName);
            AddFilter(query, viewCustomerPrimaryDetailDataRow.PhoneEntityColumn, _filters.Phone);
            AddFilter(query, viewCustomerPrimaryDetailDataRow.EmailEntityColumn, _filters.Email);
            // A null Inactive filter shows active and inactive customers alike.
            if (_filters.Inactive.HasValue)
            {
                query.AddClause(viewCustomerPrimaryDetailDataRow.InactiveEntityColumn, EntityQueryOp.EQ, _filters.Inactive.Value);
                query.AddOperator(EntityBooleanOp.And);
            }
            query.AddOrderBy(viewCustomerPrimaryDetailDataRow.LastNameEntityColumn);
            // Top caps the result at PageSize rows, taken in last-name order.
            query.Top = _filters.PageSize;

            try
            {
                var rows = _pm.GetEntities<viewCustomerPrimaryDetail>(query, _strategy);
                _customers = new BindingList<CustomerBaseViewModel>(rows.Select(r => new CustomerBaseViewModel(r)).ToList());
                gridCustomers.DataSource = _customers;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the grid keeps showing the previous list.
                _logger.LogException(ex, _exCoreInfo, false);
            }
        }

        private static void AddFilter(RdbQuery query, EntityColumn column, string value)
        {
            // Blank or whitespace values add no clause; other values match by prefix after
            // trimming, so " Smi" matches "Smith".
            if (string.IsNullOrWhiteSpace(value)) return;
            query.AddClause(column, EntityQueryOp.StartsWith, value.Trim());
            query.AddOperator(EntityBooleanOp.And);
        }

        public void ShowARBalance(bool show)
        {
            colARBalance.Visible = show;
        }

        public long GetSelectedCustomerCode()
        {
            // Returns 0 when no row is focused.
            return (gvCustomers.GetFocusedRow() as CustomerBaseViewModel)?.CustomerCode ?? 0;
        }

        public RT_CoreUi.ViewModels.CustomerViewModel GetSelectedCustomerVM()
        {
            var row = gvCustomers.GetFocusedRow() as CustomerBaseViewModel;
            return row == null ? null : new RT_CoreUi.ViewModels.CustomerViewModel(row);
        }

        public List<CustomerBaseViewModel> GetVisibleCustomers_VMs()
        {
            var visible = new List<CustomerBaseViewModel>();
            // RowCount and GetRow follow the view, so the result follows the grid's current sort
            // and filter; rows that are not view models are skipped.
            for (int i = 0; i < gvCustomers.RowCount; i++)
            {
                if (gvCustomers.GetRow(i) is CustomerBaseViewModel row)
                {
                    visible.Add(row);
                }
            }
            return visible;
        }

        public void RefreshCustomerInGrid(Customer customer)
        {
            // Re-runs the whole filtered query rather than updating a single row.
            ApplyFilters();
        }

        public void RemoveCustomerFromDataSource(RT_CoreUi.ViewModels.CustomerViewModel customer)
        {
            // Matches on CustomerCode and removes only the first match, from the in-memory list
            // alone.
            var row = _customers.FirstOrDefault(c => c.CustomerCode == customer.CustomerCode);
            if (row != null)
            {
                _customers.Remove(row);
            }
        }

        public void ExportGrid()
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = "Customers.csv" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    gvCustomers.ExportToCsv(dialog.FileName);
                }
            }
        }

        public void EditInactive()
        {
            colInactive.OptionsColumn.AllowEdit = true;
        }

        // Writes the edited Inactive flags to the customers, between StartSave and EndSave.
        public void SaveEdits()
        {
            RT_CoreMessage(RT_CoreMessageEnum.StartSave, null);
            try
            {
                var customers = new EntityList<Entity>();
                using (var service = new CustomerService())
                {
                    // Loads the stored customers for every listed code in one call, keyed by code;
                    // a row whose code is not returned is skipped.
                    var byId = service.GetByCustomerCodeList(_pm, _customers.Select(c => c.CustomerCode), _logger, _strategy, _exCoreInfo).ToDictionary(c => c.CustomerCode);
                    foreach (var row in _customers)
                    {
                        // Only changed flags are collected: a row marked Inactive whose stored
                        // customer is still active is updated and queued, and an unchanged row is
                        // not.
                        if (byId.TryGetValue(row.CustomerCode, out Customer customer) && customer.Inactive != row.Inactive)
                        {
                            customer.Inactive = row.Inactive;
                            customers.Add(customer);
                        }
                    }
                }
                // With no changes nothing is saved, but EndSave is still raised.
                if (customers.Count > 0)
                {
                    GlobalPM.Instance.SaveEntitesSafely(customers, _logger, _exCoreInfo?.LoggingLevel);
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(ex, _exCoreInfo, false);
                RT_CoreMessage(RT_CoreMessageEnum.StopSave, null);
                // Returns before the Inactive column is closed again, so it stays editable after a
                // failed save.
                return;
            }
            colInactive.OptionsColumn.AllowEdit = false;
            RT_CoreMessage(RT_CoreMessageEnum.EndSave, null);
        }

        public void CancelEdits()
        {
            colInactive.OptionsColumn.AllowEdit = false;
            // Reloading from the store drops any unsaved Inactive edits held in the bound rows.
            ApplyFilters();
        }

        // The columns the employee left visible, in their order, kept in the user layouts folder
        // and put back when the list is built again.
        private static string LayoutFile => string.IsNullOrWhiteSpace(GlobalPM.Instance.UserLayoutsDirectory)
            ? null : Path.Combine(GlobalPM.Instance.UserLayoutsDirectory, "CustomerPagedList.layout");

        public void SaveEmployeeLayout()
        {
            // With no layouts folder set, nothing is written; otherwise one field name per line is
            // written for each visible column, in display order.
            if (LayoutFile == null) return;
            Directory.CreateDirectory(GlobalPM.Instance.UserLayoutsDirectory);
            File.WriteAllLines(LayoutFile, gvCustomers.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => c.FieldName));
        }

        private void RestoreEmployeeLayout()
        {
            if (LayoutFile == null || !File.Exists(LayoutFile)) return;
            var fields = File.ReadAllLines(LayoutFile).ToList();
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gvCustomers.Columns)
            {
                // IndexOf gives -1 for a column missing from the file, which hides it; with the
                // lines LastName then FirstName, LastName gets index 0, FirstName 1, and the rest
                // are hidden.
                column.VisibleIndex = fields.IndexOf(column.FieldName);
                column.Visible = column.VisibleIndex >= 0;
            }
        }
    }
}
