/*
 * Registers the appointment combined-selection provider under its name, passing false and the
 * appointment static provider's name to the shared combined-selection base; the shadow variant
 * passes true.
 */
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Combined provider for the selection archive window.
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class AppointmentSelectionCombinedProvider : CombinedSelectionProviderBase
	{
		public const string ProviderName = "AppointmentSelectionCombined";

		public AppointmentSelectionCombinedProvider()
			: base(false, AppointmentSelectionStaticProvider.ProviderName)
		{
		}
	}
}
