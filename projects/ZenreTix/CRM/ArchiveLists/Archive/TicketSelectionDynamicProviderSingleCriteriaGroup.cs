using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Framework;
using ZenreTix.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Dynamic provider for the selection archive window.
	/// </summary>
	[ArchiveProvider(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class TicketSelectionDynamicProviderSingleCriteriaGroup : DynamicSelectionProviderBaseV2<ArchiveRow, TicketTicketExtender, TicketTableInfo>
	{
		/// <summary>
		/// Name under which this provider is registered through the ArchiveProvider attribute.
		/// </summary>
		public const string ProviderName = "TicketDynamicSelectionSingleCriteriaGroup";
		private const string _ticketEntityName = "ticket";

		public TicketSelectionDynamicProviderSingleCriteriaGroup() : base(new ArchiveRowTypeInfo(_ticketEntityName, "[SR_SINGULAR_TICKET]", false),
								  new TicketTicketExtender()) { }

		/// <summary>
		/// When the ownRequestsOnly preference is set, tickets are limited to the user's own
		/// categories. This is skipped if an explicit ticket id restriction exists.
		/// </summary>
		public override void PostProcessQuery()
		{
			if (SoPreference.GetBool("request", "ownRequestsOnly", false) && !BaseExtender.HasTicketIdRestriction)
			{
				var t = BaseExtender.TableToExtend as TicketTableInfo;
				var cats = EjCategoryCache.GetCurrent().GetOwnCategoriesFromEjUserId(SoContext.CurrentPrincipal.EjUserId);
				// With no own categories, the list falls back to -1 so the IN clause stays valid
				// and matches no category.
				Query.Query.RestrictionAnd(t.Category.In(cats.Length > 0 ? cats : new[] { -1 }));
			}
		}

		/// <summary>
		/// Method for converting the current row in reader to an archive row.
		/// Can be used by other archive providers to to partial archive rows to full archive rows.
		/// </summary>
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// The base link hints are set first. The person and url hints are then appended to
			// them.
			base.InnerPopulateRowFromReader(reader, row);
			var t = TableToExtend as TicketTableInfo;
			// Add the required link hints so we can identify what row in the archive list got modified. 
			row.AddLinkHint("&person_id=" + reader.GetInt32(t.CustId).ToString() + "&" + "url=" + System.Web.HttpUtility.UrlEncode(CustomerService.GetBaseUrl(_ticketEntityName, CustomerService.CsUrlType.Internal)));
		}
	}
}
