// The logger that the model's factories and the program's view models take; EntityServices.Services.LoggingService implements it.
// It sits here, below EntityServices, in the namespace that its callers name.
using System;
using RT2_5.Models.Unmapped;

namespace RT2_5.Models.Interfaces
{
    public interface ILoggingService
    {
        void LogException(Exception ex, ExCoreInfo exCoreInfo, bool showMsgBox = true, string message = null);
        void LogException(Exception ex, string loggingLevel);
        void LogException(Exception ex, string loggingLevel, string companyName, string workstationName, string userName, bool sendAlert, string subject, string body, string apiKey, string listId);
        void LogTrace(string message, string loggingLevel);
        void LogTrace(string message, string detail, string loggingLevel);
        void LogInfo(string message, string loggingLevel);
        void LogWarning(string message, string loggingLevel);
        void LogWarning(string source, string message, string loggingLevel);
    }
}
