/*
 * Looks up a stored setting by key and returns it decompressed, or null when nothing is found. It
 * reads the setting from one of three sources, chosen by the connection type. Manual override
 * reads a parameter. The SO_NETSERVER path runs dynamic custom searches on preference and text
 * rows. Any other type runs two raw SQL queries.
 */
using System;
using System.Collections;
using LorvoNo.Licensing.Data;

namespace LorvoNo.Licensing.Client.ZenreTix {
    public partial class PlatformClient : IPlatformClient {
        public string LoadSetting(string key) {
            string value = null;
            // The connection type is probed first because each branch reads from a different
            // source.
            ProbeConnectionType();
            if (connectionType == EConnectionType.MANUAL_OVERRIDE) {
                // Even the override value goes through decompression at the end.
                value = (string)GetParameter(key);
            }
            else if (connectionType == EConnectionType.SO_NETSERVER) {
                dynamic cs = Activator.CreateInstance(typeUserPreferenceRowCustomSearch);
                cs.RestrictionAnd(cs.TableInfo.Deflevel.Equal(GetDynArg(getDefLevel())));
                cs.RestrictionAnd(cs.TableInfo.Maxlevel.Equal(GetDynArg(getMaxLevel())));
                cs.RestrictionAnd(cs.TableInfo.OwnerId.Equal(GetDynArg(0)));
                cs.RestrictionAnd(cs.TableInfo.Prefsection.Equal(GetDynArg(prefsection)));
                cs.RestrictionAnd(cs.TableInfo.Prefkey.Equal(GetDynArg(key)));
                dynamic up = UserPreferenceRow.GetFromCustomSearch(cs);
                // The text lookup runs only for an existing, non-new preference row; otherwise
                // value stays null.
                if (up != null && !up.IsNew) {
                    dynamic filter;
                    filter = Activator.CreateInstance(typeTextRowCustomSearch);
                    filter.RestrictionAnd(filter.TableInfo.Type.Equal(GetDynArg(16)));
                    filter.RestrictionAnd(filter.TableInfo.OwnerId.Equal(GetDynArg(up.UserpreferenceId)));
                    dynamic txt = TextRow.GetFromCustomSearch(filter);
                    if (txt != null && !txt.IsNew) {
                        value = txt.Text;
                    }
                }
            }
            else {
                // Single quotes are doubled and null becomes empty, so the key O'Neil is embedded
                // as 'O''Neil'.
                ArrayList row = GetDbFirstRow(String.Format("SELECT userpreference_id FROM USERPREFERENCE WHERE deflevel = 2 AND maxlevel = 5 AND owner_id = 0 AND prefsection = '{0}' AND prefkey = '{1}'", (prefsection ?? String.Empty).Replace("'", "''"), (key ?? String.Empty).Replace("'", "''")));
                if (row != null) {
                    // The first column of the preference row is cast to int and used as the text
                    // row's owner id.
                    row = GetDbFirstRow(String.Format("SELECT text FROM TEXT WHERE type = 16 AND owner_id = {0}", (int)row[0]));
                    if (row != null) {
                        value = (string)row[0];
                    }
                }
            }

            // A miss at any step returns null and skips decompression.
            if (value == null) {
                return null;
            }
            return DataStatics.DecompressText(value);
        }
    }
}
