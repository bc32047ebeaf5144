using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Appointment extender (to be used in a query of type 'SELECT DISTINCT')
    /// intended for bootstrapping list-view and archive-query-widgets.
    /// </summary>
    public class SimpleAppointmentExtender : AppointmentExtenderBase
    {
        /// <summary>
        /// Table info read once at construction and used as the joined table.
        /// </summary>
        private AppointmentTableInfo _appointmentInfo;

        /// <summary>Default constructor</summary>
        public SimpleAppointmentExtender()
            : base(AppointmentExtenderBase.Features.All)
        {
            _appointmentInfo = TablesInfo.GetAppointmentTableInfo();
        }

        /// <summary>
        /// Set the table to join
        /// </summary>
        protected override AppointmentTableInfo SetJoin()
        {
            // Marks the query DISTINCT, so joins that fan out return each appointment once.
            RootQuery.Query.IsDistinct = true;
            return _appointmentInfo;
        }
    }
}
