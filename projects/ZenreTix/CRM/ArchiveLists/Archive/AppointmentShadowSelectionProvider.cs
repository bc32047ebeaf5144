/*
 * Registers the root shadow-aware appointment selection provider, handing the shadow static,
 * shadow dynamic and shadow combined appointment provider names to the shared base with isShadow
 * set to true.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Root provider for the selection archive window
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class AppointmentShadowSelectionProvider : AppointmentSelectionProviderBase
	{
		public new const string ProviderName = "AppointmentShadowSelection";

		private AppointmentShadowSelectionProvider()
			: base(AppointmentShadowSelectionStaticProvider.ProviderName,
				   AppointmentShadowSelectionDynamicProvider.ProviderName,
				   AppointmentShadowSelectionCombinedProvider.ProviderName,
				   true)
		{
		}
	}
}
