using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>Creates a SQL query from the extender to show data related to VisibleFor object.</summary>
    public class AppointmentVisibleForExtender : VisibleForExtenderBase
    {
        /// <summary>
        /// Filled by SetJoin; TableToExtend returns null until then.
        /// </summary>
        private VisibleForTableInfo _ourVisibleFor;

        /// <inheritdoc />
        public AppointmentVisibleForExtender()
        {
            SetIconHint("Appointment");
        }

        /// <inheritdoc />
        protected override VisibleForTableInfo SetJoin()
        {
            // Adds no join of its own. It reuses the VisibleFor table that the parent appointment
            // extender already joined, so the parent must be an AppointmentExtenderBase.
            var parent = (AppointmentExtenderBase)Parent;
            _ourVisibleFor = parent.VisibleForTable;
            return _ourVisibleFor;
        }

        /// <inheritdoc />
        public override TableInfo TableToExtend
        {
            // Child extenders build on the shared VisibleFor table rather than on the parent
            // table.
            get { return _ourVisibleFor; }
        }
    }
}
