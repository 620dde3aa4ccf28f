using DevExpress.XtraEditors;
using HeadOffice2_5.ViewModels;

namespace HeadOffice2_5.RetailOrbit
{
    /// <summary>
    /// The company's department, category and subcategory combinations with the Retail Orbit class
    /// each one is mapped to.
    /// </summary>
    public partial class RetailOrbitClassManager : XtraForm
    {
        private RetailOrbitClassManagerViewModel _vm;

        public RetailOrbitClassManager()
        {
            InitializeComponent();
            _vm = new RetailOrbitClassManagerViewModel();
            _vm.LoadDepartments();
            _vm.LoadRetailOrbitData();
            _vm.SetClassInfo();
            bsDepartments.DataSource = _vm.RODepartments;
        }
    }
}
