using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>Create a SQL query from the extender to show data related to publish object.</summary>
	public class AppointmentPublishExtender : PublishExtenderBase
	{
        /// <inheritdoc />
        public AppointmentPublishExtender() { SetIconHint("Appointment"); }

        /// <inheritdoc />
        protected override PublishTableInfo SetJoin()
        {
            // Publish rows are shared by several record types, so a record id alone does not
            // identify the owner.
            PublishTableInfo publish = TablesInfo.GetPublishTableInfo();
            AppointmentTableInfo appointment = Parent.TableToExtend as AppointmentTableInfo;
            // Both conditions are needed: RecordId must equal the appointment id and TableNumber
            // must be the appointment table's number. Without the table-number check, publish rows
            // of other tables with the same id would join.
            SetLeftOuterOrInnerJoin(appointment.AppointmentId.Equal(publish.RecordId), publish.TableNumber.Equal(S.Parameter(appointment.Definition.TableNumber)));
            return publish;
        }
	}
}
