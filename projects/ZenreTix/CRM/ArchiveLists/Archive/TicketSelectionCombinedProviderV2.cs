/*
 * Registers the V2 ticket combined-selection provider under its name, passing false and the V2
 * ticket static provider's name to the shared combined-selection base; the shadow variant passes
 * true.
 */
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Combined provider for the selection archive window.
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class TicketSelectionCombinedProviderV2 : CombinedSelectionProviderBase
	{
		public const string ProviderName = "TicketSelectionCombinedV2";

		public TicketSelectionCombinedProviderV2()
			: base(false, TicketSelectionStaticProviderV2.ProviderName)
		{
		}
	}
}
