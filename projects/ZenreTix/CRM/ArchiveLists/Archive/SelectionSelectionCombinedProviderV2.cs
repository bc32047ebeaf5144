/*
 * Registers the V2 selection-of-selections combined provider, passing false and the V2 static
 * selection provider's name to the shared combined-selection base.
 */
namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Combined provider for the selection archive window.
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class SelectionSelectionCombinedProviderV2 : CombinedSelectionProviderBase
	{
		public const string ProviderName = "SelectionSelectionCombinedV2";

		public SelectionSelectionCombinedProviderV2()
			: base(false, SelectionSelectionStaticProviderV2.ProviderName)
		{
		}
	}
}
