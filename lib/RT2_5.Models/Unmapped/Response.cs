// A text search's answer from the Google places web API: its status and the places found, as read from its JSON.
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RT2_5.Models.Unmapped
{
    public class Response
    {
        [JsonProperty("status")] public string Status { get; set; }
        [JsonProperty("results")] public List<JObject> Results { get; set; } = new List<JObject>();
    }
}
