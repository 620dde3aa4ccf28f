// RT_CoreUi's phone numbers: a typed number in E.164 form (+ country code and digits; ten digits count as North American).
using EntityServices.Services;
using RT2_5.Models.Unmapped;
using System;
using System.Linq;

namespace RT_CoreUi.Utilities
{
    public static class PhoneNumberUtils
    {
        public static string FormatInternational(string phone, LoggingService loggingService, ExCoreInfo exCoreInfo)
        {
            try
            {
                var digits = new string(phone.Where(char.IsDigit).ToArray());
                // A null phone or one with no digits ends up in the catch, which logs it when a
                // logging service is given and returns the text unchanged.
                if (digits.Length == 0) throw new FormatException($"'{phone}' holds no digits.");
                if (phone.TrimStart().StartsWith("+")) return "+" + digits;
                // Ten digits get the country code 1, so "(555) 123-4567" becomes "+15551234567".
                if (digits.Length == 10) return "+1" + digits;
                // Eleven digits starting with 1 already carry that code.
                if (digits.Length == 11 && digits[0] == '1') return "+" + digits;
                return "+" + digits;
            }
            catch (Exception ex)
            {
                loggingService?.LogException(ex, exCoreInfo, false);
                return phone;
            }
        }
    }
}
