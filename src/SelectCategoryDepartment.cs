using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5
{
    // Picks a department and one of its categories for the rows of the sku group screen; it opens
    // on the rows' department when they share one. Either may be left empty, which clears it.
    public partial class SelectCategoryDepartment : XtraForm
    {
        private readonly List<Category> _categories;

        public SelectCategoryDepartment(long? departmentCode)
        {
            InitializeComponent();
            var g = GlobalPM.Instance;
            RdbQuery dq = new RdbQuery(typeof(Department));
            dq.AddClause(DepartmentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, g.CompanyCode);
            var departments = g.PersistenceManager.GetEntities<Department>(dq, g.GetQueryStrategy()).Where(d => !d.Inactive).OrderBy(d => d.Description).ToList();
            RdbQuery cq = new RdbQuery(typeof(Category));
            cq.AddClause(CategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, g.CompanyCode);
            _categories = g.PersistenceManager.GetEntities<Category>(cq, g.GetQueryStrategy()).Where(c => !c.Inactive).OrderBy(c => c.Description).ToList();
            lookupDepartment.Properties.DataSource = departments;
            lookupDepartment.EditValue = departments.FirstOrDefault(d => d.DepartmentCode == departmentCode)?.Id;
        }

        // The Ids of the chosen department and category, as the caller looks them up.
        public long? DepartmentCode { get; private set; }
        public long? CategoryCode { get; private set; }

        private void lookupDepartment_EditValueChanged(object sender, EventArgs e)
        {
            var department = (lookupDepartment.Properties.DataSource as List<Department>)?.FirstOrDefault(d => Equals(d.Id, lookupDepartment.EditValue));
            lookupCategory.EditValue = null;
            lookupCategory.Properties.DataSource = department == null ? new List<Category>() : _categories.Where(c => c.DepartmentCode == department.DepartmentCode || c.DepartmentId == department.Id).ToList();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DepartmentCode = lookupDepartment.EditValue as long?;
            CategoryCode = lookupCategory.EditValue as long?;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
