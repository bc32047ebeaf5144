// Stand-in for the Ical.Net library: the only version the registry serves (5.x) needs a package that
// is not served, and the ZenreTix code is written against the 4.x API. It holds only the members the
// ZenreTix calendar code calls: a calendar of events with organizer, attendees, recurrence rules and
// dates, read from and written to iCalendar (RFC 5545) text by its own parser and serializer, with
// time zones from NodaTime. Recurrences are carried, not expanded.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ical.Net.CalendarComponents;
using Ical.Net.Serialization;

namespace Ical.Net
{
    public enum FrequencyType
    {
        None,
        Secondly,
        Minutely,
        Hourly,
        Daily,
        Weekly,
        Monthly,
        Yearly,
    }

    /// <summary>
    /// The most frequent recurrence a calendar agrees to evaluate.
    /// </summary>
    public enum RecurrenceRestrictionType
    {
        Default,
        NoRestriction,
        RestrictSecondly,
        RestrictMinutely,
        RestrictHourly,
    }

    public enum RecurrenceEvaluationModeType
    {
        Default,
        AdjustAutomatically,
        ThrowException,
    }

    /// <summary>
    /// A property that has no member of its own, such as an X- property.
    /// </summary>
    public class CalendarProperty
    {
        public CalendarProperty(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class CalendarPropertyList : List<CalendarProperty>
    {
        /// <summary>
        /// The value of the first property with the name (compared without regard to case), or the default.
        /// </summary>
        public T Get<T>(string name)
        {
            var property = this.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
            if (property?.Value == null)
                return default(T);
            if (property.Value is T value)
                return value;
            return (T)Convert.ChangeType(property.Value, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// One VCALENDAR.
    /// </summary>
    public class Calendar
    {
        public string ProductId { get; set; }
        public string Scale { get; set; }
        public string Method { get; set; }
        public RecurrenceRestrictionType RecurrenceRestriction { get; set; }
        public RecurrenceEvaluationModeType RecurrenceEvaluationMode { get; set; }
        public List<CalendarEvent> Events { get; } = new List<CalendarEvent>();
        public List<VTimeZone> TimeZones { get; } = new List<VTimeZone>();
        public CalendarPropertyList Properties { get; } = new CalendarPropertyList();

        /// <summary>
        /// Adds the VTIMEZONE of a zone, given by its Windows or IANA id, or "UTC".
        /// </summary>
        public VTimeZone AddTimeZone(string tzId)
        {
            var existing = TimeZones.FirstOrDefault(t => string.Equals(t.TzId, tzId, StringComparison.OrdinalIgnoreCase));
            if (existing != null)
                return existing;
            var timeZone = new VTimeZone(tzId);
            TimeZones.Add(timeZone);
            return timeZone;
        }

        /// <summary>
        /// Reads the first VCALENDAR of iCalendar text.
        /// </summary>
        public static Calendar Load(string iCalendarString)
        {
            return CalendarParser.Parse(iCalendarString).FirstOrDefault();
        }

        public static Calendar Load(Stream stream)
        {
            using (var reader = new StreamReader(stream))
                return Load(reader.ReadToEnd());
        }
    }
}
