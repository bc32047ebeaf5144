/*
 * Builds the current user's list of favourite tickets from the ticket favourites archive,
 * optionally prefixing each name with its ticket id. The nameformat entry of the extra info picks
 * the name style once, before the query runs. The search value adds a substring filter on ticket
 * text.
 */
using System;
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Databased list provider of ticket favourites
    /// </summary>
    [MDOProviderPlugin("TicketFavourite")]
    [MDOAdditionalInfo("nameformat", "Indicates how to format item name", "includePersonAndCompany")]
    public class TicketFavouriteListProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "TicketFavourite";

        protected override void AddItems()
        {
            // An absent nameformat entry takes the plain-text branch below.
            string nameFormat = CollectionOps.GetNamedValue(ExtraInfo, "nameformat");
            List<ArchiveRestrictionInfo> restrictions = new List<ArchiveRestrictionInfo>
            {
                new ArchiveRestrictionInfo("favouriteAssociateId", ArchiveRestrictionInfo.RestrictionOperationEquals, SoContext.CurrentPrincipal.AssociateId) 
            };
            if (!string.IsNullOrWhiteSpace(SearchValue))
            {
                restrictions.Add(new ArchiveRestrictionInfo(TicketProperties.Text, ArchiveRestrictionInfo.RestrictionOperationLike, string.Format("%{0}%", SearchValue)));
            }

            List<string> properties = new List<string>
            {
                TicketProperties.TicketId,
                TicketProperties.EntityIcon,
                TicketProperties.Text
            };
            
            IArchiveProvider provider = ArchiveProviderFactory.Create("ticketfavourites");
            provider.SetRestriction(restrictions.ToArray());
            // A page size of int.MaxValue with page 0 loads every matching favourite at once.
            provider.SetPagingInfo(int.MaxValue, 0);
            ((IArchiveProviderHasEntities)provider).SetDesiredEntities(new [] { TicketRulesEntityNames.Ticket});
            provider.SetDesiredColumns(properties.ToArray());

            foreach (ArchiveRow item in provider.GetRows(string.Empty))
            {
                int ticketId = CultureDataFormatter.ParseEncodedInt(item.ColumnData[TicketProperties.TicketId].DisplayValue);
                string ticketName;
                // Only the exact, case-sensitive value "includeTicketId" changes the name. Every
                // other value leaves the ticket text as it is.
                if (nameFormat == "includeTicketId")
                {
                    // Ticket 123 with text "Printer down" becomes "123 - Printer down".
                    ticketName = string.Format("{0} - {1}", ticketId, item.ColumnData[TicketProperties.Text].DisplayValue);
                }
                else
                {
                    ticketName = item.ColumnData[TicketProperties.Text].DisplayValue;
                }
                // The key string embeds the id, for example "{ticket_id=123}", and the item is
                // typed as a ticket.
                SoListItem ticketListItem = new SoListItem(
                    ticketId,
                    ticketName,
                    "{ticket_id=" + ticketId + "}",
                    string.Empty);
                ticketListItem.Type = TicketRulesEntityNames.Ticket;
                RawRootItems.Add(ticketListItem);
            }
        }       
    }
}
