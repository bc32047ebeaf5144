/*
 * Fetches preferences for a set of specifications, where "*" as the section means every section
 * and "*" as the key means every key in that section, and can add display text to them.
 * GetPreferencesImplementation expands the wildcards against SoPreference and reads each raw
 * value. AddDescriptions expands the same specifications against PrefDescCache and fills the
 * display value, tooltip and type according to each value type. It also appends blank entries for
 * described keys that have no value. The save methods forward each item to
 * PreferenceImplementation, and tab orders are read for the current associate.
 */
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using SO = ZenreTix;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class PreferenceListImplementation
    {
        public static Preference[] GetPreferences(params PreferenceSpec[] specifications)
        {
            return GetPreferencesImplementation(specifications);
        }

        /// <summary>
        /// Gets the preferences based on a set of preference specifications and includes user friendly descriptions.
        /// Using wild cards are allowed in PreferenceSpecs.
        /// </summary>
        /// <returns>Preference with descriptions.</returns>
        public static Preference[] GetPreferencesWithDisplayValues(PreferenceSpec[] specifications)
        {
            return AddDescriptions(GetPreferencesImplementation(specifications), specifications);
        }

        /// <summary>
        /// The preferences keep their input order, and any described keys not found among them are
        /// appended after them as placeholders.
        /// </summary>
        internal static Preference[] AddDescriptions(Preference[] preferences, PreferenceSpec[] specifications)
        {
            var list = new List<Preference>(preferences);
            var pdc = ClassFactory.Create<PrefDescCache>();

            var preferencesToDescribe = new HashSet<(string, string)>();
            // Wildcards here are expanded from the description cache, not the preference store.
            // Example: the spec (Section "mail", Key "*") with described keys a, b and c and
            // preferences for a and b leaves (mail, c) in the set, which becomes one blank
            // placeholder at the end.
            foreach (PreferenceSpec specification in specifications)
            {
                if (specification.Section == "*")
                {
                    foreach (var description in pdc.GetAllDescriptions())
                    {
                        preferencesToDescribe.Add((description.Prefsection, description.Prefkey));
                    }
                }
                else if (specification.Key == "*")
                {
                    foreach (var key in pdc.GetKeysInSection(specification.Section))
                    {
                        preferencesToDescribe.Add((specification.Section, key));
                    }
                }
                else
                {
                    preferencesToDescribe.Add((specification.Section, specification.Key));
                }
            }
            foreach (Preference pref in list)
            {
                // Null raw values become empty strings so that every branch below can copy or
                // parse them.
                if (pref.RawValue == null)
                {
                    pref.RawValue = string.Empty;
                }
                var pdlr = pdc.GetDescription(pref.Specification.Section, pref.Specification.Key);
                // Removing the pair marks it as present, so no placeholder is added for it.
                preferencesToDescribe.Remove((pref.Specification.Section, pref.Specification.Key));
                // Without a description, the raw value is shown as it is and the type is
                // Undefined.
                if (pdlr is null)
                {
                    pref.DisplayValue = pref.RawValue;
                    pref.DisplayTooltip = pref.DisplayValue;
                    pref.DisplayType = PrefDescValueType.Undefined;
                    continue;
                }

                switch (pdlr.ValueType)
                {
                    case PrefDescValueType.Undefined:
                        pref.DisplayValue = pref.RawValue;
                        pref.DisplayTooltip = pref.DisplayValue;
                        break;

                    // Integer text is reformatted through CultureDataFormatter.EncodeInt; any
                    // other text is shown raw.
                    case PrefDescValueType.Number:
                        int result;
                        if (int.TryParse(pref.RawValue, out result))
                        {
                            pref.DisplayValue = CultureDataFormatter.EncodeInt(result);
                        }
                        else
                        {
                            pref.DisplayValue = pref.RawValue;
                        }
                        pref.DisplayTooltip = pref.DisplayValue;
                        break;

                    case PrefDescValueType.Bool:
                        pref.DisplayValue = pref.RawValue;
                        pref.DisplayTooltip = pref.DisplayValue;
                        break;

                    case PrefDescValueType.Text:
                        pref.DisplayValue = pref.RawValue;
                        pref.DisplayTooltip = pref.DisplayValue;
                        break;

                    // The raw value is the default; if the description has a line for this value,
                    // its PrefShowValue and Description replace it.
                    case PrefDescValueType.ListOfValues:
                        pref.DisplayValue = pref.RawValue;
                        pref.DisplayTooltip = pref.DisplayValue;
                        var pdlrLine = pdc.GetLine(pdlr.PrefDescId, pref.RawValue);
                        if (pdlrLine is object)
                        {
                            pref.DisplayValue = pdlrLine.PrefShowValue;
                            pref.DisplayTooltip = pdlrLine.Description;
                        }
                        break;

                    case PrefDescValueType.ListTableRef:
                        // The table name comes from the description's MaxValue and MinValue.
                        var tableName = PrefDescRowHelper.TableNameFromSpec(pdlr.MaxValue, pdlr.MinValue);
                        LookupListValue(tableName, pref);
                        break;

                    case PrefDescValueType.ContactID:
                        LookupListValue("contact", pref);
                        break;

                    // The raw value counts seconds after midnight: "5400" becomes today plus 5400
                    // seconds, 01:30, formatted by EncodeTime with an empty tooltip. A non-numeric
                    // value leaves DisplayValue and DisplayTooltip as they were.
                    case PrefDescValueType.Time:
                        int time;
                        if (int.TryParse(pref.RawValue, out time))
                        {
                            DateTime dateTime = DateTime.Today;
                            dateTime = dateTime.AddSeconds((double)time);
                            pref.DisplayValue = CultureDataFormatter.EncodeTime(dateTime);
                            pref.DisplayTooltip = string.Empty;
                        }
                        break;

                    case PrefDescValueType.ProjectID:
                        LookupListValue("project", pref);
                        break;

                    case PrefDescValueType.SelectionID:
                            LookupListValue("selection", pref);
                        break;

                    case PrefDescValueType.Password:
                        pref.DisplayValue = pref.RawValue;
                        pref.DisplayTooltip = pref.DisplayValue;
                        break;
                    case PrefDescValueType.TimeZone:
                        TimeZoneData tzData;
                        // A known time zone code shows its name; an unknown one shows the raw
                        // code.
                        if (TimeConverter.TryGetTimeZoneDataByCode(pref.RawValue, out tzData))
                        {
                            pref.DisplayValue = tzData.Name;
                            pref.DisplayTooltip = tzData.Name;
                        }
                        else
                        {
                            pref.DisplayValue = pref.RawValue;
                            pref.DisplayTooltip = pref.RawValue;
                        }
                        break;

                    default:
                        pref.DisplayValue = pref.RawValue;
                        pref.DisplayTooltip = pref.DisplayValue;
                        break;
                }
                // Set after the switch, so every described preference carries the description's
                // type even when parsing failed.
                pref.DisplayType = pdlr.ValueType;
            }

            // Placeholders get empty raw and display values and only the type from the cache,
            // which may be Undefined.
            foreach (var (prefSection, prefKey) in preferencesToDescribe)
            {
                var pdlr = pdc.GetDescription(prefSection, prefKey);
                var pref = new Preference
                {
                    Specification = new PreferenceSpec { Section = prefSection, Key = prefKey },
                    RawValue = "",
                    DisplayValue = "",
                    DisplayTooltip = "",
                    DisplayType = pdlr?.ValueType ?? PrefDescValueType.Undefined,
                };
                list.Add(pref);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Non-numeric raw values are shown raw. Numeric values are looked up by id in the named
        /// list, and the item's tooltip is used when it is non-empty, otherwise its name.
        /// </summary>
        static void LookupListValue(string listName, Preference pref)
        {
            int id;
            if (int.TryParse(pref.RawValue, out id))
            {
                // For ticket statuses prefDesc holds "ticketStatusWithNoSelection" instead of "ticketTicketStatusWithNoSelection".
                if (listName == "ticketStatusWithNoSelection")
                {
                    listName = "ticketTicketStatusWithNoSelection";
                }
                ISoListItem listItem = ListItemLookupHelper.GetCurrent().LookupItem(listName, id);
                pref.DisplayValue = listItem.Name;
                pref.DisplayTooltip = string.IsNullOrEmpty(listItem.Tooltip) ? listItem.Name : listItem.Tooltip;
                return;
            }
            else
            {
                pref.DisplayValue = pref.DisplayTooltip = pref.RawValue;
            }
        }

        /// <summary>
        /// Each specification is expanded separately and the results are joined, so overlapping
        /// specifications give repeated preferences. SafeBlockingTasks.SafeBlock keeps the async
        /// section and key lookups synchronous. Only the section, the key and the value from
        /// SoPreference.GetString are filled; level, owner and ids stay unset.
        /// </summary>
        private static Preference[] GetPreferencesImplementation(PreferenceSpec[] specifications)
        {
            List<Preference> preferences = new List<Preference>();
            foreach (PreferenceSpec specification in specifications)
            {
                var keys = new List<(string, string)>();

                if (specification.Section == "*")
                {
                    foreach (string section in ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await SoPreference.GetSectionsAsync()))
                    {
                        foreach (string key in ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await SoPreference.GetKeysAsync(section)))
                        {
                            keys.Add((section, key));
                        }
                    }
                }
                else if (specification.Key == "*")
                {
                    foreach (string key in ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await SoPreference.GetKeysAsync(specification.Section)))
                    {
                        keys.Add((specification.Section, key));
                    }
                }
                else
                {
                    keys.Add((specification.Section, specification.Key));
                }

                foreach (var (key1, key2) in keys)
                {
                    preferences.Add(new Preference
                    {
                        Specification = new PreferenceSpec { Section = key1, Key =  key2 },
                        RawValue = SoPreference.GetString(key1, key2)
                    });
                }

            }

            return preferences.ToArray();
        }

        /// <summary>
        /// Goes through SavePreference, so no rights check takes place here.
        /// </summary>
        public static void SavePreferences(Preference[] preferences)
        {
            foreach (Preference preference in preferences)
            {
                PreferenceImplementation.SavePreference(preference);
            }
        }

        /// <summary>
        /// Each item passes through SavePreferenceEntity, so rights are checked once per item.
        /// </summary>
        public static void SavePreferenceEntities(Preference[] preferences, bool removeOnLowerLevels)
        {
            foreach (Preference preference in preferences)
            {
                PreferenceImplementation.SavePreferenceEntity(preference, removeOnLowerLevels);
            }
        }

        /// <summary>
        /// Reads only the current associate's rows; AssociateId on each result is taken from the
        /// principal, not from the row.
        /// </summary>
        public static TabOrder[] GetTabOrders()
        {
            var me = SoContext.CurrentPrincipal.AssociateId;
            return SO.Data.S.NewSelect<TabOrderTableInfo>(t => t.AssociateId.Equal(me))
                .Records(t => new SO.Data.SQL.Argument[] { t.TabOrder, t.TabName, t.TabOrderId }).Select(r => new TabOrder
                {
                    AssociateId = me,
                    Order = r.Table.TabOrder[r],
                    TabName = r.Table.TabName[r],
                    TabOrderId = r.Table.TabOrderId[r],
                }).ToArray();
        }

        /// <summary>
        /// Each item is saved on its own through SaveTabOrder, which matches rows by the current
        /// associate and the tab name.
        /// </summary>
        public static void SaveTabOrders(TabOrder[] tabOrders)
        {
            foreach (TabOrder order in tabOrders)
            {
                PreferenceImplementation.SaveTabOrder(order);
            }
        }
    }
}
