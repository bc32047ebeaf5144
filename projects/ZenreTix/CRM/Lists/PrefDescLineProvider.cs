/*
 * Lists the lines of one preference description, whose numeric id comes in ExtraInfo, reading them
 * from PrefDescCache. Each line gives its show value as the item name, its description as the
 * second text and its value in the slot other providers use for the group name.
 */
using System;
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    [MDOAdditionalInfo("Pref desc id (required)", 123)]
    public class PrefDescLineProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "PrefDescLine";
        private readonly PrefDescCache _descCache = Factory.ClassFactory.Create<PrefDescCache>();

        protected override void AddItems()
        {
            // Convert.ToInt32 throws on text that is not a number and gives 0 for a null
            // reference.
            int prefDescId = Convert.ToInt32(ExtraInfo);

            var descriptions = _descCache.GetLines(prefDescId);

            // Ranks start at 1 and follow the order in which the cache returns the lines.
            short rank = 1;
            foreach (var prefDescLine in descriptions)
            {
                RawRootItems.Add(
                    new SoListItem(
                        prefDescLine.PrefDescLineId, 
                        prefDescLine.PrefShowValue, 
                        prefDescLine.Description, 
                        rank++, 
                        false, 
                        prefDescLine.PrefValue, 
                        0, 
                        String.Empty, 
                        string.Empty, 
                        "", ""));
            }
        }
    }
}
