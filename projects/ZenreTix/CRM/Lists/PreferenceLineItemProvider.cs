/*
 * Lists the allowed values of one preference, addressed as "section|key" in ExtraInfo. The
 * sms/module preference is answered with SmsPluginPreferenceProvider's list of messaging plugins.
 * Every other preference has its value lines read from PrefDescCache, each giving its show value
 * as both texts and its stored value twice. CreateAdditionalInfo builds the string that
 * ExtractFromAdditionalInfo takes apart.
 */
using System;
using ZenreTix.CRM.Lists.Shortcuts;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using System.Collections.Generic;


namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    [MDOAdditionalInfoSeparator(SectionKeyDelimiter)]
    [MDOAdditionalInfo("Preference section | preference key", "Functions|DisableContactDogEar")]
    public class PreferenceLineItemProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "PreferenceLineItem";
        public const string SectionKeyDelimiter = "|";
        /// <summary>
        /// String.Split in this overload takes a char array, so the one-character delimiter string
        /// is turned into its single char.
        /// </summary>
        private static readonly char[] SectionKeyDelimiterForSplit = new [] { SectionKeyDelimiter[0] };

        protected override void AddItems()
        {
            string section;
            string key;
            ExtractFromAdditionalInfo(out section, out key);

            // The check ignores case, so "SMS|Module" is also answered with the plugin list. The
            // method returns without consulting the cache.
            var smsPluginPreferenceProvider = Factory.ClassFactory.Create<SmsPluginPreferenceProvider>();
            if (smsPluginPreferenceProvider.IsHandled(section, key))
            { 
                RawRootItems.AddRange(smsPluginPreferenceProvider.Items);
                return;
            }

            PrefDescCache descCache = Factory.ClassFactory.Create<PrefDescCache>();

            var descriptions = descCache.GetLines(section, key);

            // Ranks start at 1 and follow the order of the cached lines.
            short rank = 1;
            foreach (var prefDescLine in descriptions)
            {
                RawRootItems.Add(
                    new SoListItem(
                        prefDescLine.PrefDescLineId, 
                        prefDescLine.PrefShowValue, 
                        prefDescLine.PrefShowValue, 
                        rank++, 
                        false, 
                        prefDescLine.PrefValue, 
                        0, 
                        String.Empty, 
                        string.Empty, 
                        prefDescLine.PrefValue, 
                        ""));
            }
        }

        /// <summary>
        /// Nothing is escaped: a section or key that contains "|" yields a string that
        /// ExtractFromAdditionalInfo rejects.
        /// </summary>
        public static string CreateAdditionalInfo(string section, string key)
        {
            return section + SectionKeyDelimiter + key;
        }

        private void ExtractFromAdditionalInfo(out string section, out string key)
        {
            // Exactly one delimiter is required. "Functions|DisableContactDogEar" yields
            // ("Functions", "DisableContactDogEar"), while "a|b|c" or text without "|" throws.
            // Empty parts pass, so "|x" gives an empty section.
            var sectionKeyTokens = ExtraInfo.Split(SectionKeyDelimiterForSplit, StringSplitOptions.None);
            if (sectionKeyTokens.Length != 2)
                throw new SoIllegalOperationException(
                    $"{GetType().Name} requires an additionalInfo on the form section{SectionKeyDelimiter}key to specify a preference; got {ExtraInfo}");
            section = sectionKeyTokens[0];
            key = sectionKeyTokens[1];
        }
    }
}
