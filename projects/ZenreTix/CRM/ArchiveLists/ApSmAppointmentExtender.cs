/*
 * Extends appointment archive lists by supplying the appointment table to join and registering a
 * generic target-selection extension provider; reading rows is left to the base class.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public class ApSmAppointmentExtender : AppointmentExtenderBase
    {
        private AppointmentTableInfo _ourTable;

        public ApSmAppointmentExtender() : this(AppointmentExtenderBase.Features.All)
        {
        }
        public ApSmAppointmentExtender(AppointmentExtenderBase.Features features) : base(features)
        {
            // The table info is fetched once here, so SetJoin returns the same instance on every
            // call.
            _ourTable = ZenreTix.Data.TablesInfo.GetAppointmentTableInfo();

            AddAndInitializeExtensionProvider<GenericTargetSelectionMemberExtender>(new GenericTargetSelectionMemberExtender());
        }

        protected override AppointmentTableInfo SetJoin()
        {
            return _ourTable;
        }

        protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);
        }



    }
}
