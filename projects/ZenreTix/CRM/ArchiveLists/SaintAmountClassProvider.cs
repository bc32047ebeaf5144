/*
 * Wraps the "AmountClass" list and puts an "all" item with id -1 ahead of its items.
 */
using System.Collections.Generic;
using ZenreTix.CRM.Lists;
using ZenreTix.Globalization;

namespace ZenreTix.CRM.ArchiveLists
{
    [MDOProviderPlugin("saintAmountClass")]
    public class SaintAmountClassProvider : ListWithLiteralItemsBase
    {
        /// <summary>
        /// The outer list name is ignored; every request maps to the same inner list.
        /// </summary>
        protected override string GetInnerListProviderName(string outerListname)
        {
            return "AmountClass";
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
