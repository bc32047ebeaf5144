/*
 * Sets up two users, 11100 as host and 11101 as guest, gives each a person row, saves meetings
 * with both of them as participants, and reads both diaries. A daily meeting with three
 * occurrences must put three invitations in the guest's diary. A single meeting gives the guest
 * one invitation linked to the host's appointment through MotherId, and when the guest accepts it
 * the invitation status clears on both sides. Diary filters by description so that other
 * appointments on the same days do not interfere.
 */
using System;
using System.Linq;
using MySqlConnector;
using Xunit;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Factory;

namespace Enterprise.Tests.Diary
{
    /// <summary>The diary's meetings in local mode, behind the licence check: user A invites user B, and B accepts.</summary>
    [Collection(NetServerSetup.Collection)]
    public class MeetingJobTests
    {
        public MeetingJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        // A user is a person (an associate without one is a resource); the person has the associate's id.
        static void GivePersons(params int[] associateIds)
        {
            // The rows are written straight to the database, bypassing the agents, which is why
            // the associate cache is flushed afterwards.
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            {
                connection.Open();
                foreach (int id in associateIds)
                {
                    // Deleting first makes the insert repeatable across runs, and the person takes
                    // the associate's id so the UPDATE can link the two by the same value.
                    var command = new MySqlCommand("DELETE FROM PERSON WHERE PERSON_ID = @id; INSERT INTO PERSON (PERSON_ID, FIRSTNAME, LASTNAME) VALUES (@id, 'Møte', @id); " +
                        "UPDATE ASSOCIATE SET PERSON_ID = @id WHERE ASSOCIATE_ID = @id", connection);
                    command.Parameters.AddWithValue("@id", id);
                    command.ExecuteNonQuery();
                }
            }
            // Without this flush the associate cache would still hold the associates as they were
            // before they had persons.
            ClassFactory.CreateRequired<ICacheManager>().Flush(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<ZenreTix.CRM.Cache.AssociateCache>());
        }

        static AppointmentEntity SaveMeeting(DateTime start, string description, RecurrenceInfo recurrence = null)
        {
            IAppointmentAgent appointments = ClassFactory.Create<IAppointmentAgent>();
            AppointmentEntity meeting = appointments.CreateDefaultAppointmentEntity();
            meeting.StartDate = start;
            meeting.EndDate = start.AddHours(1);
            meeting.Description = description;
            // Both users are participants in every meeting, whoever is signed in when it is saved.
            meeting.Participants = new[] { new ParticipantInfo(11100, 0, 0, 0, false), new ParticipantInfo(11101, 0, 0, 0, false) };
            if (recurrence != null)
            {
                meeting.Recurrence = recurrence;
                // CalculateDays takes the whole meeting, so the recurrence must already be on it,
                // and its result then replaces that recurrence.
                meeting.Recurrence = appointments.CalculateDays(meeting);
            }
            return appointments.SaveAppointmentEntity(meeting);
        }

        /// <summary>
        /// from.Date drops the time, so the window starts at midnight and spans the given number of
        /// whole days.
        /// </summary>
        static Appointment[] Diary(int associateId, DateTime from, int days, string description) =>
            ClassFactory.Create<IAppointmentAgent>().GetAssociateDiary(associateId, from.Date, from.Date.AddDays(days), 100)
                .Where(a => a.Description == description).ToArray();

        [Fact]
        public void InvitedUserFindsTheMeetingsAndAcceptsOne()
        {
            // The guest is added before the host signs in, so the host is the current user when
            // the meetings are saved.
            BehindTheLicenceCheck.AddUser(11101, "meetguest");
            BehindTheLicenceCheck.SignIn(11100, "meethost");
            GivePersons(11100, 11101);

            // A repeating meeting: one invitation in B's diary for each date.
            DateTime morning = DateTime.Today.AddDays(30).AddHours(9);
            // The pattern repeats every day from the start date and ends by a counter of 3, which
            // agrees with the end date two days later.
            SaveMeeting(morning, "Morgenmøte", new RecurrenceInfo
            {
                IsRecurrence = true, StartDate = morning.Date, EndDate = morning.Date.AddDays(2), RecurrenceCounter = 3,
                RecurrenceEndType = RecurrenceEndType.Counter, Pattern = RecurrencePattern.Daily,
                DayPattern = new RecurrenceDayPattern { Pattern = RecurrenceDailyPattern.EveryCyclicDay, Cycle = 1 },
            });
            // A five-day window covers all three dates, and ordering the start times makes the
            // comparison independent of diary order.
            Appointment[] invitations = Diary(11101, morning, 5, "Morgenmøte");
            Assert.Equal(new[] { morning, morning.AddDays(1), morning.AddDays(2) }, invitations.Select(a => a.StartDate).OrderBy(d => d));
            Assert.All(invitations, a => Assert.Equal(InvitationStatus.Invitation, a.InvitationStatus));

            // A meeting: B's invitation hangs off A's appointment; B accepts it.
            DateTime start = DateTime.Today.AddDays(5).AddHours(13);
            AppointmentEntity saved = SaveMeeting(start, "Budsjettmøte");
            // Single fails if the guest has no invitation or several invitations with this
            // description on that day.
            Appointment invitation = Diary(11101, start, 1, "Budsjettmøte").Single();
            Assert.Equal((InvitationStatus.Invitation, saved.AppointmentId), (invitation.InvitationStatus, invitation.MotherId));

            // Signing in as the guest makes the accept act for the invited user.
            BehindTheLicenceCheck.SignIn(11101, "meetguest");
            GivePersons(11101);
            // OnlyThis limits the accept to this one appointment.
            ClassFactory.Create<IAppointmentAgent>().Accept(invitation.AppointmentId, RecurrenceUpdateMode.OnlyThis);
            Appointment accepted = Diary(11101, start, 1, "Budsjettmøte").Single();
            Appointment host = Diary(11100, start, 1, "Budsjettmøte").Single();
            // Accepting keeps the invitation's id and start time and sets its status to None.
            Assert.Equal((invitation.AppointmentId, InvitationStatus.None, start), (accepted.AppointmentId, accepted.InvitationStatus, accepted.StartDate));
            // The host's appointment is its own mother, so MotherId equals its AppointmentId, and
            // it never carried an invitation status.
            Assert.Equal((saved.AppointmentId, saved.AppointmentId, start, InvitationStatus.None), (host.AppointmentId, host.MotherId, host.StartDate, host.InvitationStatus));
        }
    }
}
