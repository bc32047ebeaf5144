/*
 * Tests the diary agent in local mode, with the signed-in associate 9900 as the appointment's
 * owner. Each test signs in again, then saves or calculates through an IAppointmentAgent from the
 * class factory. The first saves an appointment tied to a contact and its person, reads it back
 * and finds it in that day's diary. The others check the dates of a fortnightly weekend recurrence
 * and quarter-hour rounding up.
 */
using System;
using System.Linq;
using Xunit;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace Enterprise.Tests.Diary
{
    /// <summary>The diary job in local mode, behind the licence check: an appointment for the user with a contact's person.</summary>
    [Collection(NetServerSetup.Collection)]
    public class DiaryJobTests
    {
        public DiaryJobTests()
        {
            // xUnit builds a new instance for each test, so this getter is read before every test.
            _ = NetServerSetup.Provider;
        }

        [Fact]
        public void AppointmentIsSavedReadBackAndListedInTheUsersDiary()
        {
            BehindTheLicenceCheck.SignIn(9900, "diaryjob");
            var (contact, person) = Data.ContactJobTests.SaveContactWithPerson("Solberg Regnskap AS", "Ola", "Solberg");
            IAppointmentAgent appointments = ClassFactory.Create<IAppointmentAgent>();

            // Midnight three days on plus ten hours, for example 10:00 on the third day from
            // today.
            DateTime start = DateTime.Today.AddDays(3).AddHours(10);
            AppointmentEntity appointment = appointments.CreateDefaultAppointmentEntity();
            appointment.Contact = new Contact { ContactId = contact.ContactId };
            appointment.Person = new Person { PersonId = person.PersonId };
            appointment.StartDate = start;
            appointment.EndDate = start.AddHours(1);
            appointment.Description = "Gjennomgang av regnskapet";
            appointment = appointments.SaveAppointmentEntity(appointment);

            AppointmentEntity read = appointments.GetAppointmentEntity(appointment.AppointmentId);
            // Associate is never set here: the test expects the saved appointment to carry the
            // signed-in associate 9900.
            Assert.Equal((9900, contact.ContactId, person.PersonId, start, "Gjennomgang av regnskapet"),
                (read.Associate.AssociateId, read.Contact.ContactId, read.Person.PersonId, read.StartDate, read.Description));
            // The diary window runs from the start's midnight to the next midnight, so the 10:00
            // appointment falls inside it.
            Assert.Contains(appointments.GetAssociateDiary(9900, start.Date, start.Date.AddDays(1), 100), a => a.AppointmentId == appointment.AppointmentId);
        }

        // Every other week on Saturday and Sunday: the Sunday after the Saturday is in the same week, so it is not skipped.
        [Fact]
        public void EveryOtherWeekendKeepsTheSundayAfterTheSaturday()
        {
            BehindTheLicenceCheck.SignIn(9900, "diaryjob");
            IAppointmentAgent appointments = ClassFactory.Create<IAppointmentAgent>();
            // 1 June 2030 falls on a Saturday.
            DateTime saturday = new DateTime(2030, 6, 1);
            AppointmentEntity appointment = appointments.CreateDefaultAppointmentEntity();
            appointment.StartDate = saturday.AddHours(10);
            appointment.EndDate = saturday.AddHours(11);
            appointment.Recurrence = new RecurrenceInfo
            {
                IsRecurrence = true, StartDate = saturday, RecurrenceCounter = 4, RecurrenceEndType = RecurrenceEndType.Counter,
                Pattern = RecurrencePattern.Weekly, WeekPattern = new RecurrenceWeekPattern { Weekdays = Weekday.Saturday | Weekday.Sunday, Cycle = 2 },
            };
            // A counter of 4 gives four dates: Saturday and Sunday, then with a cycle of 2 the
            // next week is skipped, giving days 14 and 15.
            Assert.Equal(new[] { saturday, saturday.AddDays(1), saturday.AddDays(14), saturday.AddDays(15) },
                appointments.CalculateDays(appointment).Dates.Select(d => d.Date));
        }

        // A new appointment's time is the current time rounded up to the quarter hour: one already on the quarter hour stays.
        [Fact]
        public void RoundingUpKeepsATimeOnTheStep()
        {
            DateTime quarter = new DateTime(2024, 5, 2, 10, 15, 0);
            // 10:15 stays as it is, while 10:15:01 and 10:22 both round up to 10:30.
            Assert.Equal((quarter, quarter.AddMinutes(15), quarter.AddMinutes(15)), (DateUtility.Round(quarter, 15, RoundDirection.Up),
                DateUtility.Round(quarter.AddSeconds(1), 15, RoundDirection.Up), DateUtility.Round(quarter.AddMinutes(7), 15, RoundDirection.Up)));
        }
    }
}
