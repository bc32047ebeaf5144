/*
 * Registers the shadow-aware appointment combined provider, passing true and the shadow static
 * appointment provider's name to the shared combined-selection base, where the plain variant
 * passes false.
 */
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// ShadowAware Combined provider for the diary selection archive window.
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class AppointmentShadowSelectionCombinedProvider : CombinedSelectionProviderBase
	{
		public new const string ProviderName = "AppointmenthadowSelectionCombined";

		public AppointmentShadowSelectionCombinedProvider()
			: base(true, AppointmentShadowSelectionStaticProvider.ProviderName)
		{
		}
	}
}
