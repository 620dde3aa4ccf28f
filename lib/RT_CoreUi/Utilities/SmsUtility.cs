// RT_CoreUi's text messaging: whether an SMS provider is set up, and sending one message through the Twilio messages API with the stored account.
using EntityServices.Enums;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace RT_CoreUi.Utilities
{
    /// <summary>
    /// Finds a usable SMS configuration and sends single messages through Twilio's REST messages
    /// endpoint. GetConfig picks the first stored configuration that names a provider and a sending
    /// number. CheckIsConfigured wraps it and turns errors into false. Send posts one form-encoded
    /// message with Basic credentials and throws when Twilio refuses it.
    /// </summary>
    public static class SmsUtility
    {
        /// <summary>
        /// Twilio's REST API is versioned in the path. Account paths are appended to this.
        /// </summary>
        public const string TwilioBaseUrl = "https://api.twilio.com/2010-04-01/";

        /// <summary>
        /// Returns the first stored config whose provider is not None and whose From number is not
        /// blank, or null when none qualifies.
        /// </summary>
        public static SmsConfig GetConfig(PersistenceManager pm, QueryStrategy strategy) =>
            pm.GetEntities<SmsConfig>(new RdbQuery(typeof(SmsConfig)), strategy)
              .FirstOrDefault(c => c.ProviderId != (long)SmsProviderEnum.None && !string.IsNullOrWhiteSpace(c.FromPhoneNumber));

        public static bool CheckIsConfigured(PersistenceManager pm, ILoggingService logger, QueryStrategy strategy, ExCoreInfo info)
        {
            // A failed query is logged and reported as not configured, so callers never see the
            // exception.
            try { return GetConfig(pm, strategy) != null; }
            catch (Exception ex) { logger?.LogException(ex, info, false); return false; }
        }

        // Sends one message; throws with the provider's answer when it is refused.
        public static void Send(SmsConfig config, string toPhone, string body)
        {
            if (config == null) throw new InvalidOperationException("No SMS provider is set up.");
            if (config.ProviderId != (long)SmsProviderEnum.Twilio) throw new NotSupportedException("Only Twilio accounts can send from here.");
            using (var http = new HttpClient())
            {
                // Twilio's Basic credentials are the account SID as user name and the auth token
                // as password.
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes(config.AccountSID + ":" + config.AuthToken)));
                var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["To"] = toPhone, ["From"] = config.FromPhoneNumber, ["Body"] = body });
                var answer = http.PostAsync(TwilioBaseUrl + "Accounts/" + Uri.EscapeDataString(config.AccountSID) + "/Messages.json", form).Result;
                // The whole call blocks on Result. Twilio's response body is put into the
                // exception message.
                if (!answer.IsSuccessStatusCode) throw new InvalidOperationException("The SMS provider refused the message: " + answer.Content.ReadAsStringAsync().Result);
            }
        }
    }
}
