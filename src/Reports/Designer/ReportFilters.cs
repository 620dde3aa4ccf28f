/*
 * Defines the filter fields a report can offer. Each ReportField pairs a column name with a
 * FilterTypeEnum value and a ShowFilter flag. Filters builds a fresh list of seven fields, all
 * with ShowFilter set to false, for a caller to switch on.
 */
using DevExpress.XtraReports.Wizards;
using HeadOffice2_5.Enums;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;

namespace HeadOffice2_5.Reports.Designer
{
    public class ReportField
    {
        public string FieldName { get; set; }
        public FilterTypeEnum FilterType { get; set; }
        /// <summary>
        /// ShowFilter is the flag ReportSettingsPrompt reads to decide which fields go into its
        /// change key and its saved FilterProps.
        /// </summary>
        public bool ShowFilter { get; set; }
    }

    public static class ReportFilters
    {
        public static List<ReportField> Filters()
        {
            // A new list is built on every call, so changing ShowFilter on one result leaves later
            // results untouched.
            var props = new List<ReportField>();
            props.Add(new ReportField() { FieldName = "StoreName", FilterType = FilterTypeEnum.Store, ShowFilter = false });
            props.Add(new ReportField() { FieldName = "Department", FilterType = FilterTypeEnum.Department, ShowFilter = false });
            props.Add(new ReportField() { FieldName = "Category", FilterType = FilterTypeEnum.Category, ShowFilter = false });
            props.Add(new ReportField() { FieldName = "Vendor", FilterType = FilterTypeEnum.Vendor, ShowFilter = false });
            props.Add(new ReportField() { FieldName = "DateRange", FilterType = FilterTypeEnum.DateRange, ShowFilter = false });
            props.Add(new ReportField() { FieldName = "DateSingle", FilterType = FilterTypeEnum.DateSingle, ShowFilter = false });
            props.Add(new ReportField() { FieldName = "Brand", FilterType = FilterTypeEnum.Brand, ShowFilter = false });


            return props;
        }



    }
    
}
