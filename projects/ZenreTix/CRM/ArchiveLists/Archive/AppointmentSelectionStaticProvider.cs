using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Static provider for the selection archive window.
	/// <para>
	/// One archive row is generated per row in SR_SELECTION_MEMBERS that matches the selection id.
	/// </para>
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class AppointmentSelectionStaticProvider : TypedQueryProviderBase<ArchiveRow, ApSmAppointmentExtender>
	{
		/// <summary>
		/// Name referenced by both appointment root providers and the combined provider.
		/// </summary>
		public const string ProviderName = "AppointmentStaticSelection";

		/// <summary>
		/// Defaults to every extender feature. Callers can narrow this through the other
		/// constructor.
		/// </summary>
		public AppointmentSelectionStaticProvider()
			: this(AppointmentExtenderBase.Features.All)
		{
		}

		public AppointmentSelectionStaticProvider(AppointmentExtenderBase.Features features) :
			base(new ArchiveRowTypeInfo("appointment", "[SR_COMMON_APPOINTMENT]", false), new ApSmAppointmentExtender(features))
		{
		}
	}
}
