/*
 * Registers the shadow-aware V2 ticket combined provider, passing true and the shadow V2 ticket
 * static provider's name to the shared combined-selection base, where the plain variant passes
 * false.
 */
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// ShadowAware Combined provider for the selection archive window.
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class TicketShadowSelectionCombinedProviderV2 : CombinedSelectionProviderBase
	{
		public const string ProviderName = "TicketShadowSelectionCombinedV2";

		public TicketShadowSelectionCombinedProviderV2()
			: base(true, TicketShadowSelectionStaticProviderV2.ProviderName)
		{
		}
	}
}
