/*
 * Reads all member rows of one selection through the "ContactPersonSelection" archive provider,
 * ordered by contact and then by person, with an option to include contacts that have a stop
 * restriction, and serves as the base for contact-person selection providers.
 */
namespace ZenreTix.CRM.ArchiveLists.Archive
{
    using System;
    using System.Collections.Generic;

    public abstract class ContactPersonSelectionProviderBaseV2 : SelectionProviderBaseV2
    {
        public ContactPersonSelectionProviderBaseV2(string staticProvidername, string dynamicProviderName, string combinedProviderName) :
            base(staticProvidername, dynamicProviderName, combinedProviderName, false)
        { }

        public static IEnumerable<ArchiveRow> GetContactPersonSelectionMembersRows(int selectionId, string[] returnColumns, bool includeStopped)
        {
            var selectionIdString = selectionId.ToString();
            var restrictions = new List<ArchiveRestrictionInfo> { new ArchiveRestrictionInfo(ColumnSelectionId, "=", selectionIdString) };
            // Contacts with a stop restriction are only requested when includeStopped adds this
            // extra restriction.
            if (includeStopped) restrictions.Add(new ArchiveRestrictionInfo("includeContactWithStopRestriction", "set", "true"));

            var provider = ArchiveProviderFactory.Create("ContactPersonSelection");
            provider.SetOrderBy(new ArchiveOrderByInfo("contactId"), new ArchiveOrderByInfo("personId"));
            provider.SetDesiredColumns(returnColumns);
            provider.SetRestriction(restrictions.ToArray());
            // A page size of int.MaxValue with page 0 requests every matching row in a single
            // page.
            provider.SetPagingInfo(int.MaxValue, 0);

            return provider.GetRows(String.Empty);
        }
    }
}
