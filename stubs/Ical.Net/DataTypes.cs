// Stand-in for the Ical.Net library (see Calendar.cs): the value types.
using System;
using System.Collections.Generic;
using System.Linq;
using NodaTime;
using NodaTime.TimeZones;

namespace Ical.Net.DataTypes
{
    public interface IDateTime
    {
        /// <summary>The date and time as written, in the zone of TzId.</summary>
        DateTime Value { get; set; }
        string TzId { get; set; }
        bool HasDate { get; set; }
        bool HasTime { get; set; }
        DateTime AsUtc { get; }
        /// <summary>The moment in the local time of this machine.</summary>
        DateTime AsSystemLocal { get; }
        DateTimeOffset AsDateTimeOffset { get; }
        DateTime Date { get; }
        int Hour { get; }
        int Minute { get; }
        int Second { get; }
    }

    /// <summary>
    /// A date or date-time of iCalendar: in UTC, in a named time zone, or floating (local) when it has neither.
    /// </summary>
    public class CalDateTime : IDateTime
    {
        public CalDateTime()
        {
        }

        /// <summary>
        /// A date-time; a value at midnight counts as a date alone. A UTC value is kept in UTC.
        /// </summary>
        public CalDateTime(DateTime value)
            : this(value, value.Kind == DateTimeKind.Utc ? "UTC" : null)
        {
        }

        public CalDateTime(DateTime value, string tzId)
        {
            Value = value;
            TzId = tzId;
            HasDate = true;
            HasTime = value.TimeOfDay != TimeSpan.Zero;
        }

        public CalDateTime(IDateTime value)
        {
            Value = value.Value;
            TzId = value.TzId;
            HasDate = value.HasDate;
            HasTime = value.HasTime;
        }

        public DateTime Value { get; set; }
        public string TzId { get; set; }
        public bool HasDate { get; set; }
        public bool HasTime { get; set; }

        public bool IsUtc => string.Equals(TzId, "UTC", StringComparison.OrdinalIgnoreCase) || (TzId == null && Value.Kind == DateTimeKind.Utc);

        public DateTime AsUtc
        {
            get
            {
                if (IsUtc)
                    return DateTime.SpecifyKind(Value, DateTimeKind.Utc);
                var zone = TimeZones.Find(TzId);
                if (zone == null)
                    return DateTime.SpecifyKind(Value, DateTimeKind.Local).ToUniversalTime();
                return LocalDateTime.FromDateTime(Value).InZoneLeniently(zone).ToDateTimeUtc();
            }
        }

        public DateTime AsSystemLocal => AsUtc.ToLocalTime();

        public DateTimeOffset AsDateTimeOffset => new DateTimeOffset(AsUtc);

        public DateTime Date => Value.Date;
        public int Hour => Value.Hour;
        public int Minute => Value.Minute;
        public int Second => Value.Second;

        public override string ToString()
        {
            return HasTime ? Value.ToString("yyyy-MM-dd HH:mm:ss") + (TzId == null ? "" : " " + TzId) : Value.ToString("yyyy-MM-dd");
        }
    }

    /// <summary>
    /// The parameters of a property, by upper-case name.
    /// </summary>
    public class ParameterList
    {
        private readonly List<KeyValuePair<string, string>> _parameters = new List<KeyValuePair<string, string>>();

        public string Get(string name)
        {
            return _parameters.Where(p => p.Key == name.ToUpperInvariant()).Select(p => p.Value).FirstOrDefault();
        }

        public void Set(string name, string value)
        {
            Remove(name);
            if (value != null)
                _parameters.Add(new KeyValuePair<string, string>(name.ToUpperInvariant(), value));
        }

        public bool Remove(string name)
        {
            return _parameters.RemoveAll(p => p.Key == name.ToUpperInvariant()) > 0;
        }

        internal IEnumerable<KeyValuePair<string, string>> All => _parameters;
    }

    /// <summary>
    /// A calendar user (ORGANIZER or ATTENDEE), given by a mailto: URI with its parameters.
    /// </summary>
    public abstract class CalendarUser
    {
        public Uri Value { get; set; }
        public ParameterList Parameters { get; } = new ParameterList();

        public string CommonName
        {
            get => Parameters.Get("CN");
            set => Parameters.Set("CN", value);
        }

        public Uri SentBy
        {
            get => Parameters.Get("SENT-BY") is string sentBy ? new Uri(sentBy) : null;
            set => Parameters.Set("SENT-BY", value?.OriginalString);
        }
    }

    public class Organizer : CalendarUser
    {
        public Organizer()
        {
        }

        public Organizer(string value)
        {
            Value = new Uri(value);
        }
    }

    public class Attendee : CalendarUser
    {
        public Attendee()
        {
        }

        public Attendee(string value)
        {
            Value = new Uri(value);
        }

        /// <summary>CUTYPE, such as INDIVIDUAL.</summary>
        public string Type
        {
            get => Parameters.Get("CUTYPE");
            set => Parameters.Set("CUTYPE", value);
        }

        /// <summary>ROLE, such as REQ-PARTICIPANT.</summary>
        public string Role
        {
            get => Parameters.Get("ROLE");
            set => Parameters.Set("ROLE", value);
        }

        /// <summary>PARTSTAT, such as ACCEPTED or DECLINED.</summary>
        public string ParticipationStatus
        {
            get => Parameters.Get("PARTSTAT");
            set => Parameters.Set("PARTSTAT", value);
        }

        public bool Rsvp
        {
            get => string.Equals(Parameters.Get("RSVP"), "TRUE", StringComparison.OrdinalIgnoreCase);
            set => Parameters.Set("RSVP", value ? "TRUE" : "FALSE");
        }
    }

    public class WeekDay
    {
        public WeekDay()
        {
        }

        public WeekDay(DayOfWeek day)
        {
            DayOfWeek = day;
        }

        public DayOfWeek DayOfWeek { get; set; }

        /// <summary>
        /// Which occurrence in the month or year (1, 2, ... or -1 for the last); int.MinValue for every one.
        /// </summary>
        public int Offset { get; set; } = int.MinValue;
    }

    /// <summary>
    /// An RRULE.
    /// </summary>
    public class RecurrencePattern
    {
        public FrequencyType Frequency { get; set; }
        public int Interval { get; set; } = 1;

        /// <summary>
        /// The end of the recurrence, or DateTime.MinValue when it has none.
        /// </summary>
        public DateTime Until { get; set; } = DateTime.MinValue;

        /// <summary>
        /// The number of occurrences, or int.MinValue when not given.
        /// </summary>
        public int Count { get; set; } = int.MinValue;

        public List<WeekDay> ByDay { get; set; } = new List<WeekDay>();
        public List<int> ByMonthDay { get; set; } = new List<int>();
        public List<int> ByMonth { get; set; } = new List<int>();
    }

    public class Period
    {
        public Period()
        {
        }

        public Period(IDateTime start)
        {
            StartTime = start;
        }

        public Period(IDateTime start, IDateTime end)
        {
            StartTime = start;
            EndTime = end;
        }

        public IDateTime StartTime { get; set; }
        public IDateTime EndTime { get; set; }
    }

    /// <summary>
    /// The dates or periods of one RDATE or EXDATE line.
    /// </summary>
    public class PeriodList : List<Period>
    {
    }

    /// <summary>
    /// Finds a time zone by its IANA or Windows id.
    /// </summary>
    internal static class TimeZones
    {
        public static DateTimeZone Find(string tzId)
        {
            if (string.IsNullOrEmpty(tzId))
                return null;
            if (string.Equals(tzId, "UTC", StringComparison.OrdinalIgnoreCase))
                return DateTimeZone.Utc;
            var zone = DateTimeZoneProviders.Tzdb.GetZoneOrNull(tzId);
            if (zone != null)
                return zone;
            var mapping = TzdbDateTimeZoneSource.Default.WindowsMapping.PrimaryMapping;
            return mapping.TryGetValue(tzId, out var iana) ? DateTimeZoneProviders.Tzdb.GetZoneOrNull(iana) : null;
        }
    }
}
