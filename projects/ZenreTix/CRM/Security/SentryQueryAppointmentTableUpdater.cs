/*
 * Adds to a sentry select on the appointment table every appointment column that AppointmentSentry
 * reads, and joins the visible-for table that supplies ForGroupId for the group privacy check.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
	/// <summary>
	/// Adds appointment.Type and appointment.AssociateId and appointment.MotherId to the query
	/// </summary>
	[SentryQueryTableUpdater("appointment")]
	public class SentryQueryAppointmentTableUpdater : ISentryQueryTableUpdater, IPlugin
	{
		public void ModifySelect(Select sql, TableInfo tableInfo)
		{
			// The cast throws if the updater is given a table that is not an AppointmentTableInfo.
			var appntTable = (AppointmentTableInfo)tableInfo;
			sql.ReturnFields.Add(
				appntTable.AppointmentId,
				appntTable.Type,
				appntTable.AssociateId,
				appntTable.GroupIdx,
				appntTable.AssignedBy,
				appntTable.Registered,
				appntTable.RegisteredAssociateId,
				appntTable.MotherId,
				appntTable.Status,
				appntTable.MotherAssociateId,
				appntTable.OwnedExternally,
				appntTable.DoBy);

			// The false argument is passed on to the helper unchanged.
			VisibleForSentryHelper.JoinVisibleFor(sql, tableInfo, false);
		}
	}
}
