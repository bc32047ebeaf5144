/*
 * Registers the appointment static-selection provider under "AppointmentStaticSelectionV2",
 * pairing "appointment" row type info with an ApSmAppointmentExtender. The parameterless
 * constructor turns on every extender feature; the other constructor lets a caller pass a narrower
 * feature set.
 */
using System.Linq;


using ZenreTix.Collections;
using ZenreTix.CRM.ArchiveLists.DML;
using ZenreTix.CRM.Implementation;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class AppointmentSelectionStaticProviderV2 : StaticSelectionProviderBase<ArchiveRow, ApSmAppointmentExtender>
    {
        new public const string ProviderName = "AppointmentStaticSelectionV2";

        public AppointmentSelectionStaticProviderV2()
            : this(AppointmentExtenderBase.Features.All)
        {
        }

        public AppointmentSelectionStaticProviderV2(AppointmentExtenderBase.Features features)
            : base(new ArchiveRowTypeInfo("appointment", "[SR_COMMON_APPOINTMENT]", false), new ApSmAppointmentExtender(features))
        {
        }

    }
}
