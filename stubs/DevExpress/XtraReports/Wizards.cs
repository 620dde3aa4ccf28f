// Stand-in for the DevExpress report wizard hooks and the object data source that a report can bind to.
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using DevExpress.DataAccess.UI.Wizard;
using DevExpress.DataAccess.Wizard.Model;

namespace DevExpress.XtraReports.Wizards
{
    public class XtraReportModel { }

    public interface IWizardCustomizationService
    {
        void CustomizeDataSourceWizard(IWizardCustomization<XtraReportModel> tool);
        void CustomizeReportWizard(IWizardCustomization<XtraReportModel> tool);
        bool TryCreateDataSource(IDataSourceModel model, out object dataSource, out string dataMember);
        bool TryCreateReport(IDesignerHost designerHost, XtraReportModel model, object dataSource, string dataMember);
    }
}

namespace DevExpress.DataAccess.UI.Wizard
{
    public interface IWizardCustomization<TModel> { }
}

namespace DevExpress.DataAccess.Wizard.Model
{
    public interface IDataSourceModel
    {
        object DataSchema { get; }
    }
}

namespace DevExpress.DataAccess.ObjectBinding
{
    public class ObjectConstructorInfo { }

    // Hands its DataSource on as the list a report binds to.
    public class ObjectDataSource : Component, IListSource
    {
        public ObjectConstructorInfo Constructor { get; set; }
        public object DataSource { get; set; }
        public bool ContainsListCollection => false;
        public IList GetList() => DataSource == null ? new ArrayList() : System.Windows.Forms.ListBindingHelper.GetList(DataSource) as IList ?? new ArrayList { DataSource };
    }
}
