namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// ShadowAware dynamic provider for the selection archive window.
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class TicketShadowSelectionDynamicProviderV2 : DynamicSelectionMultiCriteriaGroupBase
	{
		/// <summary>
		/// Factory name used by TicketShadowSelectionProviderV2 for dynamic shadow ticket
		/// selections.
		/// </summary>
		public const string ProviderName = "TicketShadowDynamicSelectionV2";

		public TicketShadowSelectionDynamicProviderV2() { }
	}
}
