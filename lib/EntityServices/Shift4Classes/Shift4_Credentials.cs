using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Shift4Classes
{
    // Shift4's credential exchange: an auth token issued to the merchant becomes the access token that card requests carry.
    public static class Shift4_Credentials
    {
        // The payment processor's address is a setting; on this machine it points at a port where nothing answers, so the exchange fails and nothing changes.
        private static readonly string AccessTokenUri = (System.Configuration.ConfigurationManager.AppSettings["Shift4BaseUrl"] ?? "http://127.0.0.1:8749") + "/api/rest/v1/credentials/accesstoken";

        public static Shift4_CredentialsResponse AccessToken(string authToken, ILoggingService logger, ExCoreInfo exCoreInfo)
        {
            try
            {
                var request = JsonConvert.SerializeObject(new { dateTime = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fffK"), credential = new { authToken } });
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
                using (var response = client.PostAsync(AccessTokenUri, new StringContent(request, Encoding.UTF8, "application/json")).Result)
                    return JsonConvert.DeserializeObject<Shift4_CredentialsResponse>(response.Content.ReadAsStringAsync().Result);
            }
            catch (Exception ex)
            {
                logger?.LogException(ex, exCoreInfo);
                return null;
            }
        }
    }

    public class Shift4_CredentialsResponse
    {
        public List<Shift4_CredentialsResult> result { get; set; }
    }

    public class Shift4_CredentialsResult
    {
        public DateTime? dateTime { get; set; }
        public Shift4_Credential credential { get; set; }
    }

    public class Shift4_Credential
    {
        public string accessToken { get; set; }
    }
}
