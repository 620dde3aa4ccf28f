/*
 * Appends the program's log entries to a text file per day. Trace, debug, info and warning entries
 * are filtered against a threshold the caller gives, while exceptions are always written at ERROR.
 * The shared Instance holds three things: the folder, read once from the executable's
 * configuration; a lock that serializes every file append of the instance; and per-type exception
 * counts, which the stats methods report. Every exception overload leads to the one LogException
 * that builds the entry, writes it and may show a message box. Write swallows its failures, but
 * RecordStatToFile lets IO errors through.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Services
{
    public delegate void LogEntryAdded(string entry);

    // Writes the program's log, one file a day, in the folder that the program's LogFilePath setting names.
    public class LoggingService : ILoggingService
    {
        /// <summary>
        /// Levels are ranked by their index; with NONE as the threshold, every level written here
        /// ranks below it.
        /// </summary>
        static readonly string[] Levels = { "TRACE", "DEBUG", "INFO", "WARNING", "ERROR", "NONE" };
        public static LoggingService Instance { get; } = new LoggingService();
        readonly object _lock = new object();
        /// <summary>
        /// The key is the exception type's short name, so types with the same name in different
        /// namespaces share one count.
        /// </summary>
        readonly ConcurrentDictionary<string, int> _exceptions = new ConcurrentDictionary<string, int>();

        /// <summary>
        /// Resolved once, when the instance is built; a relative path, the Logs fallback included,
        /// is taken against the process's current directory.
        /// </summary>
        readonly string _folder = ReadLogFolder();

        static string ReadLogFolder()
        {
            try
            {
                var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                var group = config.GetSectionGroup("applicationSettings");
                var setting = group?.Sections.OfType<ClientSettingsSection>().Select(s => s.Settings.Get("LogFilePath")).FirstOrDefault(s => s != null);
                var path = setting?.Value.ValueXml.InnerText;
                // Backslashes become the platform's separator; a blank value, a missing setting or
                // any configuration error falls back to Logs.
                if (!string.IsNullOrWhiteSpace(path)) return path.Replace('\\', Path.DirectorySeparatorChar);
            }
            catch (Exception) { }
            return "Logs";
        }

        static bool Writes(string level, string loggingLevel)
        {
            // A null threshold means TRACE and an unknown one ranks as 0, so both write
            // everything; the threshold's case is ignored, so info (index 2) lets WARNING (3)
            // through and stops DEBUG (1).
            var at = Array.IndexOf(Levels, (loggingLevel ?? "TRACE").ToUpperInvariant());
            return Array.IndexOf(Levels, level) >= (at < 0 ? 0 : at);
        }

        void Write(string level, string text)
        {
            lock (_lock)
            {
                try
                {
                    // The folder is created on every write, so a folder that was deleted comes
                    // back; any IO failure is swallowed, and that entry is lost.
                    Directory.CreateDirectory(_folder);
                    // The file is named by the local date as yyyyMMdd, and each line starts with a
                    // millisecond timestamp and the level.
                    File.AppendAllText(Path.Combine(_folder, $"Log_{DateTime.Now:yyyyMMdd}.txt"), $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {level} {text}{Environment.NewLine}");
                }
                catch (Exception) { }
            }
        }

        void ILoggingService.LogException(Exception ex, ExCoreInfo exCoreInfo, bool showMsgBox, string message) => LogException(ex, exCoreInfo, showMsgBox, message);

        // Logs the exception with where it happened (the caller's member, file and line, and the company, store, workstation and employee)
        // and answers the text written; the message box shows only when asked, not silenced, and inside the program's message loop
        // (before it runs and outside it, in tests, the log alone keeps it). There is no distributed log here: the local one is the log.
        public string LogException(Exception ex, ExCoreInfo exCoreInfo, bool showMsgBox = true, [CallerMemberName] string methodName = "", [CallerFilePath] string filePath = "",
            [CallerLineNumber] int lineNumber = 0, bool displayUser = true, bool isSilent = false, bool showTrace = true, bool logToDistributedLog = false)
        {
            // A null exception writes nothing, counts nothing and returns null.
            if (ex == null) return null;
            _exceptions.AddOrUpdate(ex.GetType().Name, 1, (k, n) => n + 1);
            var where = exCoreInfo == null ? "" : $" [{exCoreInfo.ProgramName} company {exCoreInfo.CompanyCode} store {exCoreInfo.InvGroup?.DisplayName} workstation {exCoreInfo.Workstation?.WorkstationName} employee {exCoreInfo.Employee?.EmployeeId}]";
            // Only the file name of the caller's path is kept, giving entries such as Save
            // (Form1.cs:120); with showTrace false, the type name and message replace the full
            // ToString.
            var text = $"{methodName} ({Path.GetFileName(filePath ?? "")}:{lineNumber}){where}{Environment.NewLine}{(showTrace ? ex.ToString() : ex.GetType().Name + ": " + ex.Message)}";
            Write("ERROR", text);
            // The entry is already written at this point, so the dialog never delays or prevents
            // the log.
            if (showMsgBox && displayUser && !isSilent && Application.MessageLoop)
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return text;
        }

        /// <summary>
        /// The location is passed where the caller's file path would go, so only its last path
        /// segment is written; this overload never shows a message box.
        /// </summary>
        public string LogException(Exception ex, ExCoreInfo exCoreInfo, bool causesRollback, string methodName, string location, int lineNumber) =>
            LogException(ex, exCoreInfo, showMsgBox: false, methodName: methodName, filePath: location, lineNumber: lineNumber);

        /// <summary>
        /// The level is not consulted: the exception is always written, with no dialog, and the
        /// caller information recorded is this overload's own, LogException in LoggingService.cs.
        /// </summary>
        public void LogException(Exception ex, string loggingLevel) => LogException(ex, null, false);

        /// <summary>
        /// callingMethod names the method, but the file and line written are this line's in
        /// LoggingService.cs, since they are not passed on.
        /// </summary>
        public string LogException(Exception ex, ExCoreInfo exCoreInfo, bool showUserMessage, string callingMethod) =>
            LogException(ex, exCoreInfo, showMsgBox: showUserMessage, methodName: callingMethod);

        void ILoggingService.LogException(Exception ex, string loggingLevel, string companyName, string workstationName, string userName, bool sendAlert,
            string subject, string body, string apiKey, string listId) => LogException(ex, loggingLevel, companyName, workstationName, userName, sendAlert, subject, body, apiKey, listId);

        /// <summary>
        /// The method name, subject, context and body are joined into the method part of the entry;
        /// Trim removes only the ends, so an empty subject still leaves a double space inside.
        /// </summary>
        public void LogException(Exception ex, string loggingLevel, string companyName, string workstationName, string userName, bool sendAlert,
            string subject = "", string body = "", string apiKey = "", string listId = "", [CallerMemberName] string methodName = "") =>
            LogException(ex, null, false, $"{methodName} {subject} [company {companyName} workstation {workstationName} user {userName}] {body}".Trim());
        public void LogTrace(string message, string loggingLevel) => LogTrace(message, null, loggingLevel);

        public void LogTrace(string message, string detail, string loggingLevel)
        {
            if (Writes("TRACE", loggingLevel)) Write("TRACE", detail == null ? message : message + " " + detail);
        }

        public void LogDebug(string message, string loggingLevel)
        {
            if (Writes("DEBUG", loggingLevel)) Write("DEBUG", message);
        }

        public void LogInfo(string message, string loggingLevel)
        {
            if (Writes("INFO", loggingLevel)) Write("INFO", message);
        }

        public void LogInfo(string source, string message, string loggingLevel) => LogInfo(source + ": " + message, loggingLevel);

        public void LogInfo(string source, string method, long elapsedMilliseconds, string loggingLevel) => LogInfo($"{source}.{method}: {elapsedMilliseconds} ms", loggingLevel);

        public void LogWarning(string message, string loggingLevel) => LogWarning(null, message, loggingLevel);

        public void LogWarning(string source, string message, string loggingLevel)
        {
            if (Writes("WARNING", loggingLevel)) Write("WARNING", source == null ? message : source + ": " + message);
        }

        public int GetExceptionCount() => _exceptions.Values.Sum();

        /// <summary>
        /// Gives the total, then one indented line per type sorted by name, for example Exceptions:
        /// 3 followed by IOException: 1 and SqlException: 2.
        /// </summary>
        public string GetExceptionStats() =>
            "Exceptions: " + GetExceptionCount() + string.Concat(_exceptions.OrderBy(p => p.Key).Select(p => $"{Environment.NewLine}  {p.Key}: {p.Value}"));

        public string GetCallStack(StackTrace stackTrace)
        {
            var sb = new StringBuilder();
            // GetFrames can return null, which gives an empty string; file and line are added only
            // for frames that carry a file name.
            foreach (var f in stackTrace.GetFrames() ?? new StackFrame[0])
            {
                var m = f.GetMethod();
                sb.AppendLine($"{m?.DeclaringType?.FullName}.{m?.Name}" + (f.GetFileName() == null ? "" : $" ({f.GetFileName()}:{f.GetFileLineNumber()})"));
            }
            return sb.ToString();
        }

        public void RecordStatToFile(string folder, string fileName, string line, bool isHeader)
        {
            lock (_lock)
            {
                Directory.CreateDirectory(folder);
                // Uses the same lock as the log, but unlike Write it lets IO errors reach the
                // caller; a header line is preceded by a blank line and a timestamp.
                File.AppendAllText(Path.Combine(folder, fileName), (isHeader ? $"{Environment.NewLine}{DateTime.Now:yyyy-MM-dd HH:mm:ss} " : "") + line + Environment.NewLine);
            }
        }
    }
}
