/*
 * Reads and writes user preference rows keyed by owner, level, section and key. It also reads
 * boolean preferences through a preference agent. SetUserPreference either updates the value of a
 * matching row or creates a new row. It then clears the current principal's cache so that later
 * reads see the change.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    public class UserPreference
    {
        public static UserPreferenceRow GetUserPreference(int ownerId, PreferenceLevel defLevel, string section, string key)
        {
            UserPreferenceRow.CustomSearch search = new UserPreferenceRow.CustomSearch();
            // All four values must match; SetUserPreference takes IsNew on the returned row to
            // mean no match was found.
            search.Restriction = search.TableInfo.Prefsection.Equal(S.Parameter(section)).And(search.TableInfo.Prefkey.Equal(S.Parameter(key))).And(search.TableInfo.Deflevel.Equal(S.Parameter(defLevel))).And(search.TableInfo.OwnerId.Equal(S.Parameter(ownerId)));
            return search;
        }

        public static UserPreferenceRow SetUserPreference(int ownerId, PreferenceLevel defLevel, string section, string key, string value)
        {
            // A null value is stored as an empty string.
            if (value == null)
            {
                value = string.Empty;
            }

            UserPreferenceRow upr = GetUserPreference(ownerId, defLevel, section, key);
            if (upr.IsNew)
            {
                upr.Deflevel = defLevel;
                upr.Prefsection = section;
                upr.Prefkey = key;
                upr.Prefvalue = value;
                upr.Save();

                // Save runs first so the new row has an id. A separate update then writes the
                // owner id onto that row by primary key, because the owner is not among the fields
                // set above.
                SoConnection conn = ConnectionFactory.GetConnection();
                SoCommand cmd = conn.CreateCommand();
                conn.Open();

                UserPreferenceTableInfo ui = TablesInfo.GetUserPreferenceTableInfo();
                ZenreTix.Data.SQL.Update update = S.NewUpdate();
                update.SetPrimaryKey(ui.UserpreferenceId);
                update.SetPrimaryKeyValue(S.Parameter(upr.UserpreferenceId));

                update.FieldValuePairs.Add(ui.OwnerId, S.Parameter(ownerId));
                cmd.SqlCommand = update;
                cmd.ExecuteNonQuery();

                conn.Close();
                cmd = null;
            }
            else
            {
                upr.Prefvalue = value;
                upr.Save();
            }

            // This runs on both branches, so cached preferences are dropped after every write.
            SoContext.CurrentPrincipal.ClearCache();
            return upr;
        }

        public static bool IsMiddleNameEnabled()
        {
            return GetPreferenceBool("Functions", "UseMiddleName");
        }

        internal static bool GetPreferenceBool(string section, string key)
        {
            using (PreferenceAgent pa = new PreferenceAgent())
            {
                IEnumerable<PreferenceSpec> p = new[] { new PreferenceSpec { Section = section, Key = key } };

                Preference[] prefs = pa.GetPreferences(p.ToArray());

                if (prefs != null && prefs.Any())
                {
                    string raw = prefs.First().RawValue;

                    if (string.IsNullOrEmpty(raw))
                    {
                        return false;
                    }

                    bool dummy;
                    if (bool.TryParse(raw, out dummy))
                    {
                        return dummy;
                    }

                    // Anything bool.TryParse accepts, such as "true" or "False" in any case,
                    // decides directly. Otherwise only "1" counts as true, so "yes" or "0" give
                    // false.
                    return raw == "1";
                }
            }

            // The result is also false when the agent returns null or no preferences.
            return false;
        }
    }
}
