/*
 * Registers the root appointment selection provider, handing the appointment static, dynamic and
 * combined provider names to the shared base with isShadow set to true.
 */
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Root provider for the selection archive window
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class AppointmentSelectionProvider : AppointmentSelectionProviderBase
	{
		public new const string ProviderName = "AppointmentSelection";

		private AppointmentSelectionProvider()
			: base(AppointmentSelectionStaticProvider.ProviderName,
				   AppointmentSelectionDynamicProvider.ProviderName,
				   AppointmentSelectionCombinedProvider.ProviderName,
				   true)
		{
		}
	}
}
