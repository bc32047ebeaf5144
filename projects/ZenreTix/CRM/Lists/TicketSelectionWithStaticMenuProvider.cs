/*
 * Wraps the "selection" list provider, asks it for ticket selections, and places a fixed menu in
 * front of its results. The menu has four entries with ids 0 to 3 and two separators with ids 4
 * and 5. ProcessHistoryItem copies each history item into RootItems. ProcessItem clears
 * HistoryItems once, on the first regular item it sees.
 */
using System.Collections.Generic;
namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    class TicketSelectionWithStaticMenuProvider : ListWithLiteralItemsBase
    {
        public const string ProviderName = "TicketSelectionWithStaticMenu";

        /// <summary>
        /// Per instance; set false by the first ProcessItem call, so the clear happens at most once
        /// per provider object.
        /// </summary>
        bool _firstItem = true;

        protected override string GetInnerListProviderName(string outerListname)
        {
            return "selection";
        }

        protected override string GetInnerListAdditionalInfo(string additionalInfo)
        {
            return "membertype=ticket";
        }

        protected override void ProcessItem(ISoListItem item)
        {
            if (_firstItem)
            {
                _firstItem = false;
                // Later ProcessItem calls skip this because the flag is already false.
                HistoryItems.Clear();
            }
        }

        protected override void ProcessHistoryItem(ISoListItem item)
        {
            RootItems.Add(item);
        }

        protected override void GetLeadingRootItems(List<ISoListItem> leadingItems)
        {
            leadingItems.Add(new SoListItem(0, "!!!Last tickets", string.Empty, string.Empty));
            leadingItems.Add(new SoListItem(1, "!!!My open tickets", string.Empty, string.Empty));
            leadingItems.Add(new SoListItem(2, "!!!Unassigned tickets", string.Empty, string.Empty));
            leadingItems.Add(new SoListItem(3, "!!!Favourites", string.Empty, string.Empty));
            // The two separators carry no text, and each rank equals its id.
            leadingItems.Add(new SoListItem(4, string.Empty, string.Empty, 4, false, string.Empty, 0, string.Empty, "separator", string.Empty));
            leadingItems.Add(new SoListItem(5, string.Empty, string.Empty, 5, false, string.Empty, 0, string.Empty, "separator", string.Empty));
        }
    }
}
