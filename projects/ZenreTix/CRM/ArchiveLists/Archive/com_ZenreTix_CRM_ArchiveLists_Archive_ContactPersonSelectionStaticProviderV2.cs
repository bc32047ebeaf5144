using System.Collections.Generic;
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.CRM.ArchiveLists.DML;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.CRM.SuperKnowledge;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    ///<summary>Contact and person info for selections.
    /// </summary>
    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class ContactPersonSelectionStaticProviderV2 : SelectionStaticProvider
    {
        new public const string ProviderName = "ContactPersonStaticSelectionV2";

        /// <summary>
        /// Returns the members in the selection, recording when the selection was last loaded and how many members it has
        /// </summary>
        public override IEnumerable<ArchiveRow> GetRows(string options)
        {
            // With no selectionId restriction, the id falls back to 0.
            var restrictionHelper = RestrictionHelper.GetRestriction("selectionId");
            int selectionId = restrictionHelper != null ? restrictionHelper.GetIntValue(0) : 0;

            // The last-loaded time is recorded before any row is produced.
            SelectionLastUsageHelper.UpdateLastLoaded(selectionId);

            foreach (ArchiveRow row in base.GetRows(options))
            {
                yield return row;
            }

            // This runs only once the caller has enumerated every row; stopping the enumeration
            // early skips the member count update.
            SelectionLastUsageHelper.UpdateTotalMemberCount(selectionId, GetFinalRowCount());
        }

    }

    // ContactPersonSelectionProviderBaseV2 stands in ContactPersonSelectionProviderBaseV2.cs (with the members callers use).

}
