using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.DataLayer.Panels;
using ZenreTix.CRM.Neptun;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Dependencies;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Security.ResourceTypes;
using ZenreTix.CRM.Services.SyncContacts;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Marketing.AffiliateWeb;
using ZenreTix.Marketing.Email;
using ZenreTix.Threading;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Archive list provider to respond to requests for rows of selection type that
    /// satisfy the given requirements
    /// </summary>
    [ArchiveProvider(ProviderName)]
    public class SelectionProvider : Archive.SelectionProviderBase
    {
        /// <summary>
        /// Identifying name for this provider
        /// </summary>
        public const string ProviderName = "ContactSelection";
        /// <summary>
        /// Name of PK column that we add
        /// </summary>
        public const string ColumnSelectionMemberId = "selectionMemberId";

        /// <summary>
        /// Default constructor
        /// </summary>
        public SelectionProvider()
            :
            base(
            SelectionStaticProvider.ProviderName, 
            SelectionDynamicProvider.ProviderName,
            SelectionCombinedProvider.ProviderName,
            false)
        {
        }

        /// <summary>
        /// Sub-providers added for a single request; they are removed on the next SetRestriction so
        /// they do not build up.
        /// </summary>
        List<IArchiveProvider> _tempProviders = new List<IArchiveProvider>();

        /// <summary>
        /// Remove temporary providers and set the restrictions
        /// </summary>
        /// <param name="restrictions"></param>
        /// <returns></returns>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            foreach (IArchiveProvider tempProvider in _tempProviders)
            {
                // Removal must come before the base call so the new restrictions never reach stale
                // providers.
                Providers.Remove(tempProvider);
            }
            return base.SetRestriction(restrictions);
        }

        /// <summary>
        /// returns all the selection memeber rows with the given selectionId and returnColumns.
        /// </summary>
        /// <param name="selectionId">the selection Id</param>
        /// <param name="returnColumns">the define return columns of the archiveProvider </param>
        /// <param name="includeStopped">determins if to inclde stopped contacts or not</param>
        /// <returns></returns>
        public static IEnumerable<ArchiveRow> GetContactSelectionMembersRows(int selectionId,
            string[] returnColumns, bool includeStopped)
        {
            // Selection ids are passed as plain invariant integer strings in the restriction.
            string strSelectionId = selectionId.ToString();
            var restrictions = new List<ArchiveRestrictionInfo>();
            restrictions.Add(new ArchiveRestrictionInfo(ColumnSelectionId,
                "equals", strSelectionId));
            if (includeStopped)
            {
                // Contacts with a stop restriction are included only when asked; otherwise the
                // provider's default applies.
                restrictions.Add(new ArchiveRestrictionInfo("includeContactWithStopRestriction",
                    "set", "true"));
            }

            // Goes through the factory by name, so the registered ContactSelection provider and
            // its sub-providers are used.
            IArchiveProvider provider = ArchiveProviderFactory.Create(SelectionProvider.ProviderName);

            provider.SetOrderBy(new ArchiveOrderByInfo("contactId"), new ArchiveOrderByInfo("personId"));
            provider.SetDesiredColumns(returnColumns);
            provider.SetRestriction(restrictions.ToArray());
            provider.SetPagingInfo(int.MaxValue, 0);

            // Ordered by contact then person, with int.MaxValue rows on page 0, so every member
            // comes back in one page; rows are produced lazily as the result is enumerated.
            return provider.GetRows(string.Empty);
        }
    }
}
