/*
 * Sends a text query to a configurable web search endpoint and turns the JSON reply into a
 * collection of results. The constructor points the shared HttpClient at the base URL, asks for
 * JSON replies, and briefly starts a location watcher, writing the current coordinates or an
 * "unknown" message to the console. QueryAsync builds the request URL, fetches the body as a
 * string, then deserializes it on a thread-pool task and keeps the parsed Response in a field.
 * FormatUrl builds the same URL without sending anything.
 */
using System;
using System.Collections;
using System.Device.Location;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RT2_5.Models.Unmapped;
using DevExpress.XtraEditors.Controls;

namespace HeadOffice2_5.Services
{
    public class GoogleApiService
	{
		private string _apiKey;
		private string _textSearchUrl;
		private string _space;
		private string _baseUrl;

		private string _applicationJson = "application/json";

		private HttpClient client = new HttpClient();
		private Response response;

		GeoCoordinateWatcher watcher = new GeoCoordinateWatcher();

		public GoogleApiService(string apiKey, string textSearchUrl, string space, string baseUrl)
		{           
			_apiKey = apiKey;
			_textSearchUrl = textSearchUrl;
			_space = space;
			_baseUrl = baseUrl;

			client.BaseAddress = new Uri(_baseUrl);
			client.DefaultRequestHeaders.Accept.Clear();
			client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(_applicationJson));

			// TryStart waits at most 1000 ms, and false means no permission prompt is shown, so
			// the position read next can still be unknown.
			watcher.TryStart(false, TimeSpan.FromMilliseconds(1000));
			GeoCoordinate coord = watcher.Position.Location;
			if (!coord.IsUnknown)
			{
				Console.WriteLine("Lat: {0}, Long: {1}", coord.Latitude, coord.Longitude);
			}
			else
			{
				Console.WriteLine("Unknown latitude and longitude.");
			}
		}

		public object SelectedItem { get; set; }

		public  async System.Threading.Tasks.Task<ICollection> QueryAsync(string searchText, CancellationToken cancellation)
		{
			// {0} takes the trimmed query, escaped for the URL with spaces written as _space, {1} the
			// API key. A null searchText throws on Trim.
			string newUrl = string.Format(_textSearchUrl, Uri.EscapeDataString(searchText.Trim()).Replace("%20", _space), _apiKey);

			Func<string, string, bool> contains = IgnoreCaseComparisonFunctions.GetContains(System.Globalization.CultureInfo.CurrentCulture.CompareInfo, System.Globalization.CompareOptions.IgnoreCase);
			string response = await client.GetStringAsync(newUrl);
			string r = response;

			return await System.Threading.Tasks.Task.Run<ICollection>(delegate
			{
				// Overwrites the Response kept by any earlier query, so the field holds only the
				// latest parsed reply.
				this.response = JsonConvert.DeserializeObject<Response>(r);
				return this.response.Results;
			});
		}

		internal string FormatUrl(string text)
		{
			// Same URL as QueryAsync builds, e.g. " coffee shop " is trimmed, escaped to
			// "coffee%20shop", and with _space set to "+" becomes "coffee+shop" in slot {0}.
			return string.Format(this._textSearchUrl, Uri.EscapeDataString(text.Trim()).Replace("%20", this._space), this._apiKey);
		}
	}
}
