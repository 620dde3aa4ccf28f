// RT_CoreUi's address finder: sends the words typed to the Google Places text search set up in the program's settings and hands back the address picked, split as Address1, Address2 and City State Zip.
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using RT2_5.Models;
using System;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    public class GoogleAddressApiSearch : RtDialogForm
    {
        public class Address
        {
            public string Address1 { get; set; }
            public string Address2 { get; set; }
            public string CityStateZip { get; set; }
        }

        readonly TextEdit search = new TextEdit { Dock = DockStyle.Top };
        readonly ListBox found = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        readonly TextEdit address1 = new TextEdit { Dock = DockStyle.Bottom };
        readonly TextEdit address2 = new TextEdit { Dock = DockStyle.Bottom };
        readonly TextEdit cityStateZip = new TextEdit { Dock = DockStyle.Bottom };
        readonly string url, spaceReplace;

        // The key of the company's settings stands in when the program's own is blank; with allowManualEntry the address lines can be typed too.
        public GoogleAddressApiSearch(string apiKey, string textSearchApi, string spaceReplaceChar, string baseUrl, string loggingLevel, bool allowManualEntry, CompanySettings companySettings)
        {
            Text = "Find Address";
            Size = new Size(520, 420);
            var key = string.IsNullOrWhiteSpace(apiKey) ? companySettings?.GoogleAPIKey : apiKey;
            url = (baseUrl ?? "").TrimEnd('/') + "/" + (textSearchApi ?? "").TrimStart('/') + "?key=" + Uri.EscapeDataString(key ?? "") + "&query=";
            spaceReplace = string.IsNullOrEmpty(spaceReplaceChar) ? "+" : spaceReplaceChar;
            foreach (var box in new[] { address1, address2, cityStateZip }) box.Properties.ReadOnly = !allowManualEntry;
            Controls.Add(found);
            Controls.Add(search);
            Controls.Add(new Label { Text = "Words of the address or place, then Enter", Dock = DockStyle.Top, Height = 16 });
            Controls.Add(cityStateZip);
            Controls.Add(address2);
            Controls.Add(address1);
            found.BringToFront();
            search.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Find(); };
            found.SelectedIndexChanged += (s, e) => { if (found.SelectedItem is string a) Fill(a); };
        }

        public Address ResultingAddress => string.IsNullOrWhiteSpace(address1.Text) ? null
            : new Address { Address1 = address1.Text.Trim(), Address2 = address2.Text.Trim(), CityStateZip = cityStateZip.Text.Trim() };

        void Find()
        {
            var words = string.Join(spaceReplace, search.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(Uri.EscapeDataString));
            if (words.Length == 0) return;
            found.Items.Clear();
            try
            {
                using (var http = new HttpClient { Timeout = TimeSpan.FromSeconds(20) })
                {
                    var answer = JObject.Parse(http.GetStringAsync(url + words).Result);
                    foreach (var r in answer["results"] ?? new JArray()) found.Items.Add((string)r["formatted_address"]);
                    if (found.Items.Count == 0) XtraMessageBox.Show("No address matched (" + (string)answer["status"] + ").");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The address search failed: " + (ex.InnerException ?? ex).Message);
            }
        }

        // "12 Main St, Suite 4, Springfield, IL 62701, USA": the street first, any unit next, then the city, state and zip; the country is dropped.
        void Fill(string formatted)
        {
            var parts = formatted.Split(',').Select(p => p.Trim()).ToList();
            if (parts.Count > 3) parts.RemoveAt(parts.Count - 1);
            address1.Text = parts[0];
            address2.Text = parts.Count > 3 ? string.Join(", ", parts.Skip(1).Take(parts.Count - 3)) : "";
            cityStateZip.Text = string.Join(", ", parts.Skip(Math.Max(1, parts.Count - 2)));
        }
    }
}
