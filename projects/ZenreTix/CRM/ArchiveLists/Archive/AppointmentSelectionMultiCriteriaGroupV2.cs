/*
 * Registers the combined appointment selection providers and the top-level appointment selection
 * provider. The two combined providers differ only in the boolean passed to their base and the
 * static selection provider name. The top-level provider gets its dynamic and combined provider
 * names from the ProviderName constants of those classes.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.ArchiveLists.Joiners;
using ZenreTix.CRM.Data.option_tables;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	[ArchiveProvider("AppointmentSelectionCombinedV2")]
	public class AppointmentSelectionCombinedProviderV2 : CombinedSelectionProviderBase
	{
		public const string ProviderName = "AppointmentSelectionCombinedV2";
		public AppointmentSelectionCombinedProviderV2()
			: base(false, "AppointmentStaticSelectionV2")
		{
		}
	}

	[ArchiveProvider("AppointmentShadowSelectionCombinedV2")]
	public class AppointmentShadowSelectionCombinedProviderV2 : CombinedSelectionProviderBase
	{
		public const string ProviderName = "AppointmentShadowSelectionCombinedV2";
		public AppointmentShadowSelectionCombinedProviderV2()
			: base(true, "AppointmentShadowStaticSelectionV2")
		{
		}
	}

	/// <summary>
	/// Entry-point appointment provider that ties a static, a dynamic and a combined provider
	/// together through its base.
	/// </summary>
	[ArchiveProvider("AppointmentSelectionV2")]
	public class AppointmentSelectionProviderV2 : AppointmentSelectionProviderBaseV2
	{
		public const string ProviderName = "AppointmentSelectionV2";

		/// <summary>
		/// The constructor is private; the dynamic and combined names come from constants, so
		/// renaming those classes' providers keeps this in step, while the static name is a
		/// literal.
		/// </summary>
		private AppointmentSelectionProviderV2()
			: base("AppointmentStaticSelectionV2", AppointmentSelectionDynamicProviderV2.ProviderName, AppointmentSelectionCombinedProviderV2.ProviderName, true)
		{}
	}
}
