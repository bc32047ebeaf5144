/*
 * Registers the root shadow-aware V2 ticket selection provider, handing the shadow V2 ticket
 * static, dynamic and combined provider names to the ticket base with isShadow set to true.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Root provider for the selection archive window
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class TicketShadowSelectionProviderV2 : TicketSelectionProviderBaseV2
	{
		public new const string ProviderName = "TicketShadowSelectionV2";

		private TicketShadowSelectionProviderV2()
			: base(TicketShadowSelectionStaticProviderV2.ProviderName, TicketShadowSelectionDynamicProviderV2.ProviderName, TicketShadowSelectionCombinedProviderV2.ProviderName, true)
		{
		}
	}
}
