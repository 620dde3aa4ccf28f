// RT_CoreUi's MailChimp link (Marketing API 3.0): the account's audiences, kept per API key until ClearManager, and adding or updating a subscriber.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;

namespace RT_CoreUi.Utilities
{
    /// <summary>
    /// Talks to the MailChimp Marketing API with a fresh HttpClient per call. Its base address and
    /// Basic credentials come from the API key. Audience lists are cached per key in a static
    /// dictionary under a lock until ClearManager empties it. Subscribe adds or updates one member.
    /// Any non-success answer throws with MailChimp's response body.
    /// </summary>
    public static class MailChimpUtils
    {
        /// <summary>
        /// Shared by every caller in the process. Key is the API key, value is (audience id, name)
        /// pairs.
        /// </summary>
        static readonly Dictionary<string, List<KeyValuePair<string, string>>> audiences = new Dictionary<string, List<KeyValuePair<string, string>>>();

        // The key ends in its data centre ("...-us6"), which names the API host.
        static HttpClient Client(string apiKey)
        {
            var dash = (apiKey ?? "").LastIndexOf('-');
            if (dash < 0) throw new ArgumentException("The MailChimp API key has no data centre suffix.");
            var http = new HttpClient { BaseAddress = new Uri($"https://{apiKey.Substring(dash + 1)}.api.mailchimp.com/3.0/"), Timeout = TimeSpan.FromSeconds(30) };
            // Basic authentication with the user name "key" and the API key as the password.
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes("key:" + apiKey)));
            return http;
        }

        static string Check(HttpResponseMessage answer)
        {
            // The body is read before the status check so that a refusal's message carries
            // MailChimp's explanation. Result blocks the calling thread.
            var body = answer.Content.ReadAsStringAsync().Result;
            if (!answer.IsSuccessStatusCode) throw new InvalidOperationException("MailChimp refused the request: " + body);
            return body;
        }

        // The audiences (id, name) of the account.
        public static List<KeyValuePair<string, string>> GetLists(string apiKey)
        {
            // The lock is held across the HTTP call, so concurrent first calls wait, and only one
            // request per key is made. A null key throws from the dictionary lookup.
            lock (audiences)
            {
                if (audiences.TryGetValue(apiKey, out var known)) return known;
                using (var http = Client(apiKey))
                {
                    // Asks for at most 1000 audiences and only their id and name. A reply without
                    // "lists" gives an empty list.
                    var lists = JObject.Parse(Check(http.GetAsync("lists?count=1000&fields=lists.id,lists.name").Result))["lists"] ?? new JArray();
                    // Even an empty result is cached, so later calls for this key skip the request
                    // until ClearManager.
                    return audiences[apiKey] = lists.Select(l => new KeyValuePair<string, string>((string)l["id"], (string)l["name"])).ToList();
                }
            }
        }

        public static void Subscribe(string apiKey, string listId, string email, string firstName, string lastName)
        {
            // MailChimp identifies a member by the MD5 hex of the lower-cased address, so the
            // address is trimmed and lower-cased before hashing and sending.
            var address = email.Trim().ToLowerInvariant();
            string hash;
            using (var md5 = MD5.Create()) hash = string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(address)).Select(b => b.ToString("x2")));
            // PUT adds or updates. status_if_new applies only to new members, so an existing
            // member's status is left alone while the names are updated.
            var member = JsonConvert.SerializeObject(new { email_address = address, status_if_new = "subscribed", merge_fields = new { FNAME = firstName ?? "", LNAME = lastName ?? "" } });
            using (var http = Client(apiKey))
                Check(http.PutAsync($"lists/{Uri.EscapeDataString(listId)}/members/{hash}", new StringContent(member, Encoding.UTF8, "application/json")).Result);
        }

        public static void ClearManager(ILoggingService logger, ExCoreInfo info)
        {
            try { lock (audiences) audiences.Clear(); }
            catch (Exception ex) { logger?.LogException(ex, info, false); }
        }
    }
}
