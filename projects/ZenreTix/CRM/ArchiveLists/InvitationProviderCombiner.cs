/*
 * Merges six invitation sub-providers into one row stream. Providers that cannot take the given
 * restrictions are dropped, and a restriction need not fit all of them. Rows are deduplicated by
 * RowKey through a per-thread key cache. Each accepted row loses its "nomail" and "expired" style
 * hints, and gains "invitation_toolate" once its date has passed.
 */
using System;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Threading;

namespace ZenreTix.CRM.ArchiveLists
{
    public class InvitationProviderCombiner : TypedMultiQueryProviderBase<ArchiveInvitationRow>
    {
        ThreadwiseKeyCache<int> _seenPrimaryKeys = new ThreadwiseKeyCache<int>();

        public InvitationProviderCombiner()
            : base(
                SimpleInvitationProvider.ProviderName,
                CancelledInvitationProvider.ProviderName,
                RejectedInvitationProvider.ProviderName,
                AssignResponseInvitationProvider.ProviderName,
                BookingResponseInvitationProvider.ProviderName,
                ExplicitInvitationProvider.ProviderName
           )
        {
            // With this false, the restrictions given do not have to match every sub-provider.
            RestrictionRequiresAll = false;
        }

        public override bool SetRestriction(ArchiveRestrictionInfo[] restrictions)
        {
            return SetRestrictionAndDropUnrestrictedProviders(restrictions);
        }

        protected override bool AcceptRow(ArchiveRow row)
        {
            // The base check runs first, so a key is recorded only for rows the base accepts. A
            // row is taken only when Add on the cache returns false.
            return base.AcceptRow(row) && !_seenPrimaryKeys.Add(row.RowKey);
        }

        protected override void InnerPopulateRow(ArchiveRow row)
        {
            base.InnerPopulateRow(row);

            row.RemoveStyleHint("nomail");
            row.RemoveStyleHint("expired");

            ArchiveColumnData dateColData;
            // Compared with DateTime.Now, not just today's date, so an invitation earlier today is
            // already marked too late.
            if (row.ColumnData.TryGetValue("date", out dateColData) && CultureDataFormatter.ParseEncodedDate(dateColData.DisplayValue) < DateTime.Now)
            {
                row.AddStyleHint("invitation_toolate");
            }
        }
    }
}
