// Stand-in for the Ical.Net library (see Calendar.cs): writing and reading iCalendar (RFC 5545) text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Ical.Net.CalendarComponents;
using Ical.Net.DataTypes;
using NodaTime;
using Period = Ical.Net.DataTypes.Period;

namespace Ical.Net.Serialization
{
    public class CalendarSerializer
    {
        private readonly Calendar _calendar;

        public CalendarSerializer()
        {
        }

        public CalendarSerializer(Calendar calendar)
        {
            _calendar = calendar;
        }

        public string SerializeToString()
        {
            return SerializeToString(_calendar);
        }

        public string SerializeToString(Calendar calendar)
        {
            var writer = new ContentWriter();
            writer.Line("BEGIN", "VCALENDAR");
            writer.Line("PRODID", calendar.ProductId ?? "-//ZenreTix//CRM//EN");
            writer.Line("VERSION", "2.0");
            if (!string.IsNullOrEmpty(calendar.Scale))
                writer.Line("CALSCALE", calendar.Scale);
            if (!string.IsNullOrEmpty(calendar.Method))
                writer.Line("METHOD", calendar.Method);
            foreach (var property in calendar.Properties)
                writer.Text(property.Name, Convert.ToString(property.Value, CultureInfo.InvariantCulture));
            var year = calendar.Events.Select(e => e.DtStart?.Value.Year).FirstOrDefault(y => y.HasValue) ?? DateTime.UtcNow.Year;
            foreach (var timeZone in calendar.TimeZones)
                WriteTimeZone(writer, timeZone, year);
            foreach (var calendarEvent in calendar.Events)
                WriteEvent(writer, calendarEvent);
            writer.Line("END", "VCALENDAR");
            return writer.ToString();
        }

        public void Serialize(Calendar calendar, Stream stream, Encoding encoding)
        {
            var bytes = encoding.GetBytes(SerializeToString(calendar));
            var preamble = encoding.GetPreamble();
            stream.Write(preamble, 0, preamble.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        private static void WriteEvent(ContentWriter writer, CalendarEvent e)
        {
            writer.Line("BEGIN", "VEVENT");
            writer.Line("UID", e.Uid ?? Guid.NewGuid().ToString());
            writer.Line("SEQUENCE", e.Sequence.ToString(CultureInfo.InvariantCulture));
            writer.Date("DTSTAMP", e.DtStamp, false);
            writer.Date("CREATED", e.Created, false);
            writer.Date("LAST-MODIFIED", e.LastModified, false);
            writer.Date("DTSTART", e.DtStart, e.IsAllDay);
            writer.Date("DTEND", e.DtEnd, e.IsAllDay);
            writer.Date("RECURRENCE-ID", e.RecurrenceId, false);
            writer.Text("SUMMARY", e.Summary);
            writer.Text("DESCRIPTION", e.Description);
            writer.Text("LOCATION", e.Location);
            writer.Line("CLASS", e.Class);
            writer.Line("STATUS", e.Status);
            writer.Line("TRANSP", e.Transparency);
            if (e.Priority > 0)
                writer.Line("PRIORITY", e.Priority.ToString(CultureInfo.InvariantCulture));
            if (e.Organizer != null)
                writer.User("ORGANIZER", e.Organizer);
            foreach (var attendee in e.Attendees)
                writer.User("ATTENDEE", attendee);
            foreach (var comment in e.Comments)
                writer.Text("COMMENT", comment);
            foreach (var rule in e.RecurrenceRules)
                writer.Line("RRULE", RecurrenceRule(rule));
            foreach (var list in e.RecurrenceDates)
                writer.Periods("RDATE", list);
            foreach (var list in e.ExceptionDates)
                writer.Periods("EXDATE", list);
            foreach (var property in e.Properties)
                writer.Text(property.Name, Convert.ToString(property.Value, CultureInfo.InvariantCulture));
            writer.Line("END", "VEVENT");
        }

        internal static string RecurrenceRule(RecurrencePattern rule)
        {
            var parts = new List<string> { "FREQ=" + rule.Frequency.ToString().ToUpperInvariant() };
            if (rule.Interval > 1)
                parts.Add("INTERVAL=" + rule.Interval.ToString(CultureInfo.InvariantCulture));
            if (rule.Until > DateTime.MinValue)
                parts.Add("UNTIL=" + ContentWriter.UtcText(rule.Until));
            if (rule.Count > 0)
                parts.Add("COUNT=" + rule.Count.ToString(CultureInfo.InvariantCulture));
            if (rule.ByDay.Count > 0)
                parts.Add("BYDAY=" + string.Join(",", rule.ByDay.Select(d => (d.Offset == int.MinValue ? "" : d.Offset.ToString(CultureInfo.InvariantCulture)) + DayCodes[(int)d.DayOfWeek])));
            if (rule.ByMonthDay.Count > 0)
                parts.Add("BYMONTHDAY=" + string.Join(",", rule.ByMonthDay));
            if (rule.ByMonth.Count > 0)
                parts.Add("BYMONTH=" + string.Join(",", rule.ByMonth));
            return string.Join(";", parts);
        }

        internal static readonly string[] DayCodes = { "SU", "MO", "TU", "WE", "TH", "FR", "SA" };

        /// <summary>
        /// The zone's offsets in the year of the events, as STANDARD and DAYLIGHT observances.
        /// </summary>
        private static void WriteTimeZone(ContentWriter writer, VTimeZone timeZone, int year)
        {
            writer.Line("BEGIN", "VTIMEZONE");
            writer.Line("TZID", timeZone.TzId);
            var zone = TimeZones.Find(timeZone.TzId) ?? DateTimeZone.Utc;
            var start = Instant.FromUtc(year, 1, 1, 0, 0);
            var end = Instant.FromUtc(year + 1, 1, 1, 0, 0);
            var intervals = zone.GetZoneIntervals(start, end).ToList();
            var previous = zone.GetUtcOffset(start - Duration.FromDays(1));
            var written = false;
            foreach (var interval in intervals)
            {
                var begin = interval.HasStart && interval.Start > start ? interval.Start : start;
                Observance(writer, interval.Savings != Offset.Zero ? "DAYLIGHT" : "STANDARD", begin.InZone(zone).LocalDateTime, previous, interval.WallOffset);
                previous = interval.WallOffset;
                written = true;
            }
            if (!written)
                Observance(writer, "STANDARD", new LocalDateTime(1970, 1, 1, 0, 0), Offset.Zero, Offset.Zero);
            writer.Line("END", "VTIMEZONE");
        }

        private static void Observance(ContentWriter writer, string kind, LocalDateTime start, Offset from, Offset to)
        {
            writer.Line("BEGIN", kind);
            writer.Line("DTSTART", start.ToDateTimeUnspecified().ToString("yyyyMMdd'T'HHmmss", CultureInfo.InvariantCulture));
            writer.Line("TZOFFSETFROM", OffsetText(from));
            writer.Line("TZOFFSETTO", OffsetText(to));
            writer.Line("END", kind);
        }

        private static string OffsetText(Offset offset)
        {
            var seconds = offset.Seconds;
            var sign = seconds < 0 ? "-" : "+";
            seconds = Math.Abs(seconds);
            return sign + (seconds / 3600).ToString("00", CultureInfo.InvariantCulture) + (seconds / 60 % 60).ToString("00", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Writes content lines, escaped and folded at 75 octets.
    /// </summary>
    internal sealed class ContentWriter
    {
        private readonly StringBuilder _text = new StringBuilder();

        public void Line(string name, string value, IEnumerable<KeyValuePair<string, string>> parameters = null)
        {
            if (value == null)
                return;
            var line = new StringBuilder(name);
            if (parameters != null)
            {
                foreach (var parameter in parameters)
                    line.Append(';').Append(parameter.Key).Append('=').Append(ParameterValue(parameter.Value));
            }
            line.Append(':').Append(value);
            Fold(line.ToString());
        }

        public void Text(string name, string value)
        {
            if (value != null)
                Line(name, Escape(value));
        }

        public void Date(string name, IDateTime value, bool dateOnly)
        {
            if (value == null)
                return;
            if (dateOnly || !value.HasTime)
            {
                Line(name, value.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture), new[] { new KeyValuePair<string, string>("VALUE", "DATE") });
                return;
            }
            if (value is CalDateTime calDateTime && calDateTime.IsUtc || value.TzId == null && value.Value.Kind == DateTimeKind.Utc)
            {
                Line(name, UtcText(value.Value));
                return;
            }
            var local = value.Value.ToString("yyyyMMdd'T'HHmmss", CultureInfo.InvariantCulture);
            Line(name, local, value.TzId == null ? null : new[] { new KeyValuePair<string, string>("TZID", value.TzId) });
        }

        public void User(string name, CalendarUser user)
        {
            Line(name, user.Value?.OriginalString ?? string.Empty, user.Parameters.All);
        }

        public void Periods(string name, PeriodList periods)
        {
            var starts = periods.Where(p => p.StartTime != null).ToList();
            if (starts.Count == 0)
                return;
            var withEnd = starts.All(p => p.EndTime != null);
            var first = starts[0].StartTime;
            var parameters = new List<KeyValuePair<string, string>>();
            if (withEnd)
                parameters.Add(new KeyValuePair<string, string>("VALUE", "PERIOD"));
            else if (!first.HasTime)
                parameters.Add(new KeyValuePair<string, string>("VALUE", "DATE"));
            var utc = first is CalDateTime c && c.IsUtc;
            if (!utc && first.TzId != null && first.HasTime)
                parameters.Add(new KeyValuePair<string, string>("TZID", first.TzId));
            string Text(IDateTime d) => !d.HasTime && !withEnd ? d.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture)
                : utc ? UtcText(d.AsUtc) : d.Value.ToString("yyyyMMdd'T'HHmmss", CultureInfo.InvariantCulture);
            Line(name, string.Join(",", starts.Select(p => withEnd ? Text(p.StartTime) + "/" + Text(p.EndTime) : Text(p.StartTime))), parameters);
        }

        public static string UtcText(DateTime value)
        {
            var utc = value.Kind == DateTimeKind.Local ? value.ToUniversalTime() : value;
            return utc.ToString("yyyyMMdd'T'HHmmss'Z'", CultureInfo.InvariantCulture);
        }

        private static string Escape(string text)
        {
            return text.Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r\n", "\\n").Replace("\n", "\\n").Replace("\r", "\\n");
        }

        private static string ParameterValue(string value)
        {
            return value.IndexOfAny(new[] { ':', ';', ',' }) >= 0 ? "\"" + value.Replace("\"", "'") + "\"" : value;
        }

        /// <summary>
        /// Breaks a line into pieces of at most 75 octets of UTF-8, each continuation starting with a space.
        /// </summary>
        private void Fold(string line)
        {
            var octets = 0;
            var piece = new StringBuilder();
            foreach (var ch in line)
            {
                var size = Encoding.UTF8.GetByteCount(ch.ToString());
                if (char.IsHighSurrogate(ch))
                    size = 4;
                else if (char.IsLowSurrogate(ch))
                    size = 0;
                if (octets + size > 75 && !char.IsLowSurrogate(ch))
                {
                    _text.Append(piece).Append("\r\n");
                    piece.Clear().Append(' ');
                    octets = 1;
                }
                piece.Append(ch);
                octets += size;
            }
            _text.Append(piece).Append("\r\n");
        }

        public override string ToString() => _text.ToString();
    }

    /// <summary>
    /// Reads iCalendar text into calendars.
    /// </summary>
    internal static class CalendarParser
    {
        private sealed class ContentLine
        {
            public string Name;
            public Dictionary<string, string> Parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public string Value;
        }

        public static List<Calendar> Parse(string text)
        {
            var calendars = new List<Calendar>();
            Calendar calendar = null;
            CalendarEvent calendarEvent = null;
            var depth = new Stack<string>();
            foreach (var line in Unfold(text ?? string.Empty).Select(ReadLine).Where(l => l != null))
            {
                if (line.Name == "BEGIN")
                {
                    var component = line.Value.ToUpperInvariant();
                    depth.Push(component);
                    if (component == "VCALENDAR")
                    {
                        calendar = new Calendar();
                        calendars.Add(calendar);
                    }
                    else if (component == "VEVENT" && calendar != null && depth.Count == 2)
                    {
                        calendarEvent = new CalendarEvent { DtStamp = null };
                        calendar.Events.Add(calendarEvent);
                    }
                    continue;
                }
                if (line.Name == "END")
                {
                    if (depth.Count > 0)
                    {
                        var component = depth.Pop();
                        if (component == "VEVENT")
                            calendarEvent = null;
                    }
                    continue;
                }
                if (depth.Count == 0 || calendar == null)
                    continue;
                var current = depth.Peek();
                if (current == "VCALENDAR")
                    ReadCalendarProperty(calendar, line);
                else if (current == "VTIMEZONE" && line.Name == "TZID")
                    calendar.AddTimeZone(line.Value);
                else if (current == "VEVENT" && calendarEvent != null)
                    ReadEventProperty(calendarEvent, line);
            }
            return calendars;
        }

        private static void ReadCalendarProperty(Calendar calendar, ContentLine line)
        {
            switch (line.Name)
            {
                case "PRODID": calendar.ProductId = line.Value; break;
                case "CALSCALE": calendar.Scale = line.Value; break;
                case "METHOD": calendar.Method = line.Value; break;
                case "VERSION": break;
                default: calendar.Properties.Add(new CalendarProperty(line.Name, Unescape(line.Value))); break;
            }
        }

        private static void ReadEventProperty(CalendarEvent e, ContentLine line)
        {
            switch (line.Name)
            {
                case "UID": e.Uid = line.Value; break;
                case "SEQUENCE": e.Sequence = int.TryParse(line.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var sequence) ? sequence : 0; break;
                case "SUMMARY": e.Summary = Unescape(line.Value); break;
                case "DESCRIPTION": e.Description = Unescape(line.Value); break;
                case "LOCATION": e.Location = Unescape(line.Value); break;
                case "CLASS": e.Class = line.Value; break;
                case "STATUS": e.Status = line.Value; break;
                case "TRANSP": e.Transparency = line.Value; break;
                case "PRIORITY": e.Priority = int.TryParse(line.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var priority) ? priority : 0; break;
                case "DTSTAMP": e.DtStamp = ReadDate(line.Value, line.Parameters); break;
                case "CREATED": e.Created = ReadDate(line.Value, line.Parameters); break;
                case "LAST-MODIFIED": e.LastModified = ReadDate(line.Value, line.Parameters); break;
                case "DTSTART":
                    e.DtStart = ReadDate(line.Value, line.Parameters);
                    e.IsAllDay = !e.DtStart.HasTime;
                    break;
                case "DTEND": e.DtEnd = ReadDate(line.Value, line.Parameters); break;
                case "RECURRENCE-ID": e.RecurrenceId = ReadDate(line.Value, line.Parameters); break;
                case "ORGANIZER": e.Organizer = ReadUser(new Organizer(), line); break;
                case "ATTENDEE": e.Attendees.Add(ReadUser(new Attendee(), line)); break;
                case "COMMENT": e.Comments.Add(Unescape(line.Value)); break;
                case "RRULE": e.RecurrenceRules.Add(ReadRule(line.Value)); break;
                case "RDATE": e.RecurrenceDates.Add(ReadPeriods(line)); break;
                case "EXDATE": e.ExceptionDates.Add(ReadPeriods(line)); break;
                default: e.Properties.Add(new CalendarProperty(line.Name, Unescape(line.Value))); break;
            }
        }

        private static T ReadUser<T>(T user, ContentLine line) where T : CalendarUser
        {
            foreach (var parameter in line.Parameters)
                user.Parameters.Set(parameter.Key, parameter.Value);
            if (Uri.TryCreate(line.Value, UriKind.Absolute, out var uri))
                user.Value = uri;
            return user;
        }

        private static RecurrencePattern ReadRule(string value)
        {
            var rule = new RecurrencePattern();
            foreach (var part in value.Split(';'))
            {
                var pair = part.Split(new[] { '=' }, 2);
                if (pair.Length != 2)
                    continue;
                var data = pair[1];
                switch (pair[0].ToUpperInvariant())
                {
                    case "FREQ":
                        Enum.TryParse(data, true, out FrequencyType frequency);
                        rule.Frequency = frequency;
                        break;
                    case "INTERVAL": rule.Interval = int.Parse(data, CultureInfo.InvariantCulture); break;
                    case "COUNT": rule.Count = int.Parse(data, CultureInfo.InvariantCulture); break;
                    case "UNTIL":
                        var until = ReadDate(data, null);
                        rule.Until = until.HasTime && ((CalDateTime)until).IsUtc ? DateTime.SpecifyKind(until.Value, DateTimeKind.Utc) : until.Value;
                        break;
                    case "BYMONTHDAY": rule.ByMonthDay.AddRange(data.Split(',').Select(d => int.Parse(d, CultureInfo.InvariantCulture))); break;
                    case "BYMONTH": rule.ByMonth.AddRange(data.Split(',').Select(d => int.Parse(d, CultureInfo.InvariantCulture))); break;
                    case "BYDAY":
                        foreach (var day in data.Split(','))
                        {
                            var code = day.Substring(day.Length - 2).ToUpperInvariant();
                            var offset = day.Length > 2 ? int.Parse(day.Substring(0, day.Length - 2), CultureInfo.InvariantCulture) : int.MinValue;
                            rule.ByDay.Add(new WeekDay((DayOfWeek)Array.IndexOf(CalendarSerializer.DayCodes, code)) { Offset = offset });
                        }
                        break;
                }
            }
            return rule;
        }

        private static PeriodList ReadPeriods(ContentLine line)
        {
            var list = new PeriodList();
            foreach (var item in line.Value.Split(','))
            {
                var bounds = item.Split('/');
                var start = ReadDate(bounds[0], line.Parameters);
                if (bounds.Length > 1 && !bounds[1].StartsWith("P", StringComparison.OrdinalIgnoreCase))
                    list.Add(new Period(start, ReadDate(bounds[1], line.Parameters)));
                else
                    list.Add(new Period(start));
            }
            return list;
        }

        /// <summary>
        /// Reads "20240102", "20240102T100000" (floating, or in the TZID zone) or "20240102T100000Z".
        /// </summary>
        private static IDateTime ReadDate(string value, Dictionary<string, string> parameters)
        {
            value = value.Trim();
            string tzId = null;
            parameters?.TryGetValue("TZID", out tzId);
            if (value.Length == 8)
            {
                var date = DateTime.ParseExact(value, "yyyyMMdd", CultureInfo.InvariantCulture);
                return new CalDateTime(date, tzId) { HasTime = false };
            }
            var utc = value.EndsWith("Z", StringComparison.OrdinalIgnoreCase);
            var time = DateTime.ParseExact(utc ? value.Substring(0, value.Length - 1) : value, "yyyyMMdd'T'HHmmss", CultureInfo.InvariantCulture);
            return utc
                ? new CalDateTime(DateTime.SpecifyKind(time, DateTimeKind.Utc), "UTC") { HasTime = true }
                : new CalDateTime(time, tzId) { HasTime = true };
        }

        private static IEnumerable<string> Unfold(string text)
        {
            var current = new StringBuilder();
            foreach (var raw in text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'))
            {
                if (raw.Length > 0 && (raw[0] == ' ' || raw[0] == '\t'))
                {
                    current.Append(raw, 1, raw.Length - 1);
                    continue;
                }
                if (current.Length > 0)
                    yield return current.ToString();
                current.Clear().Append(raw);
            }
            if (current.Length > 0)
                yield return current.ToString();
        }

        /// <summary>
        /// Splits "NAME;PARAM=value;PARAM="quoted":value"; null for a line that is not a content line.
        /// </summary>
        private static ContentLine ReadLine(string text)
        {
            var line = new ContentLine();
            var i = 0;
            while (i < text.Length && text[i] != ';' && text[i] != ':')
                i++;
            if (i == 0 || i >= text.Length)
                return null;
            line.Name = text.Substring(0, i).ToUpperInvariant();
            while (i < text.Length && text[i] == ';')
            {
                var start = ++i;
                while (i < text.Length && text[i] != '=')
                    i++;
                var name = text.Substring(start, i - start);
                i++;
                var value = new StringBuilder();
                var quoted = false;
                while (i < text.Length && (quoted || (text[i] != ';' && text[i] != ':')))
                {
                    if (text[i] == '"')
                        quoted = !quoted;
                    else
                        value.Append(text[i]);
                    i++;
                }
                line.Parameters[name] = value.ToString();
            }
            line.Value = i < text.Length ? text.Substring(i + 1) : string.Empty;
            return line;
        }

        private static string Unescape(string text)
        {
            var result = new StringBuilder(text.Length);
            for (var i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\' && i + 1 < text.Length)
                {
                    var next = text[++i];
                    result.Append(next == 'n' || next == 'N' ? '\n' : next);
                }
                else
                {
                    result.Append(text[i]);
                }
            }
            return result.ToString();
        }
    }
}
