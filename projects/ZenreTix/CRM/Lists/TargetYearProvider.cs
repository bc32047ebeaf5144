/*
 * Builds eight year items from the current year plus 2 down to the current year minus 5. For
 * current year Y, that is Y+2, Y+1, and so on down to Y-5, with each item's id and name equal to
 * the year.
 */
using System;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    public class TargetYearProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "TargetYear";

        protected override void AddItems()
        {
            DateTime today = DateTime.Now;
            int currentYear = today.Year;

            for (int i = 2; i >= -5; --i)
            {
                int year = currentYear + i;

                SoListItem item = new SoListItem();
                item.Id = year;
                item.Name = year.ToString();

                RawRootItems.Add(item);
            }
        }
    }
}
