using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System;
using System.Collections;
using System.Windows.Forms;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// The frame of the audit and revenue report forms: a pivot grid over the rows of one report
    /// view, fetched for the company and, when the form has one, the picked date range.
    /// </summary>
    public abstract partial class ReportPivotForm : XtraForm
    {
        private readonly bool _useDateRange;

        protected ReportPivotForm()
        {
            InitializeComponent();
        }

        protected ReportPivotForm(string header, bool useDateRange) : this()
        {
            Text = header;
            _useDateRange = useDateRange;
            dateRangeWidget1.Visible = useDateRange;
        }

        protected abstract IList LoadRows();

        /// <summary>
        /// The rows of T for the company, within the date range when the form has one.
        /// </summary>
        protected IList Query<T>(EntityColumn companyCodeColumn, EntityColumn dateColumn) where T : Entity
        {
            RdbQuery query = new RdbQuery(typeof(T));
            query.AddClause(companyCodeColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            if (_useDateRange && dateColumn != null)
            {
                query.AddClause(dateColumn, EntityQueryOp.GE, dateRangeWidget1.GetStartDate());
                query.AddClause(dateColumn, EntityQueryOp.LE, dateRangeWidget1.GetEndDate());
                query.AddOrderBy(dateColumn);
            }
            return GlobalPM.Instance.PersistenceManager.GetEntities<T>(query, GlobalPM.Instance.GetQueryStrategy());
        }

        private void FetchData()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                pivotReport.DataSource = LoadRows();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void ReportPivotForm_Load(object sender, EventArgs e)
        {
            FetchData();
        }

        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            FetchData();
        }

        private void btnShowFieldList_Click(object sender, EventArgs e)
        {
            if (pivotReport.CustomizationForm != null)
            {
                pivotReport.HideCustomization();
            }
            else
            {
                pivotReport.FieldsCustomization();
            }
        }
    }
}
