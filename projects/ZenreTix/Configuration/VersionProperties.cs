/*
 * Keeps process-wide string settings grouped by a root identifier. Lookups are answered for the
 * caller's current context first, then from a global group stored under the empty identifier.
 * UpdateSettings replaces the whole store, and all readers and the updater lock the same
 * dictionary, so a reader sees either the previous set or the new one, never a half-filled one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ZenreTix.Configuration
{
    public class VersionProperties
    {
        /// <summary>
        /// The outer key is the root identifier and the inner key the setting name; both compare
        /// case-insensitively, so "Timeout" and "TIMEOUT" are one setting.
        /// </summary>
        static readonly Dictionary<string, Dictionary<string, string>> s_settings
            = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public static string GetSetting(string settingName, string defaultValue = "")
        {
            // A null identifier becomes empty, which skips the context lookup below and goes
            // straight to the global group.
            var currentRootIdentifier = QuadaDorContext.TryGetCurrentContextIdentifier() ?? string.Empty;
            lock (s_settings)
            {
                if (currentRootIdentifier.Length > 0 &&
                    s_settings.TryGetValue(currentRootIdentifier, out var contextSection) &&
                    contextSection.TryGetValue(settingName, out var rootValue))
                    return rootValue;

                if (s_settings.TryGetValue(string.Empty, out var globalSection) &&
                    globalSection.TryGetValue(settingName, out var globalValue))
                    return globalValue;

                return defaultValue;
            }
        }

        public static bool GetBoolSetting(string settingName, bool defaultValue = false)
        {
            // A missing setting comes back as "", which bool.TryParse rejects, so defaultValue is
            // returned; "TRUE" and "false" parse regardless of case.
            var value = GetSetting(settingName);
            return bool.TryParse(value, out var result) ? result : defaultValue;
        }

        public static int GetIntSetting(string settingName, int defaultValue = 0)
        {
            var value = GetSetting(settingName);
            // NumberStyles.Number with the invariant culture accepts "1,000" as 1000. A missing
            // setting ("") falls back to defaultValue, so GetIntSetting("x", 5) with no entry
            // returns 5.
            return int.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result) ? result : defaultValue;
        }

        public static double GetDoubleSetting(string settingName, double defaultValue = 0)
        {
            var value = GetSetting(settingName);
            return double.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result) ? result : defaultValue;
        }

        public static Dictionary<string, string> GetAllSettings()
        {
            var merged = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            lock (s_settings)
            {
                var currentRootIdentifier = QuadaDorContext.TryGetCurrentContextIdentifier() ?? string.Empty;

                if (s_settings.TryGetValue(string.Empty, out var globalSection))
                    foreach (var kvp in globalSection)
                        merged[kvp.Key] = kvp.Value;

                // Context entries are copied after the global ones, so they overwrite same-named
                // globals, matching GetSetting's precedence; the result is a new dictionary.
                if (currentRootIdentifier.Length > 0 && s_settings.TryGetValue(currentRootIdentifier, out var contextSection))
                    foreach (var kvp in contextSection)
                        merged[kvp.Key] = kvp.Value;
            }
            return merged;
        }

        public static void UpdateSettings(IDictionary<string, string> rawSettings)
        {
            // A null argument leaves the current settings untouched, while an empty dictionary
            // clears them all.
            if (rawSettings == null) return;
            lock (s_settings)
            {
                s_settings.Clear();
                foreach (var kvp in rawSettings)
                {
                    // The key is split at the first colon: "abc:Timeout" gives root "abc" and name
                    // "Timeout", "a:b:c" gives root "a" and name "b:c", and ":Timeout" lands in
                    // the global group.
                    var separator = kvp.Key.IndexOf(':');
                    string rootId, key;
                    if (separator >= 0)
                    {
                        rootId = kvp.Key.Substring(0, separator);
                        key = kvp.Key.Substring(separator + 1);
                    }
                    else
                    {
                        rootId = string.Empty;
                        key = kvp.Key;
                    }

                    if (!s_settings.TryGetValue(rootId, out var section))
                    {
                        section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        s_settings[rootId] = section;
                    }
                    // Keys that differ only in case overwrite each other here, and the later one
                    // wins.
                    section[key] = kvp.Value;
                }
            }
        }
    }
}
