/*
 * Holds a report's name, layout text, data source and custom flag for binding, raising change
 * notification on each property. It can be built from raw values, with Id left at 0, or from a
 * stored ReportDefinition entity.
 */
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
    public class ReportDefinitionViewModel : BaseViewModel
    {
        #region fields

        private long _id;
        private string _reportName;
        /// <summary>
        /// Layout text, filled from ReportLayout when built from an entity.
        /// </summary>
        private string _reportXml;
        private string _objectDataSource;
        private bool _custom;

        #endregion

        #region properties

        public long Id
        {
            get => _id;
            set
            {
                _id = value;
                NotifyPropertyChanged("Id");
            }
        }
        public string ReportName
        {
            get => _reportName;
            set
            {
                _reportName = value;
                NotifyPropertyChanged("ReportName");
            }
        }

        public string ReportXml
        {
            get => _reportXml; 
            set
            {
                _reportXml = value;
                NotifyPropertyChanged("ReportXml");
            }
        }

        public string ObjectDataSource
        {
            get => _objectDataSource; 
            set
            {
                _objectDataSource = value;
                NotifyPropertyChanged("ObjectDataSource");
            }
        }

        public bool Custom
        {
            get => _custom; 
            set
            {
                _custom = value;
                NotifyPropertyChanged("Custom");
            }
        }

        #endregion

        #region constructor

        public ReportDefinitionViewModel(string reportName, string reportLayout, string objectDataSource, bool custom)
        {
            // No ReportDefinition is given here to supply a ReportId, so Id is set to 0.
            Id = 0;
            ReportName = reportName;
            ReportXml = reportLayout;
            ObjectDataSource = objectDataSource;
            Custom = custom;
        }
        /// <summary>
        /// Copies the entity's id, name, layout and data source, and maps IsCustomReport to Custom.
        /// </summary>
        public ReportDefinitionViewModel(ReportDefinition report)
        {
            Id = report.ReportId;
            ReportName = report.ReportName;
            ReportXml = report.ReportLayout;
            ObjectDataSource = report.ObjectDataSource;

            Custom = report.IsCustomReport;
        }
        #endregion
    }
}
