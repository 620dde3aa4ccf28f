/*
 * Posts this workstation's key, machine name and role to a licence endpoint, and turns the reply
 * into a StartupResult that tells the caller whether to continue, close or show a message. The
 * newest licence file on disk only supplies the workstation name; everything granted comes from
 * the server's reply. A refusal forces the program to close, while an unreachable server is only
 * reported and leaves Continue false.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using EntityServices.Enums;
using EntityServices.RT_Web_Api_Models;
using IdeaBlade.Persistence;
using Newtonsoft.Json;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Utilities
{
    /// <summary>
    /// All flags start false, so a result that nothing has filled in means neither continue nor
    /// force a close.
    /// </summary>
    public class StartupResult
    {
        public bool Continue { get; set; }
        public bool ForceClose { get; set; }
        public bool ShowMessage { get; set; }
        public string MessageToShow { get; set; }
        public string Log { get; set; }
        public string Key { get; set; }
        public LicenseErrorEnum LicenseErrorType { get; set; }
        public RT_License License { get; set; }
        public CompanyResponse CompanyResponse { get; set; }
        public WorkstationResponse WorkstationResponse { get; set; }
    }

    // Asks the licence server at the web API's address for this workstation's licence before the program may start.
    public static class StartupValidation
    {
        /// <summary>
        /// Network failures and timeouts never throw. Other exceptions, such as a
        /// UriFormatException from a malformed webApiUri, propagate to the caller.
        /// </summary>
        public static async Task<StartupResult> RunStartupProcess(string webApiUri, string licenseDir, string key, string encryptionKey, bool isHeadOffice, bool isLan,
            ILoggingService logger, ExCoreInfo exCoreInfo, QueryStrategy strategy)
        {
            // Log collects a running text of the check, and each failure path appends its message
            // on a new line.
            var result = new StartupResult { Log = "Licence check at " + webApiUri };
            var local = RT_License.ReadNewest(licenseDir);
            // When a licence file is found, its workstation name takes precedence over the machine
            // name.
            var request = JsonConvert.SerializeObject(new
            {
                Key = key,
                MachineName = Environment.MachineName,
                WorkstationName = local?.WorkstationName ?? Environment.MachineName,
                IsHeadOffice = isHeadOffice,
                IsLan = isLan
            });
            try
            {
                // A request that runs past the 30-second timeout ends in a TaskCanceledException,
                // which the catch below treats as an unreachable server.
                using (var client = new HttpClient { BaseAddress = new Uri(webApiUri), Timeout = TimeSpan.FromSeconds(30) })
                using (var response = await client.PostAsync("api/license/validate", new StringContent(request, Encoding.UTF8, "application/json")).ConfigureAwait(false))
                {
                    var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    LicenseResponse answer = null;
                    // A body that is not valid JSON leaves answer null, and it is then handled as
                    // a refusal that uses the raw body as its message.
                    try { answer = JsonConvert.DeserializeObject<LicenseResponse>(body); }
                    catch (JsonException) { }
                    // Even a success status counts as a refusal when the reply carries no licence.
                    if (!response.IsSuccessStatusCode || answer?.License == null)
                    {
                        result.LicenseErrorType = LicenseErrorEnum.Refused;
                        result.ForceClose = true;
                        result.ShowMessage = true;
                        // For example, a 403 reply gives "(403 Forbidden): " followed by the
                        // server's message, or by the raw body when there is no message.
                        result.MessageToShow = $"The licence server refused this workstation ({(int)response.StatusCode} {response.ReasonPhrase}): {answer?.Message ?? body}";
                        result.Log += Environment.NewLine + result.MessageToShow;
                        logger?.LogWarning("StartupValidation", result.MessageToShow, exCoreInfo?.LoggingLevel);
                        return result;
                    }
                    // Only this path sets Continue. Key is replaced by the key the server returns.
                    result.Continue = true;
                    result.Key = answer.Key;
                    result.License = answer.License;
                    result.CompanyResponse = answer.Company;
                    result.WorkstationResponse = answer.Workstation;
                    return result;
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
            {
                logger?.LogException(ex, exCoreInfo, false);
                // ForceClose and Continue both stay false here, unlike a refusal, which sets
                // ForceClose.
                result.LicenseErrorType = LicenseErrorEnum.ServerUnreachable;
                result.ShowMessage = true;
                result.MessageToShow = "The licence server could not be reached at " + webApiUri + ": " + ex.Message;
                result.Log += Environment.NewLine + result.MessageToShow;
                return result;
            }
        }
    }
}
