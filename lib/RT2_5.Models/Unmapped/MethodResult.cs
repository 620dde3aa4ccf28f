// The outcome of a model or service operation: the rows it made, whether to go on, its warning, exception and log.
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;

namespace RT2_5.Models.Unmapped
{
    public class MethodResult<T>
    {
        public List<T> ResultList { get; set; } = new List<T>();
        public bool ContinueOn { get; set; } = true;
        public bool Warn { get; set; }
        public string WarningMessage { get; set; }
        public Exception Exception { get; set; }
        public SaveResult SaveResult { get; set; }
        public string Log { get; set; }
    }
}
