namespace ZenreTix.CRM.Globalization;

using System;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Entities.Providers.Factory;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.TimeZone;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.IO;
using ZenreTix.Threading;
using ZenreTix.Util;

/// <summary>
/// <para>Represents all the available Appointment text style data.</para>
/// </summary>
public class AppointmentVariables : TagContainer
{
    #region private fields

    private IAppointmentInfo _appointment;
    private readonly int _appointmentId;
    private int _inviteePersonId;
    private PersonRow _inviteePerson;
    #endregion private fields

    /// <summary>
    /// Constructor
    /// </summary>
    public AppointmentVariables(int appointmentId)
    {
        _appointmentId = appointmentId;
    }

    /// <summary>
    /// Reading the id forces the appointment to load, so this can throw the not-supported error
    /// synchronously instead of returning a faulted task.
    /// </summary>
    public override System.Threading.Tasks.Task<int> GetIdAsync(System.Threading.CancellationToken cancellationToken = default)
    {
        return System.Threading.Tasks.Task.FromResult(Appointment.AppointmentId);
    }

    /// <summary>
    /// <para>Appointment Id</para>
    /// </summary>
    [TemplateTag("baid")]
    public int AppointmentId
    {
        get
        {
            return Appointment.AppointmentId;
        }
    }

    /// <summary>
    /// Is here for backward compatibility with the 3.1 template engine.
    /// </summary>
    [TemplateTag("bapa")]
    public string Obsolete1 { get { return string.Empty; } }

    /// <summary>
    /// <para>Associate owning the booking.</para>
    /// </summary>
    [TemplateTag("bown")]
    public string AssociateOwnerName
    {
        get
        {
            return Appointment.AssociateOwnerName;
        }
    }

    /// <summary>
    /// <para>Name of person that this appointment is about.</para>
    /// </summary>
    [TemplateTag("bper")]
    public string PersonName
    {
        get
        {
            return Appointment.PersonName;
        }
    }

    /// <summary>
    /// <para>Name of company that this appointment is connected to.</para>
    /// </summary>
    [TemplateTag("bcon")]
    public string ContactName
    {
        get
        {
            return Appointment.ContactName;
        }
    }

    /// <summary>
    /// <para>Project that this appointment is connected to.</para>
    /// </summary>
    [TemplateTag("bpro")]
    public string ProjectName
    {
        get
        {
            return Appointment.ProjectName;
        }
    }

    /// <summary>
    /// <para>Appointment description.</para>
    /// </summary>
    [TemplateTag("binf")]
    public string Description
    {
        get
        {
            return Appointment.Description;
        }
    }

    /// <summary>
    /// <para>First line of appointment description.</para>
    /// </summary>
    [TemplateTag("binl")]
    public string DescriptionLine
    {
        get
        {
            return Appointment.DescriptionLine;
        }
    }

    /// <summary>
    /// <para>Location of appointment</para>
    /// </summary>
    [TemplateTag("bloc")]
    public string Location
    {
        get
        {
            return Appointment.Location;
        }
    }

    /// <summary>
    /// <para>DEPRECATED</para>
    /// </summary>
    [TemplateTag("blab")]
    public string StartDateLabel
    {
        get
        {
            return Appointment.StartDateLabel;
        }
    }

    /// <summary>
    /// <para>Hover text when hovering over a repeating appointment.</para>
    /// <para>Available in the 'Repeating Booking Found' and 'Delete repeating booking, which Booking?' dialogs</para>
    /// </summary>
    [TemplateTag("brec")]
    public string RepeatingTooltip
    {
        get
        {
            return Appointment.RepeatingTooltip;
        }
    }

    /// <summary>
    /// <para>End date of the repetition (not the booking)</para> 
    /// </summary>
    [TemplateTag("bred")]
    public string RepeatingEndDate
    {
        get
        {
            string ret = string.Empty;
            if (!Appointment.RepeatingEndDate.IsNullOrEmpty())
            {
                // ParseExact throws on a value that is non-empty but not in "yyyyMMdd" form, so a
                // malformed stored date fails the whole tag rather than rendering empty. The value
                // is reformatted to "yyyy-MM-dd" and parsed again with Convert, which uses the
                // current culture. That ISO form parses the same in common cultures, for example
                // "20240315" becomes 15 Mar 2024.
                DateTime tmpDate = Convert.ToDateTime(DateTime.ParseExact(Appointment.RepeatingEndDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
                // This bounds check excludes only the exact MinValue and MaxValue sentinels. Any
                // real parsed date passes, and the result is then rendered with the current
                // culture's short date pattern.
                if (tmpDate > DateTime.MinValue && tmpDate < DateTime.MaxValue)
                {
                    ret = tmpDate.ToShortDateString();
                }
            }
            return ret;
        }
    }

    /// <summary>
    /// Priority formatted for use in ISC/iCal.
    /// </summary>
    [TemplateTag("bprt")]
    public int ICalPriority
    {
        get
        {
            return Appointment.ICalPriority;
        }
    }

    /// <summary>
    /// <para>The date when the appointment were created.</para>
    /// </summary>
    [TemplateTag("bcrd")]
    public string CreationDate
    {
        get
        {
            string ret = string.Empty;
            if (!Appointment.CreationDate.IsNullOrEmpty())
            {
                // Same parse-and-format rule as the other date tags: a malformed non-empty value
                // throws, and a valid one renders as a culture-specific short date.
                DateTime tmpDate = Convert.ToDateTime(DateTime.ParseExact(Appointment.CreationDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
                if (tmpDate > DateTime.MinValue && tmpDate < DateTime.MaxValue)
                {
                    ret = tmpDate.ToShortDateString();
                }
            }
            return ret;
        }
    }

    /// <summary>
    /// <para>The time when the appointment were created</para>
    /// </summary>
    [TemplateTag("bcrt")]
    public string CreationTime
    {
        get
        {
            return Appointment.CreationTime;
        }
    }

    /// <summary>
    /// <para>The date when the appointment was updated.</para> 
    /// </summary>
    [TemplateTag("bupd")]
    public string UpdatedDate
    {
        get
        {
            string ret = string.Empty;
            if (!Appointment.UpdatedDate.IsNullOrEmpty())
            {
                // Same parse-and-format rule as the other date tags: a malformed non-empty value
                // throws, and a valid one renders as a culture-specific short date.
                DateTime tmpDate = Convert.ToDateTime(DateTime.ParseExact(Appointment.UpdatedDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
                if (tmpDate > DateTime.MinValue && tmpDate < DateTime.MaxValue)
                {
                    ret = tmpDate.ToShortDateString();
                }
            }
            return ret;
        }
    }

    /// <summary>
    /// <para>The time when the appointment was updated.</para>
    /// </summary>
    [TemplateTag("bupt")]
    public string UpdatedTime
    {
        get
        {
            return Appointment.UpdatedTime;
        }
    }

    /// <summary>
    /// <para>How many times this appointment has been updated</para>
    /// </summary>
    [TemplateTag("bupc")]
    public int UpdatedCount
    {
        get
        {
            return Appointment.UpdatedCount;
        }
    }

    /// <summary>
    /// <para>Link (always empty)</para>
    /// </summary>
    [TemplateTag("bdll")]
    public string InvitationClickText
    {
        get
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// <para>Returns the list of invited persons in asciiml format, where each invitation is wrapped in an attendee property.</para>
    /// </summary>
    [TemplateTag("bafp")]
    public async System.Threading.Tasks.Task<string> GetInvitedListAsync(System.Threading.CancellationToken cancellationToken = default)
    {
        return (Appointment as IAppointmentInfo2)?.InvitedList;
    }

    /// <summary>
    /// <para>A formatted view of everyone on this appointment.</para>
    /// </summary>
    [TemplateTag("bate")]
    public async System.Threading.Tasks.Task<string> GetInvitationFormattedListAsync(System.Threading.CancellationToken cancellationToken = default)
    {
        return Appointment.InvitationFormattedList;
    }

    /// <summary>
    /// <para>Invitation URL (always empty).</para>
    /// </summary>
    [TemplateTag("bdlg")]
    public string InvitationUrl
    {
        get
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// <para>Returns the a token for joining the meeting in iV3 mobile client.</para>
    /// </summary>
    [TemplateTag("burl")]
    public string JoinMeetingUrl
    {
        get
        {
            return (Appointment as IAppointmentInfo3)?.JoinMeetingUrl;
        }
    }

    /// <summary>
    /// <para>The Id of the person that a Meeting data originated from.</para>
    /// </summary>
    [TemplateTag("biid")]
    public int InviteeId
    {
        get
        {
            return Appointment.InviteeId;
        }
    }

    /// <summary>
    /// <para>The name of the person that a Meeting data originated from.</para>
    /// </summary>
    [TemplateTag("binv")]
    public string InviteeName
    {
        get
        {
            // InviteePerson is null when no invitee id is known, which gives an empty name.
            if (InviteePerson != null)
            {
                return PersonNameFormatter.GetFullName(InviteePerson.Firstname, InviteePerson.MiddleName, InviteePerson.Lastname);
            }
            else
            {
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// <para>The previous date for this appointment if it was moved because of conflicts with other bookings</para>
    /// </summary>
    [TemplateTag("bold")]
    public string OldStartDate
    {
        get
        {
            return (Appointment as IAppointmentInfo2)?.OldStartDate;
        }
    }

    /// <summary>
    /// <para>The previous time for this appointment if it was moved because of conflicts with other bookings</para>
    /// </summary>
    [TemplateTag("bolt")]
    public string OldStartTime
    {
        get
        {
            return (Appointment as IAppointmentInfo2)?.OldStartTime;
        }
    }

    /// <summary>
    /// <para>Published start date for appointment to publish to iCal feed</para>
    /// </summary>
    [TemplateTag("baps")]
    public string PublishStartDate
    {
        get
        {
            string ret = string.Empty;
            if (!Appointment.PublishStartDate.IsNullOrEmpty())
            {
                // Same parse-and-format rule as the other date tags: a malformed non-empty value
                // throws, and a valid one renders as a culture-specific short date.
                DateTime tmpDate = Convert.ToDateTime(DateTime.ParseExact(Appointment.PublishStartDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
                if (tmpDate > DateTime.MinValue && tmpDate < DateTime.MaxValue)
                {
                    ret = tmpDate.ToShortDateString();
                }
            }
            return ret;
        }
    }

    /// <summary>
    /// <para>The state of the appointment. Shows which reponses people invited to the appointment have, and how the who should appear to the world.</para>
    /// </summary>
    [TemplateTag("bsta")]
    public string State
    {
        get
        {
            return Appointment.State;
        }
    }

    /// <summary>
    /// <para>Published end date for appointment to publish to iCal feed</para>
    /// </summary>
    [TemplateTag("bape")]
    public string PublishEndDate
    {
        get
        {
            string ret = string.Empty;
            if (!Appointment.PublishEndDate.IsNullOrEmpty())
            {
                // Same parse-and-format rule as the other date tags: a malformed non-empty value
                // throws, and a valid one renders as a culture-specific short date.
                DateTime tmpDate = Convert.ToDateTime(DateTime.ParseExact(Appointment.PublishEndDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
                if (tmpDate > DateTime.MinValue && tmpDate < DateTime.MaxValue)
                {
                    ret = tmpDate.ToShortDateString();
                }
            }
            return ret;
        }
    }

    /// <summary>
    /// <para>Time of booking end</para>
    /// </summary>
    [TemplateTag("beti")]
    public string EndTime
    {
        get
        {
            return Appointment.EndTime;
        }
    }

    /// <summary>
    /// <para>Start time for booking</para>
    /// </summary>
    [TemplateTag("bsti")]
    public string StartTime
    {
        get
        {
            return Appointment.StartTime;
        }
    }

    /// <summary>
    /// <para>End date of booking</para>
    /// </summary>
    [TemplateTag("beda")]
    public string EndDate
    {
        get
        {
            string ret = string.Empty;
            if (!Appointment.EndDate.IsNullOrEmpty())
            {
                // Same parse-and-format rule as the other date tags: a malformed non-empty value
                // throws, and a valid one renders as a culture-specific short date.
                DateTime tmpDate = Convert.ToDateTime(DateTime.ParseExact(Appointment.EndDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
                if (tmpDate > DateTime.MinValue && tmpDate < DateTime.MaxValue)
                {
                    ret = tmpDate.ToShortDateString();
                }
            }
            return ret;
        }
    }

    /// <summary>
    /// <para>The e-mail the appointment belongs to</para>
    /// </summary>
    [TemplateTag("bema")]
    public string EMail
    {
        get
        {
            return Appointment.EMail;
        }
    }

    /// <summary>
    /// <para>Show the time as available or busy in others calendars.</para>
    /// <para>This setting determines on show the booking is availble.</para>
    /// </summary>
    [TemplateTag("bfre")]
    public string FreeBusy
    {
        get
        {
            return Appointment.FreeBusy;
        }
    }

    /// <summary>
    /// <para>The main repeating pattern (Daily/Weekly/Monthly/Yearly).</para>
    /// </summary>
    [TemplateTag("bpat")]
    public string MainRepeatingPattern
    {
        get
        {
            return Appointment.MainRepeatingPattern;
        }
    }

    /// <summary>
    /// <para>The sub-type repeating pattern (etc 1. of every month)</para>
    /// </summary>
    [TemplateTag("bsub")]
    public string SubRepeatingPattern
    {
        get
        {
            return Appointment.SubRepeatingPattern;
        }
    }


    /// <summary>
    /// <para>The duration of the booking in the format: yyyymmddThhmmssZ/PYYYMMDDTHHMMSS. (same as requestlist and meetinglist)</para>
    /// </summary>
    [TemplateTag("btim")]
    public string StartDateTimeAndDuration
    {
        get
        {
            return Appointment.StartDateTimeAndDuration;
        }
    }

    /// <summary>
    /// <para>The id of the priority assigned to the appointment.</para>
    /// </summary>
    [TemplateTag("bprd")]
    public int PriorityId
    {
        get
        {
            return Appointment.PriorityId;
        }
    }

    /// <summary>
    /// <para>The priority assigned to the appointment.</para>
    /// </summary>
    [TemplateTag("bpri")]
    public string Priority
    {
        get
        {
            return Appointment.Priority;
        }
    }

    /// <summary>
    /// <para>This defines the internally used text string for the type of booking.</para>
    /// </summary>
    [TemplateTag("btyp")]
    public string Type
    {
        get
        {
            return Appointment.Type;
        }
    }

    /// <summary>
    /// <para>Start date for booking</para>
    /// </summary>
    [TemplateTag("bsda")]
    public string StartDate
    {
        get
        {
            string ret = string.Empty;
            if (!Appointment.StartDate.IsNullOrEmpty())
            {
                // Same parse-and-format rule as the other date tags: a malformed non-empty value
                // throws, and a valid one renders as a culture-specific short date.
                DateTime tmpDate = Convert.ToDateTime(DateTime.ParseExact(Appointment.StartDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
                if (tmpDate > DateTime.MinValue && tmpDate < DateTime.MaxValue)
                {
                    ret = tmpDate.ToShortDateString();
                }
            }
            return ret;
        }
    }

    /// <summary>
    /// <para>Start date of the repetition (not the appointment)</para>
    /// </summary>
    [TemplateTag("brsd")]
    public string RepeatingStartDate
    {
        get
        {
            string ret = string.Empty;
            if (!Appointment.RepeatingStartDate.IsNullOrEmpty())
            {
                // Same parse-and-format rule as the other date tags: a malformed non-empty value
                // throws, and a valid one renders as a culture-specific short date.
                DateTime tmpDate = Convert.ToDateTime(DateTime.ParseExact(Appointment.RepeatingStartDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
                if (tmpDate > DateTime.MinValue && tmpDate < DateTime.MaxValue)
                {
                    ret = tmpDate.ToShortDateString();
                }
            }
            return ret;
        }
    }

    /// <summary>
    /// <para>How the repeating appointment series repeats.</para>
    /// </summary>
    [TemplateTag("brul")]
    public string RepeatingPattern
    {
        get
        {
            return Appointment.RepeatingPattern;
        }
    }

    /// <summary>
    /// <para>How the repeating appointment series expires.</para>
    /// </summary>
    [TemplateTag("bunt")]
    public string RepeatingPatternEnd
    {
        get
        {
            return Appointment.RepeatingPatternEnd;
        }
    }

    /// <summary>
    /// <para>First day of week on repeating appointment series.</para>
    /// </summary>
    [TemplateTag("bsun")]
    public string RepeatingWeekstart
    {
        get
        {
            return Appointment.RepeatingPatternWeekStart;
        }
    }

    /// <summary>
    /// <para>The repeating pattern in human readable form. </para>
    /// <para>This is what is displyed at 'Timing' tab on an appointment.</para>
    /// </summary>
    [TemplateTag("brei")]
    public string RepeatingPatternText
    {
        get
        {
            return Appointment.RepeatingPatternText;
        }
    }

    /// <summary>
    /// <para>The repetition pattern message used in the list view, for legacy reasons: RecurrencePatternString2</para>
    /// <para>This will typically include information about if the appointment have been deleted in a single case.</para> 
    /// <para>Example: 4 times/weeks on Thursday. An instance has been deleted.</para>
    /// </summary>
    [TemplateTag("brel")]
    public string RepeatingPatternText2
    {
        get
        {
            return Appointment.RepeatingPatternText2;
        }
    }

    /// <summary>
    /// <para>Id of the appointment that holds the repeating pattern for this one. </para>
    /// <para>If this is the pattern then the appointment it self will be returned.</para>
    /// </summary>
    [TemplateTag("brid")]
    public int RepeatingAppointmentId
    {
        get
        {
            return Appointment.RepeatingAppointmentId;
        }
    }

    /// <summary>
    /// <para>ICalendar id of the appointment. This is unique yet identical across different servers through different synchronization technologies.</para>
    /// </summary>
    [TemplateTag("buid")]
    public string ICalId
    {
        get
        {
            return Appointment.ICalId;
        }
    }

    /// <summary>
    /// <para>Recurrence participant changes (always empty).</para>
    /// </summary>
    [TemplateTag("brph")]
    public string RecurrenceParticipantChanges
    {
        get
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// <para>Returns End time UTC</para>
    /// </summary>
    [TemplateTag("btzy")]
    public string EndTimeUTC
    {
        get
        {
            return ConvertToUTC(Appointment.EndDate, Appointment.EndTime, "HHmmss");
        }
    }


    /// <summary>
    /// <para>Returns End date UTC</para>
    /// </summary>
    [TemplateTag("btzx")]
    public string EndDateUTC
    {
        get
        {
            return ConvertToUTCShortString(Appointment.EndDate, Appointment.EndTime);
        }
    }

    /// <summary>
    /// Parses date and time in the stored "yyyyMMdd" and "HHmmss" forms, then converts to UTC. For
    /// example, "20240315" with "143000" becomes 15 Mar 2024 14:30 local before conversion.
    /// DateTime.MinValue is the failure marker for an unparsable input or when no time zone can be
    /// resolved, and callers test for it.
    /// </summary>
    private DateTime ConvertToUTCDate(string date, string time)
    {
        var localStartTime = DateTime.MinValue;
        // The time zone lookup only gates the conversion. The conversion itself uses the base time
        // zone id, not the appointment's preferred zone.
        if (DateTime.TryParseExact(date + " " + time,
                                   "yyyyMMdd HHmmss",
                                   null,
                                   System.Globalization.DateTimeStyles.None,
                                   out localStartTime) && GetAppointmentTimeZoneData() != null)
        {
            return TimeConverter.ConvertToUTC(localStartTime, TimeZoneManager.GetBaseTimeZoneId());
        }

        return DateTime.MinValue;
    }

    /// <summary>
    /// Returns an empty string instead of a formatted MinValue when the date, time or zone is
    /// unavailable, so templates show nothing rather than year 1.
    /// </summary>
    private string ConvertToUTC(string date, string time, string format)
    {
        var UTCTime = ConvertToUTCDate(date, time);
        if (UTCTime == DateTime.MinValue)
        {
            return string.Empty;
        }

        return UTCTime.ToString(format);
    }

    /// <summary>
    /// Same empty-on-failure rule as ConvertToUTC, but formatted with the current culture's short
    /// date pattern.
    /// </summary>
    private string ConvertToUTCShortString(string date, string time)
    {
        var UTCTime = ConvertToUTCDate(date, time);
        if (UTCTime == DateTime.MinValue)
        {
            return string.Empty;
        }

        return UTCTime.ToShortDateString();
    }

    /// <summary>
    /// Falls back in order: the preferred zone id if it is non-zero and known, then the base zone,
    /// then the machine zone. The method reports false only when the machine zone is also null. An
    /// id of 0 means no preference and skips the lookup entirely.
    /// </summary>
    private bool TryGetTimeZone(int preferredTZLocation, out TimeZoneData tzd)
    {
        if (preferredTZLocation != 0 && TimeConverter.TryGetTimeZoneDataById(preferredTZLocation, out tzd))
        {
            return true;
        }
        else if (TimeConverter.BaseTimeZoneData != null)
        {
            tzd = TimeConverter.BaseTimeZoneData;
            return true;
        }
        tzd = TimeZoneData.MachineTimeZone;
        return tzd != null;
    }

    /// <summary>
    /// The boolean result is ignored, so this returns null exactly when TryGetTimeZone fails.
    /// </summary>
    private TimeZoneData GetAppointmentTimeZoneData()
    {
        TimeZoneData tzd;
        TryGetTimeZone(Appointment.PreferredTZLocation, out tzd);
        return tzd;
    }

    /// <summary>
    /// <para>Returns Start time UTC</para>
    /// </summary>
    [TemplateTag("btzw")]
    public string StartTimeUTC
    {
        get
        {
            return ConvertToUTC(Appointment.StartDate, Appointment.StartTime, "HHmmss");
        }
    }

    /// <summary>
    /// <para>Returns Start date UTC</para>
    /// </summary>
    [TemplateTag("btzv")]
    public string StartDateUTC
    {
        get
        {
            return ConvertToUTCShortString(Appointment.StartDate, Appointment.StartTime);
        }
    }

    /// <summary>
    /// <para>Returns end time for the appointment in localtime timezone.</para>
    /// </summary>
    [TemplateTag("btzf")]
    public string EndTimeLocalTime
    {
        get
        {
            return Appointment.EndTime;
        }
    }

    /// <summary>
    /// <para>Returns end date for the appointment in localtime timezone.</para>
    /// </summary>
    [TemplateTag("btze")]
    public string EndDateLocalTime
    {
        get
        {
            return Appointment.EndDate;
        }
    }

    /// <summary>
    /// <para>Returns DST info for the appointment in localtime timezone.</para>
    /// </summary>
    [TemplateTag("btzu")]
    public string TimeZoneRuleSummerTime
    {
        get
        {
            var timeZoneData = GetAppointmentTimeZoneData();
            if (timeZoneData != null)
            {
                // The rule is chosen for the current moment, not the appointment's start date, so
                // the output can differ from the offsets computed from StartDate.
                return timeZoneData.getiCalDaylightSavingTimePattern(DateTime.Now);
            }
            else
            {
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// <para>Returns STD Time info for the appointment in localtime timezone.</para>
    /// </summary>
    [TemplateTag("btzr")]
    public string TimeZoneRuleStandardTime
    {
        get
        {
            var timeZoneData = GetAppointmentTimeZoneData();
            if (timeZoneData != null)
            {
                // This also uses the current moment rather than the appointment date, as the
                // summer-time rule does.
                return timeZoneData.GetiCalStandardPattern(DateTime.Now);
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// <para>Returns summer time diff in localtime timezone.</para>
    /// </summary>
    [TemplateTag("btzd")]
    public string TimeZoneSummerOffsetLocalTime
    {
        get
        {
            var timezoneDiff = "";
            TimeZoneData appointmentTimeZoneData;
            // The offset is taken from the DST rule valid on the start date, with only the date
            // part parsed. "+0000" is returned when the zone, the date or the rule is missing, or
            // when the generated string is empty.
            if (TryGetTimeZone(Appointment.PreferredTZLocation, out appointmentTimeZoneData))
            {
                var startDate = DateTime.MinValue;
                if (DateTime.TryParseExact(Appointment.StartDate, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out startDate))
                {
                    // we could use regular STD time instead, but for summer times...
                    var rule = appointmentTimeZoneData.GetValidDSTRule(startDate);
                    if (rule != null)
                    {
                        timezoneDiff = TimeZoneProvider.GenerateOffsetString(rule.TZOffset, string.Empty);
                    }
                }
            }
            if (string.IsNullOrEmpty(timezoneDiff))
            {
                return "+0000";
            }
            else
            {
                return timezoneDiff;
            }
        }
    }


    /// <summary>
    /// <para>Returns start time for the appointment in localtime timezone.</para>
    /// </summary>
    [TemplateTag("btzb")]
    public string StartTimeLocalTime
    {
        get
        {
            return Appointment.StartTime;
        }
    }

    /// <summary>
    /// <para>Returns start date for the appointment in localtime timezone.</para>
    /// </summary>
    [TemplateTag("btza")]
    public string StartDateLocalTime
    {
        get
        {
            return Appointment.StartDate;
        }
    }

    /// <summary>
    /// <para>Returns key to timezone for appointment.</para>
    /// </summary>
    [TemplateTag("btzk")]
    public string TimeZoneKey
    {
        get
        {
            TimeZoneData appointmentTimeZoneData;
            // TryGetTimeZone falls back to the base or machine zone, so this can return a key even
            // when PreferredTZLocation is 0.
            if (TryGetTimeZone(Appointment.PreferredTZLocation, out appointmentTimeZoneData))
            {
                return appointmentTimeZoneData.TZLocationCode;
            }
            else return string.Empty;
        }
    }

    /// <summary>
    /// <para>Returns timezone id for appointment (timezone.tzlocationcode).</para>
    /// </summary>
    [TemplateTag("btzl")]
    public string TimeZoneId
    {
        get
        {
            // This returns the raw preferred id, including 0 when none is set, and does not apply
            // the fallback used by TimeZoneKey.
            return Appointment.PreferredTZLocation.ToString();
        }
    }

    /// <summary>
    /// <para>Returns a string containing UTC norway timezone time string</para>
    /// </summary>
    [TemplateTag("btzn")]
    public string UTCTime
    {
        get
        {
            // Unlike the other UTC tags, this one does not check for the MinValue failure marker.
            // A failed conversion therefore renders as the MinValue date and 00:00.
            var startUtcTime = ConvertToUTCDate(Appointment.StartDate, Appointment.StartTime);
            var endUtcTime = ConvertToUTCDate(Appointment.EndDate, Appointment.EndTime);

            var norwayTime = startUtcTime.ToShortDateString() + " (" + startUtcTime.ToString("HH:mm") + ")-";  // include date since it could differ
            // Compares calendar parts rather than whole values, so different times on the same day
            // count as one day.
            if (startUtcTime.Day != endUtcTime.Day || startUtcTime.Month != endUtcTime.Month || startUtcTime.Year != endUtcTime.Year)
            { // only include the date when appointment spans over 2 days, to reduce clutter
                norwayTime += "(" + endUtcTime.ToShortDateString() + " ";
            }
            // For a same-day 09:00 to 10:00 appointment the result has the form "<date>
            // (09:00)-(10:00)".
            norwayTime += "(" + endUtcTime.ToString("HH:mm") + ")";

            return norwayTime;
        }
    }

    /// <summary>
    /// <para>Gets a string with norway timezone name and gmt offset ready for use in dashboard.</para>
    /// </summary>
    [TemplateTag("btzm")]
    public string NorwayTime
    {
        get
        {
            TimeZoneData appointmentTimeZoneData;
            // The offset comes from the start date, so the name reflects whichever offset applies
            // on that day. A missing or malformed start date yields an empty string.
            if (TryGetTimeZone(Appointment.PreferredTZLocation, out appointmentTimeZoneData))
            {
                DateTime dt = DateTime.MinValue;
                if (DateTime.TryParseExact(Appointment.StartDate, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dt))
                    return TimeZoneProvider.GenerateName(appointmentTimeZoneData.Name, appointmentTimeZoneData.GetTZOffset(dt));
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// <para>Returns Daylight saving time  diff in localtime timezone.</para>
    /// </summary>
    [TemplateTag("btzs")]
    public string DaylightStandardTimeOffsetLocalTime
    {
        get
        {
            var timezoneDiff = "";
            TimeZoneData appointmentTimeZoneData;
            // Mirrors the summer offset tag but uses the standard-time rule, with the same "+0000"
            // fallback.
            if (TryGetTimeZone(Appointment.PreferredTZLocation, out appointmentTimeZoneData))
            {
                var startDate = DateTime.MinValue;
                if (DateTime.TryParseExact(Appointment.StartDate, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out startDate))
                {
                    var rule = appointmentTimeZoneData.GetValidSTDRule(startDate);
                    if (rule != null)
                    {
                        timezoneDiff = TimeZoneProvider.GenerateOffsetString(rule.TZOffset, string.Empty);
                    }
                }
            }
            if (string.IsNullOrEmpty(timezoneDiff))
            {
                return "+0000";
            }
            else
            {
                return timezoneDiff;
            }
        }
    }

    /// <summary>
    /// <para>Returns diff in localtime timezone.</para>
    /// </summary>
    [TemplateTag("btzt")]
    public string OffsetLocalTime
    {
        get
        {
            TimeZoneData appointmentTimeZoneData;
            // This uses the standard-time rule even on dates in summer time, and returns empty
            // rather than "+0000" when nothing resolves.
            if (TryGetTimeZone(Appointment.PreferredTZLocation, out appointmentTimeZoneData))
            {
                var startDate = DateTime.MinValue;
                if (DateTime.TryParseExact(Appointment.StartDate, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out startDate))
                {
                    var rule = appointmentTimeZoneData.GetValidSTDRule(startDate);
                    if (rule != null)
                    {
                        return TimeZoneProvider.GenerateName(string.Empty, rule.TZOffset);
                    }

                }
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// <para>Id of the suggested appointment (in the case of a declined invitation) </para>
    /// <para>This is set before the invitation is sent.</para>
    /// </summary>
    [TemplateTag("bsug")]
    public int SuggestedAppointmentId
    {
        get
        {
            return (Appointment as IAppointmentInfo2)?.SuggestedAppointmentId ?? 0;
        }
    }

    /// <summary>
    /// <para>Booking is a milestone or not.</para>
    /// </summary>
    [TemplateTag("bmil")]
    public string IsMilestone
    {
        get
        {
            return (Appointment as IAppointmentInfo2)?.IsMilestone;
        }
    }

    #region User defined fields

    /// <summary><para>User defined string field 1</para></summary>
    [TemplateTag("ts01")]
    public string UserDefinedFieldString1 { get { return Appointment.GetUserDefinedString(1); } }

    /// <summary><para>User defined string field 2</para></summary>
    [TemplateTag("ts02")]
    public string UserDefinedFieldString2 { get { return Appointment.GetUserDefinedString(2); } }

    /// <summary><para>User defined string field 3</para></summary>
    [TemplateTag("ts03")]
    public string UserDefinedFieldString3 { get { return Appointment.GetUserDefinedString(3); } }

    /// <summary><para>User defined string field 4</para></summary>
    [TemplateTag("ts04")]
    public string UserDefinedFieldString4 { get { return Appointment.GetUserDefinedString(4); } }

    /// <summary><para>User defined string field 5</para></summary>
    [TemplateTag("ts05")]
    public string UserDefinedFieldString5 { get { return Appointment.GetUserDefinedString(5); } }

    /// <summary><para>User defined string field 6</para></summary>
    [TemplateTag("ts06")]
    public string UserDefinedFieldString6 { get { return Appointment.GetUserDefinedString(6); } }

    /// <summary><para>User defined string field 7</para></summary>
    [TemplateTag("ts07")]
    public string UserDefinedFieldString7 { get { return Appointment.GetUserDefinedString(7); } }

    /// <summary><para>User defined string field 8</para></summary>
    [TemplateTag("ts08")]
    public string UserDefinedFieldString8 { get { return Appointment.GetUserDefinedString(8); } }

    /// <summary><para>User defined string field 9</para></summary>
    [TemplateTag("ts09")]
    public string UserDefinedFieldString9 { get { return Appointment.GetUserDefinedString(9); } }

    /// <summary><para>User defined string field 10</para></summary>
    [TemplateTag("ts10")]
    public string UserDefinedFieldString10 { get { return Appointment.GetUserDefinedString(10); } }

    /// <summary><para>User defined string field 11</para></summary>
    [TemplateTag("ts11")]
    public string UserDefinedFieldString11 { get { return Appointment.GetUserDefinedString(11); } }

    /// <summary><para>User defined string field 12</para></summary>
    [TemplateTag("ts12")]
    public string UserDefinedFieldString12 { get { return Appointment.GetUserDefinedString(12); } }

    /// <summary><para>User defined string field 13</para></summary>
    [TemplateTag("ts13")]
    public string UserDefinedFieldString13 { get { return Appointment.GetUserDefinedString(13); } }

    /// <summary><para>User defined string field 14</para></summary>
    [TemplateTag("ts14")]
    public string UserDefinedFieldString14 { get { return Appointment.GetUserDefinedString(14); } }

    /// <summary><para>User defined string field 15</para></summary>
    [TemplateTag("ts15")]
    public string UserDefinedFieldString15 { get { return Appointment.GetUserDefinedString(15); } }

    /// <summary><para>User defined string field 16</para></summary>
    [TemplateTag("ts16")]
    public string UserDefinedFieldString16 { get { return Appointment.GetUserDefinedString(16); } }

    /// <summary><para>User defined string field 17</para></summary>
    [TemplateTag("ts17")]
    public string UserDefinedFieldString17 { get { return Appointment.GetUserDefinedString(17); } }

    /// <summary><para>User defined string field 18</para></summary>
    [TemplateTag("ts18")]
    public string UserDefinedFieldString18 { get { return Appointment.GetUserDefinedString(18); } }

    /// <summary><para>User defined string field 19</para></summary>
    [TemplateTag("ts19")]
    public string UserDefinedFieldString19 { get { return Appointment.GetUserDefinedString(19); } }

    /// <summary><para>User defined string field 20</para></summary>
    [TemplateTag("ts20")]
    public string UserDefinedFieldString20 { get { return Appointment.GetUserDefinedString(20); } }

    /// <summary><para>User defined string field 21</para></summary>
    [TemplateTag("ts21")]
    public string UserDefinedFieldString21 { get { return Appointment.GetUserDefinedString(21); } }

    /// <summary><para>User defined string field 22</para></summary>
    [TemplateTag("ts22")]
    public string UserDefinedFieldString22 { get { return Appointment.GetUserDefinedString(22); } }

    /// <summary><para>User defined string field 23</para></summary>
    [TemplateTag("ts23")]
    public string UserDefinedFieldString23 { get { return Appointment.GetUserDefinedString(23); } }

    /// <summary><para>User defined string field 24</para></summary>
    [TemplateTag("ts24")]
    public string UserDefinedFieldString24 { get { return Appointment.GetUserDefinedString(24); } }

    /// <summary><para>User defined string field 25</para></summary>
    [TemplateTag("ts25")]
    public string UserDefinedFieldString25 { get { return Appointment.GetUserDefinedString(25); } }

    /// <summary><para>User defined string field 26</para></summary>
    [TemplateTag("ts26")]
    public string UserDefinedFieldString26 { get { return Appointment.GetUserDefinedString(26); } }

    /// <summary><para>User defined string field 27</para></summary>
    [TemplateTag("ts27")]
    public string UserDefinedFieldString27 { get { return Appointment.GetUserDefinedString(27); } }

    /// <summary><para>User defined string field 28</para></summary>
    [TemplateTag("ts28")]
    public string UserDefinedFieldString28 { get { return Appointment.GetUserDefinedString(28); } }

    /// <summary><para>User defined string field 29</para></summary>
    [TemplateTag("ts29")]
    public string UserDefinedFieldString29 { get { return Appointment.GetUserDefinedString(29); } }

    /// <summary><para>User defined string field 30</para></summary>
    [TemplateTag("ts30")]
    public string UserDefinedFieldString30 { get { return Appointment.GetUserDefinedString(30); } }

    /// <summary><para>User defined string field 31</para></summary>
    [TemplateTag("ts31")]
    public string UserDefinedFieldString31 { get { return Appointment.GetUserDefinedString(31); } }

    /// <summary><para>User defined string field 32</para></summary>
    [TemplateTag("ts32")]
    public string UserDefinedFieldString32 { get { return Appointment.GetUserDefinedString(32); } }

    /// <summary><para>User defined string field 33</para></summary>
    [TemplateTag("ts33")]
    public string UserDefinedFieldString33 { get { return Appointment.GetUserDefinedString(33); } }

    /// <summary><para>User defined string field 34</para></summary>
    [TemplateTag("ts34")]
    public string UserDefinedFieldString34 { get { return Appointment.GetUserDefinedString(34); } }

    /// <summary><para>User defined string field 35</para></summary>
    [TemplateTag("ts35")]
    public string UserDefinedFieldString35 { get { return Appointment.GetUserDefinedString(35); } }

    /// <summary><para>User defined string field 36</para></summary>
    [TemplateTag("ts36")]
    public string UserDefinedFieldString36 { get { return Appointment.GetUserDefinedString(36); } }

    /// <summary><para>User defined string field 37</para></summary>
    [TemplateTag("ts37")]
    public string UserDefinedFieldString37 { get { return Appointment.GetUserDefinedString(37); } }

    /// <summary><para>User defined string field 38</para></summary>
    [TemplateTag("ts38")]
    public string UserDefinedFieldString38 { get { return Appointment.GetUserDefinedString(38); } }

    /// <summary><para>User defined string field 39</para></summary>
    [TemplateTag("ts39")]
    public string UserDefinedFieldString39 { get { return Appointment.GetUserDefinedString(39); } }

    /// <summary><para>User defined string field 40</para></summary>
    [TemplateTag("ts40")]
    public string UserDefinedFieldString40 { get { return Appointment.GetUserDefinedString(40); } }

    /// <summary><para>User defined string field 41</para></summary>
    [TemplateTag("ts41")]
    public string UserDefinedFieldString41 { get { return Appointment.GetUserDefinedString(41); } }

    /// <summary><para>User defined string field 42</para></summary>
    [TemplateTag("ts42")]
    public string UserDefinedFieldString42 { get { return Appointment.GetUserDefinedString(42); } }

    /// <summary><para>User defined string field 43</para></summary>
    [TemplateTag("ts43")]
    public string UserDefinedFieldString43 { get { return Appointment.GetUserDefinedString(43); } }

    /// <summary><para>User defined string field 44</para></summary>
    [TemplateTag("ts44")]
    public string UserDefinedFieldString44 { get { return Appointment.GetUserDefinedString(44); } }

    /// <summary><para>User defined string field 45</para></summary>
    [TemplateTag("ts45")]
    public string UserDefinedFieldString45 { get { return Appointment.GetUserDefinedString(45); } }

    /// <summary><para>User defined string field 46</para></summary>
    [TemplateTag("ts46")]
    public string UserDefinedFieldString46 { get { return Appointment.GetUserDefinedString(46); } }

    /// <summary><para>User defined string field 47</para></summary>
    [TemplateTag("ts47")]
    public string UserDefinedFieldString47 { get { return Appointment.GetUserDefinedString(47); } }

    /// <summary><para>User defined string field 48</para></summary>
    [TemplateTag("ts48")]
    public string UserDefinedFieldString48 { get { return Appointment.GetUserDefinedString(48); } }

    /// <summary><para>User defined string field 49</para></summary>
    [TemplateTag("ts49")]
    public string UserDefinedFieldString49 { get { return Appointment.GetUserDefinedString(49); } }

    /// <summary><para>User defined decimal field 1</para></summary>
    [TemplateTag("tf01")]
    public string UserDefinedFieldDecimal1 { get { return Appointment.GetUserDefinedDecimal(1); } }

    /// <summary><para>User defined decimal field 2</para></summary>
    [TemplateTag("tf02")]
    public string UserDefinedFieldDecimal2 { get { return Appointment.GetUserDefinedDecimal(2); } }

    /// <summary><para>User defined decimal field 3</para></summary>
    [TemplateTag("tf03")]
    public string UserDefinedFieldDecimal3 { get { return Appointment.GetUserDefinedDecimal(3); } }

    /// <summary><para>User defined decimal field 4</para></summary>
    [TemplateTag("tf04")]
    public string UserDefinedFieldDecimal4 { get { return Appointment.GetUserDefinedDecimal(4); } }

    /// <summary><para>User defined decimal field 5</para></summary>
    [TemplateTag("tf05")]
    public string UserDefinedFieldDecimal5 { get { return Appointment.GetUserDefinedDecimal(5); } }

    /// <summary><para>User defined decimal field 6</para></summary>
    [TemplateTag("tf06")]
    public string UserDefinedFieldDecimal6 { get { return Appointment.GetUserDefinedDecimal(6); } }

    /// <summary><para>User defined decimal field 7</para></summary>
    [TemplateTag("tf07")]
    public string UserDefinedFieldDecimal7 { get { return Appointment.GetUserDefinedDecimal(7); } }

    /// <summary><para>User defined decimal field 8</para></summary>
    [TemplateTag("tf08")]
    public string UserDefinedFieldDecimal8 { get { return Appointment.GetUserDefinedDecimal(8); } }

    /// <summary><para>User defined decimal field 9</para></summary>
    [TemplateTag("tf09")]
    public string UserDefinedFieldDecimal9 { get { return Appointment.GetUserDefinedDecimal(9); } }

    /// <summary><para>User defined decimal field 10</para></summary>
    [TemplateTag("tf10")]
    public string UserDefinedFieldDecimal10 { get { return Appointment.GetUserDefinedDecimal(10); } }

    /// <summary><para>User defined integer field 1</para></summary>
    [TemplateTag("tl01")]
    public string UserDefinedFieldInt1 { get { return Appointment.GetUserDefinedInt(1); } }

    /// <summary><para>User defined integer field 2</para></summary>
    [TemplateTag("tl02")]
    public string UserDefinedFieldInt2 { get { return Appointment.GetUserDefinedInt(2); } }

    /// <summary><para>User defined integer field 3</para></summary>
    [TemplateTag("tl03")]
    public string UserDefinedFieldInt3 { get { return Appointment.GetUserDefinedInt(3); } }

    /// <summary><para>User defined integer field 4</para></summary>
    [TemplateTag("tl04")]
    public string UserDefinedFieldInt4 { get { return Appointment.GetUserDefinedInt(4); } }

    /// <summary><para>User defined integer field 5</para></summary>
    [TemplateTag("tl05")]
    public string UserDefinedFieldInt5 { get { return Appointment.GetUserDefinedInt(5); } }

    /// <summary><para>User defined integer field 6</para></summary>
    [TemplateTag("tl06")]
    public string UserDefinedFieldInt6 { get { return Appointment.GetUserDefinedInt(6); } }

    /// <summary><para>User defined integer field 7</para></summary>
    [TemplateTag("tl07")]
    public string UserDefinedFieldInt7 { get { return Appointment.GetUserDefinedInt(7); } }

    /// <summary><para>User defined integer field 8</para></summary>
    [TemplateTag("tl08")]
    public string UserDefinedFieldInt8 { get { return Appointment.GetUserDefinedInt(8); } }

    /// <summary><para>User defined integer field 9</para></summary>
    [TemplateTag("tl09")]
    public string UserDefinedFieldInt9 { get { return Appointment.GetUserDefinedInt(9); } }

    /// <summary><para>User defined integer field 10</para></summary>
    [TemplateTag("tl10")]
    public string UserDefinedFieldInt10 { get { return Appointment.GetUserDefinedInt(10); } }

    /// <summary><para>User defined integer field 11</para></summary>
    [TemplateTag("tl11")]
    public string UserDefinedFieldInt11 { get { return Appointment.GetUserDefinedInt(11); } }

    /// <summary><para>User defined integer field 12</para></summary>
    [TemplateTag("tl12")]
    public string UserDefinedFieldInt12 { get { return Appointment.GetUserDefinedInt(12); } }

    /// <summary><para>User defined integer field 13</para></summary>
    [TemplateTag("tl13")]
    public string UserDefinedFieldInt13 { get { return Appointment.GetUserDefinedInt(13); } }

    /// <summary><para>User defined integer field 14</para></summary>
    [TemplateTag("tl14")]
    public string UserDefinedFieldInt14 { get { return Appointment.GetUserDefinedInt(14); } }

    /// <summary><para>User defined integer field 15</para></summary>
    [TemplateTag("tl15")]
    public string UserDefinedFieldInt15 { get { return Appointment.GetUserDefinedInt(15); } }

    /// <summary><para>User defined integer field 16</para></summary>
    [TemplateTag("tl16")]
    public string UserDefinedFieldInt16 { get { return Appointment.GetUserDefinedInt(16); } }

    /// <summary><para>User defined integer field 17</para></summary>
    [TemplateTag("tl17")]
    public string UserDefinedFieldInt17 { get { return Appointment.GetUserDefinedInt(17); } }

    /// <summary><para>User defined integer field 18</para></summary>
    [TemplateTag("tl18")]
    public string UserDefinedFieldInt18 { get { return Appointment.GetUserDefinedInt(18); } }

    /// <summary><para>User defined integer field 19</para></summary>
    [TemplateTag("tl19")]
    public string UserDefinedFieldInt19 { get { return Appointment.GetUserDefinedInt(19); } }

    /// <summary><para>User defined integer field 20</para></summary>
    [TemplateTag("tl20")]
    public string UserDefinedFieldInt20 { get { return Appointment.GetUserDefinedInt(20); } }

    /// <summary><para>User defined integer field 21</para></summary>
    [TemplateTag("tl21")]
    public string UserDefinedFieldInt21 { get { return Appointment.GetUserDefinedInt(21); } }

    /// <summary><para>User defined integer field 22</para></summary>
    [TemplateTag("tl22")]
    public string UserDefinedFieldInt22 { get { return Appointment.GetUserDefinedInt(22); } }

    /// <summary><para>User defined integer field 23</para></summary>
    [TemplateTag("tl23")]
    public string UserDefinedFieldInt23 { get { return Appointment.GetUserDefinedInt(23); } }

    /// <summary><para>User defined integer field 24</para></summary>
    [TemplateTag("tl24")]
    public string UserDefinedFieldInt24 { get { return Appointment.GetUserDefinedInt(24); } }

    /// <summary><para>User defined integer field 25</para></summary>
    [TemplateTag("tl25")]
    public string UserDefinedFieldInt25 { get { return Appointment.GetUserDefinedInt(25); } }

    /// <summary><para>User defined integer field 26</para></summary>
    [TemplateTag("tl26")]
    public string UserDefinedFieldInt26 { get { return Appointment.GetUserDefinedInt(26); } }

    /// <summary><para>User defined integer field 27</para></summary>
    [TemplateTag("tl27")]
    public string UserDefinedFieldInt27 { get { return Appointment.GetUserDefinedInt(27); } }

    /// <summary><para>User defined integer field 28</para></summary>
    [TemplateTag("tl28")]
    public string UserDefinedFieldInt28 { get { return Appointment.GetUserDefinedInt(28); } }

    /// <summary><para>User defined integer field 29</para></summary>
    [TemplateTag("tl29")]
    public string UserDefinedFieldInt29 { get { return Appointment.GetUserDefinedInt(29); } }

    /// <summary><para>User defined integer field 30</para></summary>
    [TemplateTag("tl30")]
    public string UserDefinedFieldInt30 { get { return Appointment.GetUserDefinedInt(30); } }

    /// <summary><para>User defined integer field 31</para></summary>
    [TemplateTag("tl31")]
    public string UserDefinedFieldInt31 { get { return Appointment.GetUserDefinedInt(31); } }

    /// <summary><para>User defined integer field 32</para></summary>
    [TemplateTag("tl32")]
    public string UserDefinedFieldInt32 { get { return Appointment.GetUserDefinedInt(32); } }

    /// <summary><para>User defined integer field 33</para></summary>
    [TemplateTag("tl33")]
    public string UserDefinedFieldInt33 { get { return Appointment.GetUserDefinedInt(33); } }

    /// <summary><para>User defined integer field 34</para></summary>
    [TemplateTag("tl34")]
    public string UserDefinedFieldInt34 { get { return Appointment.GetUserDefinedInt(34); } }

    /// <summary><para>User defined integer field 35</para></summary>
    [TemplateTag("tl35")]
    public string UserDefinedFieldInt35 { get { return Appointment.GetUserDefinedInt(35); } }

    /// <summary><para>User defined integer field 36</para></summary>
    [TemplateTag("tl36")]
    public string UserDefinedFieldInt36 { get { return Appointment.GetUserDefinedInt(36); } }

    /// <summary><para>User defined integer field 37</para></summary>
    [TemplateTag("tl37")]
    public string UserDefinedFieldInt37 { get { return Appointment.GetUserDefinedInt(37); } }

    /// <summary><para>User defined integer field 38</para></summary>
    [TemplateTag("tl38")]
    public string UserDefinedFieldInt38 { get { return Appointment.GetUserDefinedInt(38); } }

    /// <summary><para>User defined integer field 39</para></summary>
    [TemplateTag("tl39")]
    public string UserDefinedFieldInt39 { get { return Appointment.GetUserDefinedInt(39); } }

    /// <summary><para>User defined integer field 40</para></summary>
    [TemplateTag("tl40")]
    public string UserDefinedFieldInt40 { get { return Appointment.GetUserDefinedInt(40); } }

    /// <summary><para>User defined integer field 41</para></summary>
    [TemplateTag("tl41")]
    public string UserDefinedFieldInt41 { get { return Appointment.GetUserDefinedInt(41); } }

    /// <summary><para>User defined integer field 42</para></summary>
    [TemplateTag("tl42")]
    public string UserDefinedFieldInt42 { get { return Appointment.GetUserDefinedInt(42); } }

    /// <summary><para>User defined integer field 43</para></summary>
    [TemplateTag("tl43")]
    public string UserDefinedFieldInt43 { get { return Appointment.GetUserDefinedInt(43); } }

    /// <summary><para>User defined integer field 44</para></summary>
    [TemplateTag("tl44")]
    public string UserDefinedFieldInt44 { get { return Appointment.GetUserDefinedInt(44); } }

    /// <summary><para>User defined integer field 45</para></summary>
    [TemplateTag("tl45")]
    public string UserDefinedFieldInt45 { get { return Appointment.GetUserDefinedInt(45); } }

    /// <summary><para>User defined integer field 46</para></summary>
    [TemplateTag("tl46")]
    public string UserDefinedFieldInt46 { get { return Appointment.GetUserDefinedInt(46); } }

    /// <summary><para>User defined integer field 47</para></summary>
    [TemplateTag("tl47")]
    public string UserDefinedFieldInt47 { get { return Appointment.GetUserDefinedInt(47); } }

    /// <summary><para>User defined integer field 48</para></summary>
    [TemplateTag("tl48")]
    public string UserDefinedFieldInt48 { get { return Appointment.GetUserDefinedInt(48); } }

    /// <summary><para>User defined integer field 49</para></summary>
    [TemplateTag("tl49")]
    public string UserDefinedFieldInt49 { get { return Appointment.GetUserDefinedInt(49); } }

    /// <summary><para>User defined integer field 50</para></summary>
    [TemplateTag("tl50")]
    public string UserDefinedFieldInt50 { get { return Appointment.GetUserDefinedInt(50); } }

    /// <summary><para>User defined integer field 51</para></summary>
    [TemplateTag("tl51")]
    public string UserDefinedFieldInt51 { get { return Appointment.GetUserDefinedInt(51); } }

    /// <summary><para>User defined integer field 52</para></summary>
    [TemplateTag("tl52")]
    public string UserDefinedFieldInt52 { get { return Appointment.GetUserDefinedInt(52); } }

    /// <summary><para>User defined integer field 53</para></summary>
    [TemplateTag("tl53")]
    public string UserDefinedFieldInt53 { get { return Appointment.GetUserDefinedInt(53); } }

    /// <summary><para>User defined integer field 54</para></summary>
    [TemplateTag("tl54")]
    public string UserDefinedFieldInt54 { get { return Appointment.GetUserDefinedInt(54); } }

    /// <summary><para>User defined integer field 55</para></summary>
    [TemplateTag("tl55")]
    public string UserDefinedFieldInt55 { get { return Appointment.GetUserDefinedInt(55); } }

    /// <summary><para>User defined integer field 56</para></summary>
    [TemplateTag("tl56")]
    public string UserDefinedFieldInt56 { get { return Appointment.GetUserDefinedInt(56); } }

    /// <summary><para>User defined integer field 57</para></summary>
    [TemplateTag("tl57")]
    public string UserDefinedFieldInt57 { get { return Appointment.GetUserDefinedInt(57); } }

    /// <summary><para>User defined integer field 58</para></summary>
    [TemplateTag("tl58")]
    public string UserDefinedFieldInt58 { get { return Appointment.GetUserDefinedInt(58); } }

    /// <summary><para>User defined integer field 59</para></summary>
    [TemplateTag("tl59")]
    public string UserDefinedFieldInt59 { get { return Appointment.GetUserDefinedInt(59); } }

    /// <summary><para>User defined integer field 60</para></summary>
    [TemplateTag("tl60")]
    public string UserDefinedFieldInt60 { get { return Appointment.GetUserDefinedInt(60); } }

    #endregion User defined fields

    #region InternalUsage

    /// <summary>
    /// The invitee whose name InviteeName renders. Setting a new id clears the cached person so the
    /// next read fetches the matching row.
    /// </summary>
    public int InviteePersonId
    {
        get
        {
            return _inviteePersonId;
        }
        set
        {
            // Reading Appointment here forces it to load first, so the seeding from the
            // appointment's InviteeId cannot later overwrite the value being set. Setting the same
            // id again keeps the cached person and avoids a reload.
            if (Appointment != null && _inviteePersonId != value)
            {
                _inviteePersonId = value;
                _inviteePerson = null;
            }
        }
    }
    #endregion InternalUsage

    /// <summary>
    /// Looked up lazily and cached. An explicitly set invitee id wins over the appointment's own
    /// InviteeId. When both are 0 this returns null, and it keeps retrying on each read until one
    /// of them is non-zero.
    /// </summary>
    protected PersonRow InviteePerson
    {
        get
        {
            if (_inviteePerson == null)
            {
                // Because the Appointment getter already seeds _inviteePersonId from InviteeId,
                // this branch normally covers both cases. The else branch only matters when the id
                // was reset to 0 after loading.
                if (_inviteePersonId != 0)
                {
                    _inviteePerson = new PersonRow.IdxPersonId(_inviteePersonId).ToPersonRow();
                }
                else if (Appointment.InviteeId != 0)
                {
                    _inviteePerson = new PersonRow.IdxPersonId(Appointment.InviteeId).ToPersonRow();
                }
            }
            return _inviteePerson;
        }
    }

    /// <summary>
    /// Lazily loads the appointment on first access and caches it for the life of this object. An
    /// appointment entity passed in Data takes priority over loading by _appointmentId, so
    /// templates rendered from in-memory data see that data rather than the stored row. If neither
    /// source yields an appointment, every tag that reads Appointment throws.
    /// </summary>
    protected IAppointmentInfo Appointment
    {
        get
        {
            if (_appointment == null)
            {
                // CreateRequired is used here, so a missing factory registration fails at this
                // point rather than returning null.
                var lAppointmentInfoProviderFactory = ClassFactory.CreateRequired<IAppointmentInfoProviderFactory>();
                // Data is cast with "as", so a Data value that is not an object array reaches the
                // factory as null instead of throwing an invalid cast.
                if (lAppointmentInfoProviderFactory.TryFindFirstAppointmentEntity(Data as object[],
                    out var lAppointmentEntity))
                {
                    // The async factory calls are blocked on because template tags are read
                    // through synchronous property getters.
                    _appointment = SafeBlockingTasks.SafeBlock(() =>
                        lAppointmentInfoProviderFactory.CreateFromAppointmentEntityAsync(lAppointmentEntity));
                }
                else
                {
                    _appointment =
                        SafeBlockingTasks.SafeBlock(() => lAppointmentInfoProviderFactory.CreateAsync(_appointmentId));
                }

                // Both factory paths can return null, and this check turns that into a clear error
                // instead of a null reference in the calling tag.
                if (_appointment == null)
                {
                    throw new SoNotSupportedException("It is not possible to obtain appointment data in the given context.");
                }
                // The invitee id is seeded from the loaded appointment here. A value set earlier
                // through InviteePersonId is overwritten at this point if Appointment had not yet
                // been loaded.
                _inviteePersonId = _appointment.InviteeId;
            }
            return _appointment;
        }
    }
}
