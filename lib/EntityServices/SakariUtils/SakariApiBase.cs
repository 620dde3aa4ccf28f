// Client of the Sakari SMS service: an OAuth client-credentials token from {base}/oauth2/token, then
// posts to {base}/v1/accounts/{account}/{query type} with the bearer token; the base is the setting SakariBaseUrl.
using System.Configuration;
using System.Net;
using System.Text;
using EntityServices.SakariUtils.Models;
using Newtonsoft.Json;

namespace EntityServices.SakariUtils
{
    public static class SakariApiBase
    {
        /// <summary>
        /// Read once, when the type is first used; without the setting, requests go to the loopback
        /// address on port 8748.
        /// </summary>
        public static string BaseUrl = ConfigurationManager.AppSettings["SakariBaseUrl"] ?? "http://127.0.0.1:8748";

        /// <summary>
        /// A transport failure or a JSON answer of null gives an empty result whose IsValid is
        /// false; malformed JSON is not caught here and reaches the caller.
        /// </summary>
        public static SakariAuthResult ProcessAuthorization(SakariAuthData authData)
        {
            try
            {
                var answer = Post("oauth2/token", JsonConvert.SerializeObject(authData), null);
                return JsonConvert.DeserializeObject<SakariAuthResult>(answer) ?? new SakariAuthResult();
            }
            catch (WebException)
            {
                return new SakariAuthResult();
            }
        }

        /// <summary>
        /// Unlike the token call, this lets transport failures reach the caller as WebException.
        /// </summary>
        public static string ProcessPost(SakariPostData postData) =>
            Post($"v1/accounts/{postData.AccountId}/{postData.QueryType}", JsonConvert.SerializeObject(postData.MessageRequest), postData.AccessToken);

        static string Post(string path, string json, string token)
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                // The token request passes no token, so it is sent without an Authorization
                // header.
                if (!string.IsNullOrEmpty(token)) web.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
                // Trimming the trailing slash from the base keeps exactly one slash before the
                // path; UploadString sends the body as a POST.
                return web.UploadString($"{BaseUrl.TrimEnd('/')}/{path}", json);
            }
        }
    }
}
