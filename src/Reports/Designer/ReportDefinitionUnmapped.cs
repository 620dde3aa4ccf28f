/*
 * A plain JSON shape for a report definition, serialized with Json.NET, where every property maps
 * to a JSON key that has the same name as the property. It has no behaviour beyond its
 * constructor, which gives ReportLayout an empty string rather than null. The other string
 * properties start out null.
 */
using System;
using Newtonsoft.Json;

namespace HeadOffice2_5.Reports.Designer
{
    [JsonObject("ReportDefinition")]
    public class ReportDefinitionUnmapped
    {
        public ReportDefinitionUnmapped()
        {
            // ReportLayout starts as an empty string, so code that reads it before anything is
            // assigned gets "" rather than null.
            this.ReportLayout = string.Empty;
        }

        [JsonProperty("ReportId")]
        public int ReportId { get; set; }

        [JsonProperty("ReportName")]
        public string ReportName { get; set; }

        [JsonProperty("CompanyCode")]
        public int CompanyCode { get; set; }

        [JsonProperty("CreatedById")]
        public int CreatedById { get; set; }

        [JsonProperty("CreatedBy")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// The DateTime properties are value types. If a key is absent when deserializing, the
        /// property keeps DateTime.MinValue.
        /// </summary>
        [JsonProperty("CreatedOn")]
        public DateTime CreatedOn { get; set; }

        [JsonProperty("IsCustomReport")]
        public bool IsCustomReport { get; set; }

        [JsonProperty("DisplayInUi")]
        public bool DisplayInUi { get; set; }

        [JsonProperty("ReportLayout")]
        public string ReportLayout { get; set; }

        [JsonProperty("AssociatedView")]
        public string AssociatedView { get; set; }

        [JsonProperty("AssociatedProcedure")]
        public string AssociatedProcedure { get; set; }

        [JsonProperty("ProcedureParameters")]
        public string ProcedureParameters { get; set; }

        [JsonProperty("FilterProps")]
        public string FilterProps { get; set; }

        [JsonProperty("Inactive")]
        public bool Inactive { get; set; }

        [JsonProperty("LastModifiedOn")]
        public DateTime LastModifiedOn { get; set; }

        [JsonProperty("LastModifiedByServerOn")]
        public DateTime LastModifiedByServerOn { get; set; }

        [JsonProperty("IsPOSReport")]
        public bool IsPOSReport { get; set; }

        [JsonProperty("ObjectDataSource")]
        public string ObjectDataSource { get; set; }

        [JsonProperty("ReportType")]
        public int ReportType { get; set; }

    }
}
