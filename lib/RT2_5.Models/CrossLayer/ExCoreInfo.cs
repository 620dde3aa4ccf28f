// What a logged exception carries about where it happened: company, store, workstation, employee, program.
using System.Collections.Generic;

namespace RT2_5.Models.Unmapped
{
    public class ExCoreInfo
    {
        public CompanyInfo Company { get; set; }
        public InvGroup InvGroup { get; set; }
        public Workstation Workstation { get; set; }
        public Employee Employee { get; set; }
        public string LoggingLevel { get; set; }
        public string ClickUpApiKey { get; set; }
        public string ClickUpListHO_Ex_List_Id { get; set; }
        public string ProgramName { get; set; }
        public string CostFormatString { get; set; }
        public string ProductVersion { get; set; }
        /// <summary>
        /// Gives 0 when Company is null, so the code can be read before the company is set.
        /// </summary>
        public long CompanyCode => Company?.CompanyCode ?? 0;
        /// <summary>
        /// The dictionary is created once and its reference cannot be replaced. SetContextProperty
        /// assigns through the indexer, so a repeated name overwrites the old value instead of
        /// throwing as Add would.
        /// </summary>
        public Dictionary<string, object> ContextProperties { get; } = new Dictionary<string, object>();

        public void SetContextProperty(string name, object value) => ContextProperties[name] = value;
    }
}
