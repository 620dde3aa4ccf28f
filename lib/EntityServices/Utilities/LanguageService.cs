/*
 * Reads the label list for a culture from a JSON file, trying the full culture name before its
 * neutral language. It answers an empty list when no file exists, when the JSON is null or when
 * reading fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Utilities
{
    // The screens' labels in a language, from Languages/<culture>.json beside the program (or its language alone, e.g. es.json).
    public static class LanguageService
    {
        public static List<Form> GetLanguageLabels(string cultureName, ILoggingService log, ExCoreInfo info)
        {
            try
            {
                var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages");
                // For "fr-CA" it tries fr-CA.json, then fr.json. A null or empty name is skipped
                // by the check below, so no file is read for it.
                foreach (var name in new[] { cultureName, cultureName?.Split('-')[0] })
                {
                    var path = Path.Combine(dir, name + ".json");
                    if (!string.IsNullOrEmpty(name) && File.Exists(path))
                        return JsonConvert.DeserializeObject<List<Form>>(File.ReadAllText(path)) ?? new List<Form>();
                }
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info, false);
            }
            return new List<Form>();
        }
    }
}
