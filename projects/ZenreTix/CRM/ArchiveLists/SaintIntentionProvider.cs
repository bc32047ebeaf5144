/*
 * Wraps the list named in _intentTable and puts an "all" item with id -1 ahead of its items.
 */
using System.Collections.Generic;
using ZenreTix.CRM.Lists;
using ZenreTix.Globalization;

namespace ZenreTix.CRM.ArchiveLists
{
    [MDOProviderPlugin("saintIntention")]
    public class SaintIntentionProvider : ListWithLiteralItemsBase
    {
        /// <summary>
        /// Returned unchanged for any outer list name, since nothing in this class reassigns it.
        /// </summary>
        private string _intentTable = "Intent";

        protected override string GetInnerListProviderName(string outerListname)
        {
            return _intentTable;
        }

        protected override void GetLeadingRootItems(List<ISoListItem> leadingItems)
        {
            leadingItems.Add(
                new SoListItem(
                    -1,
                    "[SR_VFC_ALL]",
                    string.Empty,
                    string.Empty
                )
            );
        }
    }
}
