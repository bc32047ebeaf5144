namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Static provider for the selection archive window.
	/// <para>
	/// One archive row is generated per row in SR_SELECTION_MEMBERS that matches the selection id.
	/// </para>
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class SelectionSelectionStaticProviderV2 : StaticSelectionProviderBase<ArchiveRow, SelectionSelectionExtender>
	{
		/// <summary>
		/// Static member-list provider. Its name is referenced by both the root provider and the
		/// combined provider.
		/// </summary>
		public const string ProviderName = "SelectionStaticSelectionV2";

		public SelectionSelectionStaticProviderV2() { }
	}
}
