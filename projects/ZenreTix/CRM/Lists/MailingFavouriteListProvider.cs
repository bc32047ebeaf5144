/*
 * Builds list items from the favourite mailings of the signed-in associate. A restriction list,
 * with an optional LIKE search, and a column list are passed to the "mailingfavourites" archive
 * provider. Each row returned is converted to a SoListItem and appended to RawRootItems.
 */
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Databased list provider of mailing favourites
    /// </summary>
    [MDOProviderPlugin("MailingFavourite")]
    public class MailingFavouriteListProvider : LiteralsOnlyBase
    {
        /// <summary>
        /// Same text as the MDOProviderPlugin attribute on this class.
        /// </summary>
        public const string ProviderName = "MailingFavourite";

        /// <summary>
        /// Lists the current associate's favourite mailings, with optional substring search on the
        /// mailing text.
        /// </summary>
        protected override void AddItems()
        {
            // The restriction on favouriteAssociateId is always added, so one associate's
            // favourites never appear in another's list.
            List<ArchiveRestrictionInfo> restrictions = new List<ArchiveRestrictionInfo>
            {
                new ArchiveRestrictionInfo("favouriteAssociateId", ArchiveRestrictionInfo.RestrictionOperationEquals, SoContext.CurrentPrincipal.AssociateId) 
            };
            if (!string.IsNullOrWhiteSpace(SearchValue))
            {
                // The search text is wrapped in %...% so it matches anywhere in the mailing text.
                restrictions.Add(new ArchiveRestrictionInfo(MailingProperties.Text, ArchiveRestrictionInfo.RestrictionOperationLike, string.Format("%{0}%", SearchValue)));
            }

            // The mailing id and text keys listed here are the ones the loop reads from each row's
            // ColumnData.
            List<string> properties = new List<string>
            {
                MailingProperties.MailingId,
                MailingProperties.EntityIcon,
                MailingProperties.Text
            };

            IArchiveProvider provider = ArchiveProviderFactory.Create("mailingfavourites");
            // The provider is fully configured through these calls before any row is fetched.
            provider.SetRestriction(restrictions.ToArray());
            provider.SetPagingInfo(int.MaxValue, 0);
            ((IArchiveProviderHasEntities)provider).SetDesiredEntities(new [] { MailingRulesEntityNames.Mailing});
            // If the created provider does not implement IArchiveProviderHasEntities, the cast on
            // the line above throws InvalidCastException.
            provider.SetDesiredColumns(properties.ToArray());

            foreach (ArchiveRow item in provider.GetRows(string.Empty))
            {
                // The id comes back as encoded display text and is parsed to an int. That int is
                // used both as the item id and in the tag, for example 5 becomes "{mailing_id=5}".
                int mailingId = CultureDataFormatter.ParseEncodedInt(item.ColumnData[MailingProperties.MailingId].DisplayValue);
                SoListItem mailingListItem = new SoListItem(
                    mailingId,
                    item.ColumnData[MailingProperties.Text].DisplayValue,
                    "{mailing_id=" + mailingId + "}",
                    string.Empty);
                // Tags the item with the mailing entity name, in line with its mailing_id tag.
                mailingListItem.Type = MailingRulesEntityNames.Mailing;
                RawRootItems.Add(mailingListItem);
            }
        }       
    }
}
