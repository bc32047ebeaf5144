namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Dynamic provider for the selection archive window.
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class SelectionSelectionDynamicProviderV2 : DynamicSelectionMultiCriteriaGroupBase
	{
		/// <summary>
		/// Factory name used by SelectionSelectionProviderV2 for its dynamic sub-provider. Renaming
		/// it breaks that lookup.
		/// </summary>
		public const string ProviderName = "SelectionDynamicSelectionV2";

		public SelectionSelectionDynamicProviderV2() { }
	}
}
