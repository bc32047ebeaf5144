/*
 * Abstract base for appointment selection providers that passes its three provider names and a
 * shadow flag to SelectionProviderBaseV2, and offers a static helper that lists a selection's
 * members. The helper builds one equality restriction on the selection id and asks the factory for
 * the provider registered as "AppointmentSelection". It sets order, columns and restriction
 * through the provider's column interface, then sets paging and reads rows through its row
 * interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Collections;
using ZenreTix.CRM.ArchiveLists.DML;
using ZenreTix.CRM.Implementation;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.SuperKnowledge;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    public abstract class AppointmentSelectionProviderBaseV2 : SelectionProviderBaseV2
    {
        public AppointmentSelectionProviderBaseV2(string staticProvidername, string dynamicProviderName, string combinedProviderName, bool isShadow)
            : base(staticProvidername, dynamicProviderName, combinedProviderName, isShadow)
        {
        }

        /// <summary>
        /// Return an enumeration of the requested column values for all members of an appointment selection
        /// </summary>
        public static IEnumerable<ArchiveRow> GetAppointmentSelectionMembersRows
            (
            int selectionId,
            string[] returnColumns,
            bool includeStopped
            )
        {
            string selectionIdString = selectionId.ToString();

            List<ArchiveRestrictionInfo> restrictions = new List<ArchiveRestrictionInfo>();
            // The id goes in as text because the restriction value is passed as a string;
            // ColumnSelectionId is inherited from the base.
            restrictions.Add(new ArchiveRestrictionInfo(ColumnSelectionId, "=", selectionIdString));

            IArchiveProvider provider = ArchiveProviderFactory.Create("AppointmentSelection");
            IArchiveProviderHasColumns archiver = provider;
            archiver.SetOrderBy(new ArchiveOrderByInfo("appointmentId", OrderBySortType.Ascending));
            archiver.SetDesiredColumns(returnColumns);
            archiver.SetRestriction(restrictions.ToArray());

            // Same provider object as above, now used through its row interface, so the column
            // settings made above apply to these rows.
            IArchiveProviderHasRows rower = provider;
            rower.SetPagingInfo(int.MaxValue, 0);

            return rower.GetRows(String.Empty);
        }
    }
}
