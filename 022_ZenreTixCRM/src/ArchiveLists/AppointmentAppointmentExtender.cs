using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The AppointmentExtenderBase whose appointment table is the base table of the query (no join).
    /// </summary>
    public class AppointmentAppointmentExtender : AppointmentExtenderBase
    {
        private readonly AppointmentTableInfo _ourTable = TablesInfo.GetAppointmentTableInfo();

        public AppointmentAppointmentExtender() : this(AppointmentExtenderBase.Features.All)
        {
        }

        public AppointmentAppointmentExtender(AppointmentExtenderBase.Features features) : base(features)
        {
        }

        protected override AppointmentTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return _ourTable;
        }
    }
}
