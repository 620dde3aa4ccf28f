// The Sakari SMS service's request and answer bodies, as the callers fill and read them.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EntityServices.SakariUtils.Models
{
    public class SakariAuthData
    {
        /// <summary>
        /// The lower-case names stay as they are because Newtonsoft writes each property under its
        /// own name, so they become the token request's JSON fields.
        /// </summary>
        public string grant_type { get; set; }
        public string client_id { get; set; }
        public string client_secret { get; set; }
    }

    public class SakariAuthResult
    {
        public string access_token { get; set; }
        /// <summary>
        /// Not written to JSON; a missing, empty or blank token makes the result invalid, and the
        /// empty result returned after a failed token call is invalid too.
        /// </summary>
        [JsonIgnore]
        public bool IsValid => !string.IsNullOrWhiteSpace(access_token);
    }

    public class Sakari_mobile
    {
        public string number { get; set; }
        public string country { get; set; }
    }

    public class Sakari_contact
    {
        public Sakari_mobile mobile { get; set; }
    }

    public class SakariMessageRequest
    {
        public List<Sakari_contact> contacts { get; set; }
        public string template { get; set; }
        public string type { get; set; }
    }

    public class SakariPostData
    {
        /// <summary>
        /// Only MessageRequest becomes the posted body; AccountId and QueryType form the URL path,
        /// and AccessToken becomes the bearer header.
        /// </summary>
        public string AccessToken { get; set; }
        public string AccountId { get; set; }
        public string QueryType { get; set; }
        public SakariMessageRequest MessageRequest { get; set; }
    }

    public class SakariResponseJson
    {
        public string success { get; set; }
    }
}
