/*
 * Registers the root V2 selection-of-selections provider under its provider name, handing the
 * static, dynamic and combined V2 selection provider names to the shared base.
 */
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Root provider for the selection archive window
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class SelectionSelectionProviderV2 : SelectionSelectionProviderBaseV2
	{
		public new const string ProviderName = "SelectionSelectionV2";

		private SelectionSelectionProviderV2()
			: base(SelectionSelectionStaticProviderV2.ProviderName, SelectionSelectionDynamicProviderV2.ProviderName, SelectionSelectionCombinedProviderV2.ProviderName)
		{
		}
	}
}
