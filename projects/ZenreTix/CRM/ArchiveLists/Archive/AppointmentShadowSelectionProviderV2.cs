/*
 * Registers the shadow appointment selection provider, which wires the base to the shadow static,
 * dynamic and combined provider names with the shadow flag set; its private constructor is meant
 * for the factory.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;
using ZenreTix.Collections;
using ZenreTix.CRM.ArchiveLists.Archive;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class AppointmentShadowSelectionProviderV2 : AppointmentSelectionProviderBaseV2
    {
        public new const string ProviderName = "AppointmentShadowSelectionV2";

        // for factory
        private AppointmentShadowSelectionProviderV2()
            : base(
            "AppointmentShadowStaticSelectionV2",
            "AppointmentShadowDynamicSelectionV2",
            "AppointmentShadowSelectionCombinedV2",
            true)
        {
        }
    }
}
