/*
 * Registers the root V2 ticket selection provider, handing the V2 ticket static, dynamic and
 * combined provider names to the ticket base with isShadow set to false.
 */
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Root provider for the selection archive window
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class TicketSelectionProviderV2 : TicketSelectionProviderBaseV2
	{
		public new const string ProviderName = "TicketSelectionV2";

		private TicketSelectionProviderV2()
			: base(TicketSelectionStaticProviderV2.ProviderName, TicketSelectionDynamicProviderV2.ProviderName, TicketSelectionCombinedProviderV2.ProviderName, false)
		{
		}
	}
}
