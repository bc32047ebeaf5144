/*
 * Adds the project linked to an appointment to an appointment archive query. The parent's table
 * must be an appointment table, and the default constructor enables all project features.
 */
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>Left outer join or inner with Appointment table.</summary>
	public class AppointmentProjectExtender : ProjectExtenderBase
	{
        /// <inheritdoc />
        public AppointmentProjectExtender(Features features) : base(features) { }

        /// <inheritdoc />
        public AppointmentProjectExtender() : base(Features.All) { }

        /// <inheritdoc />
        protected override ProjectTableInfo SetJoin()
        {
            ProjectTableInfo projectTableInfo = TablesInfo.GetProjectTableInfo();
	        // The cast throws if the parent extends a table that is not an appointment table.
	        AppointmentTableInfo appointmentInfo = (AppointmentTableInfo) Parent.TableToExtend;
            // Matches the appointment's project id to the project's id; the base helper chooses
            // left outer or inner.
            SetLeftOuterOrInnerJoin(appointmentInfo.ProjectId.Equal(projectTableInfo.ProjectId));
            return projectTableInfo;
        }
    }
}
