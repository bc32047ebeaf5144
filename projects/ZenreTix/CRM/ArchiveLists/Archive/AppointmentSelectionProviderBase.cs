using System.Collections.Generic;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Dynamic archive provider for selection members. <br />
	/// Requires one restriction on the selection table, which cannot be a UniqueID,
	/// but can be equal to something else, as long as it translates to a UniqueId.
	/// If there is no restriction at all, the generated SQL will not return any rows ever. <br />
	/// </summary>
	public abstract class AppointmentSelectionProviderBase : SelectionProviderBase
	{
		/// <summary>
		/// Passes the sub-provider names and the shadow flag unchanged to the base class.
		/// </summary>
		public AppointmentSelectionProviderBase(string staticProvidername, string dynamicProviderName, string combinedProviderName, bool isShadow)
			: base(staticProvidername, dynamicProviderName, combinedProviderName, isShadow)
		{ }

		/// <summary>
		/// Returns all members of an appointment selection in ascending appointment id order,
		/// produced lazily. The includeStopped argument is not read here.
		/// </summary>
		public static IEnumerable<ArchiveRow> GetAppointmentSelectionMembersRows(int selectionId, string[] returnColumns, bool includeStopped)
		{
			string selStr = selectionId.ToString();
			List<ArchiveRestrictionInfo> restrictions = new List<ArchiveRestrictionInfo>();
			// The selectionId restriction must use '=' with a nonzero id, or the provider rejects
			// it.
			restrictions.Add(new ArchiveRestrictionInfo(ColumnSelectionId, "=", selStr));

			// Create provider
			IArchiveProviderHasColumns provider = ArchiveProviderFactory.Create("AppointmentSelection");

			// Set up desired columns to be returned (we don't need all the other data about appointments)..
			provider.SetOrderBy(new ArchiveOrderByInfo("appointmentId", OrderBySortType.Ascending));
			// Columns and order are set before the restriction, so the chosen sub-provider
			// receives them.
			provider.SetDesiredColumns(returnColumns);
			provider.SetRestriction(restrictions.ToArray());
			((IArchiveProviderHasRows)provider).SetPagingInfo(int.MaxValue, 0);

			// Page size int.MaxValue on page 0 returns every member on a single page.
			return ((IArchiveProviderHasRows)provider).GetRows(string.Empty);
		}
	}
}
