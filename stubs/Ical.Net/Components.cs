// Stand-in for the Ical.Net library (see Calendar.cs): the calendar components.
using System;
using System.Collections.Generic;
using Ical.Net.DataTypes;

namespace Ical.Net.CalendarComponents
{
    /// <summary>
    /// One VEVENT.
    /// </summary>
    public class CalendarEvent
    {
        public CalendarEvent()
        {
            DtStamp = new CalDateTime(DateTime.UtcNow);
        }

        public string Uid { get; set; }
        public int Sequence { get; set; }
        public string Summary { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public string Class { get; set; }
        public string Status { get; set; }
        public string Transparency { get; set; }
        public int Priority { get; set; }

        /// <summary>
        /// An all-day event has its start and end written as dates.
        /// </summary>
        public bool IsAllDay { get; set; }

        public IDateTime DtStart { get; set; }
        public IDateTime DtEnd { get; set; }

        public IDateTime Start
        {
            get => DtStart;
            set => DtStart = value;
        }

        public IDateTime End
        {
            get => DtEnd;
            set => DtEnd = value;
        }

        public IDateTime DtStamp { get; set; }
        public IDateTime Created { get; set; }
        public IDateTime LastModified { get; set; }
        public IDateTime RecurrenceId { get; set; }

        public Organizer Organizer { get; set; }
        public IList<Attendee> Attendees { get; set; } = new List<Attendee>();
        public IList<string> Comments { get; set; } = new List<string>();
        public IList<RecurrencePattern> RecurrenceRules { get; set; } = new List<RecurrencePattern>();
        public IList<PeriodList> RecurrenceDates { get; set; } = new List<PeriodList>();
        public IList<PeriodList> ExceptionDates { get; set; } = new List<PeriodList>();
        public CalendarPropertyList Properties { get; } = new CalendarPropertyList();
    }

    /// <summary>
    /// The VTIMEZONE of a zone; its offsets are written from the NodaTime zone of the same id.
    /// </summary>
    public class VTimeZone
    {
        public VTimeZone(string tzId)
        {
            TzId = tzId;
        }

        public string TzId { get; set; }
    }
}
