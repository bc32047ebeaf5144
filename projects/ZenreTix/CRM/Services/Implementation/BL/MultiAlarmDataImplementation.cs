/*
 * Builds the list of alarms the client shows for the current associate and tells it how often to
 * poll. GetAlarms runs one query over the associate's appointments, joining the linked contact,
 * person, project, sale, task and text. It then filters the rows in code by status, invitation
 * state and alarm time. Each alarm time is the start minus either the appointment's own lead time
 * or the caller's default, and the result is sorted by that time. The polling interval sent back
 * is the same one used to look ahead, so an alarm due before the next poll is delivered now.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL;

/// <summary>
/// The alarms of the current associate: the appointment rows in the diary that are not over
/// yet and whose alarm time (start minus the alarm lead time) has come or comes before the
/// next poll.
/// </summary>
public class MultiAlarmDataImplementation
{
	/// <summary>
	/// Seconds between two polls of the client.
	/// </summary>
	private const int PollingIntervalSeconds = 60;

	/// <summary>
	/// includeInvitations adds invitations and assignments not answered yet; includeAllAppointments
	/// adds the appointments with no alarm set, alarmed defaultAlarmLeadTimeInMinutes before
	/// their start.
	/// </summary>
	public static MultiAlarmData GetAlarms(bool includeInvitations, bool includeAllAppointments, int defaultAlarmLeadTimeInMinutes)
	{
		// Short aliases for the tables in the select. Each one other than the appointment table
		// appears both in the return fields and in a join.
		AppointmentTableInfo ati = TablesInfo.GetAppointmentTableInfo();
		ContactTableInfo c = TablesInfo.GetContactTableInfo();
		PersonTableInfo pe = TablesInfo.GetPersonTableInfo();
		ProjectTableInfo p = TablesInfo.GetProjectTableInfo();
		SaleTableInfo sale = TablesInfo.GetSaleTableInfo();
		TaskTableInfo ta = TablesInfo.GetTaskTableInfo();
		TextTableInfo t = TablesInfo.GetTextTableInfo();
		DateTime now = DateTime.Now;
		// Alarms due at any time up to the next poll are returned now, so none falls between two
		// polls.
		DateTime nextPoll = now.AddSeconds(PollingIntervalSeconds);
		Select select = S.NewSelect();
		select.ReturnFields.Add(ati.AppointmentId, ati.DoBy, ati.EndDate, ati.Alarm, ati.HasAlarm, ati.Status, ati.Type, ati.Location, ati.JoinVideomeetUrl);
		select.ReturnFields.Add(c.ContactId, c.Name, c.Department, pe.PersonId, pe.Firstname, pe.MiddleName, pe.Lastname, p.ProjectId, p.Name, sale.SaleId, sale.Heading, ta.Name, t.Text);
		// Only the signed-in associate's own appointments are read.
		select.Restriction = ati.AssociateId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId));
		// Appointments that are over, and those more than a day ahead, ring no alarm now.
		select.RestrictionAnd(ati.EndDate.GreaterThanOrEqual(S.Parameter(now)));
		// The one-day window also caps lead times. An appointment starting 30 hours ahead is not
		// read, even if its alarm is set two days before.
		select.RestrictionAnd(ati.DoBy.LessThanOrEqual(S.Parameter(now.AddDays(1))));
		if (!includeAllAppointments)
		{
			// Without includeAllAppointments, only appointments with the alarm flag set are read.
			// With it, the default lead time applies to the rest.
			select.RestrictionAnd(ati.HasAlarm.Equal(S.Parameter(1)));
		}
		// Left outer joins keep appointments that have no contact, person, project, sale, task or
		// text.
		select.JoinRestriction.LeftOuterJoin(ati.ContactId.Equal(c.ContactId));
		select.JoinRestriction.LeftOuterJoin(ati.PersonId.Equal(pe.PersonId));
		select.JoinRestriction.LeftOuterJoin(ati.ProjectId.Equal(p.ProjectId));
		select.JoinRestriction.LeftOuterJoin(ati.SaleId.Equal(sale.SaleId));
		select.JoinRestriction.LeftOuterJoin(ati.TaskIdx.Equal(ta.TaskId));
		select.JoinRestriction.LeftOuterJoin(ati.TextId.Equal(t.TextId));
		// Rows come ordered by start time, but the final list is reordered by alarm time because
		// lead times differ. For example, A at 10:30 with a 5 minute lead rings at 10:25, while B
		// at 10:40 with a 30 minute lead rings at 10:10, so B comes first.
		select.OrderBy.Add(ati.DoBy);
		select.Origin = "GetAlarms";
		List<AlarmData> list = new List<AlarmData>();
		using (QueryExecutionHelper queryExecutionHelper = new QueryExecutionHelper(select))
		{
			SoDataReader reader = queryExecutionHelper.Reader;
			while (reader.Read())
			{
				AppointmentStatus status = (AppointmentStatus)reader.GetInt16(ati.Status);
				// Done, hidden, declined and deleted appointments ring no alarm.
				if (status == AppointmentStatus.Completed || status == AppointmentStatus.Hidden || status == AppointmentStatus.BookingDeclined || status == AppointmentStatus.BookingDeleted || status == AppointmentStatus.AssignmentDeclined)
				{
					continue;
				}
				// The invitation and assignment states are both derived from the single stored
				// status.
				InvitationStatus invitationStatus = AppointmentRow.GetInvitationStatus(status);
				AssignmentStatus assignmentStatus = AppointmentRow.GetAssignmentStatus(status);
				// With includeInvitations false, invitations and assignments still waiting for an
				// answer are left out.
				if (!includeInvitations && (invitationStatus == InvitationStatus.Invitation || assignmentStatus == AssignmentStatus.Assigning))
				{
					continue;
				}
				DateTime startTime = reader.GetDateTime(ati.DoBy);
				bool hasAlarm = reader.GetInt16(ati.HasAlarm) != 0;
				// A negative default lead time counts as 0, so such an alarm rings at the start
				// time.
				TimeSpan leadTime = hasAlarm ? EntityImplementation<ZenreTix.CRM.Services.AppointmentEntity>.ConvertShortToTimeSpan(reader.GetInt16(ati.Alarm)) : TimeSpan.FromMinutes(Math.Max(0, defaultAlarmLeadTimeInMinutes));
				DateTime alarmTime = startTime - leadTime;
				// Worked example: now is 10:00, so the next poll is 10:01. A start of 10:15 with a
				// 15 minute lead gives 10:00 and is kept; 10:20 with the same lead gives 10:05 and
				// waits for a later poll. Past alarm times are kept, so a missed alarm still shows
				// until the appointment ends.
				if (alarmTime > nextPoll)
				{
					continue;
				}
				string contactName = reader.GetString(c.Name);
				string contactDepartment = reader.GetString(c.Department);
				string firstName = reader.GetString(pe.Firstname);
				string middleName = reader.GetString(pe.MiddleName);
				string lastName = reader.GetString(pe.Lastname);
				list.Add(new AlarmData
				{
					AppointmentId = reader.GetInt32(ati.AppointmentId),
					StartTime = startTime,
					EndDate = reader.GetDateTime(ati.EndDate),
					AlarmTime = alarmTime,
					ContactId = reader.GetInt32(c.ContactId),
					ContactName = contactName,
					ContactDepartment = contactDepartment,
					ContactFullName = ZenreTix.CRM.Globalization.ContactNameFormatter.GetFullName(contactName, contactDepartment),
					PersonId = reader.GetInt32(pe.PersonId),
					PersonFullName = ZenreTix.CRM.Globalization.PersonNameFormatter.GetFullName(firstName, middleName, lastName),
					ProjectId = reader.GetInt32(p.ProjectId),
					ProjectName = reader.GetString(p.Name),
					SaleId = reader.GetInt32(sale.SaleId),
					SaleName = reader.GetString(sale.Heading),
					TaskName = reader.GetString(ta.Name),
					AppointmentText = reader.GetString(t.Text),
					Location = reader.GetString(ati.Location),
					JoinVideomeetUrl = reader.GetString(ati.JoinVideomeetUrl),
					AppointmentType = (AppointmentType)reader.GetInt16(ati.Type),
					AssignmentStatus = assignmentStatus,
					InvitationStatus = invitationStatus
				});
			}
		}
		MultiAlarmData multiAlarmData = new MultiAlarmData();
		multiAlarmData.Alarms = list.OrderBy(a => a.AlarmTime).ToArray();
		multiAlarmData.PollingInterval = PollingIntervalSeconds;
		// 0 is the default, -1 turns silent reminders off.
		multiAlarmData.SilentAfter = SoPreference.GetIntAsync("DiaryView", "SilentAfter", 0).GetAwaiter().GetResult();
		return multiAlarmData;
	}
}
