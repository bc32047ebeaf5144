using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Dynamic archive provider for selection members. <br />
	/// Requires one restriction on the selection table, which cannot be a UniqueID,
	/// but can be equal to something else, as long as it translates to a UniqueId.
	/// If there is no restriction at all, the generated SQL will not return any rows ever. <br />
	/// </summary>
	public abstract class TicketSelectionProviderBaseV2 : SelectionProviderBaseV2
	{
		public TicketSelectionProviderBaseV2(string staticProvidername, string dynamicProviderName, string combinedProviderName, bool isShadow)
			: base(staticProvidername, dynamicProviderName, combinedProviderName, isShadow) { }

		/// <summary>
		/// Returns every member of a ticket selection in ascending ticket id order, with only the
		/// requested columns. The rows are produced lazily.
		/// </summary>
		public static IEnumerable<ArchiveRow> GetTicketSelectionMembersRows(int selectionId, string[] returnColumns)
		{
			string selStr = selectionId.ToString();
			List<ArchiveRestrictionInfo> restrictions = new List<ArchiveRestrictionInfo>();
			// The '=' operator and a nonzero id are required by
			// SelectionProviderBaseV2.SetRestriction, which throws otherwise.
			restrictions.Add(new ArchiveRestrictionInfo(ColumnSelectionId, "=", selStr));

			// Create provider
			IArchiveProviderHasColumns provider = ArchiveProviderFactory.Create("TicketSelectionV2");

			// Set up desired columns to be returned (we don't need all the other data about tickets)..
			provider.SetOrderBy(new ArchiveOrderByInfo("ticketId", OrderBySortType.Ascending));
			// Columns and order are set before the restriction, so they are already in place when
			// sub-providers are chosen.
			provider.SetDesiredColumns(returnColumns);
			provider.SetRestriction(restrictions.ToArray());
			((IArchiveProviderHasRows)provider).SetPagingInfo(int.MaxValue, 0);
			// Paging of int.MaxValue on page 0 puts all members on one page. Fully enumerating it
			// also refreshes the stored member count.
			return ((IArchiveProviderHasRows)provider).GetRows(string.Empty);
		}
	}
}
