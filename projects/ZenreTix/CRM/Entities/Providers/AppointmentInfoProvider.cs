/*
 * Exposes one appointment entity as flat strings and integers for the IAppointmentInfo interfaces,
 * many of them shaped as iCalendar pieces: dates as yyyyMMdd, times as HHmmss, ATTENDEE lines with
 * PARTSTAT, STATUS values and RRULE parts. Every member reads through the Appointment property,
 * which resolves the entity once from the object or id given to a constructor and caches it.
 * RepeatingPattern joins MainRepeatingPattern, SubRepeatingPattern and RepeatingPatternEnd into
 * one RRULE line, and SubRepeatingPattern uses GetByDay to turn weekday flags into day codes.
 * User-defined fields are read either by number, through private switch helpers whose raw value
 * the UDefInfoProvider then formats, or by prog id straight from the entity.
 */
namespace ZenreTix.CRM.Entities.Providers
{
    using ZenreTix.CRM.Globalization;
    using ZenreTix.CRM.Services;
    // The entities of this namespace, not the carriers of the same names that ZenreTix.CRM.Services brings in.
    using Appointment = ZenreTix.CRM.Entities.Appointment;
    using Person = ZenreTix.CRM.Entities.Person;
    using ZenreTix.Data;
    using ZenreTix.Util;
    using System;
    using System.Threading;

    /// <summary>
    /// The constructors are internal, so instances can only be made from inside this assembly. No
    /// member assigns to the entity's own properties; the only fields written after construction
    /// are the id, entity and mother caches, filled by the Appointment and MotherAppointment
    /// getters.
    /// </summary>
    public class AppointmentInfoProvider : IAppointmentInfo3, IAppointmentInfo2, IAppointmentInfo
    {
        /// <summary>
        /// Holds the id passed to the id constructor; when the provider was built from an entity it
        /// stays 0 until the Appointment getter copies the entity's id into it.
        /// </summary>
        private int _appointmentId;
        /// <summary>
        /// The resolved entity; set directly by the entity constructor, otherwise filled on the
        /// first read of Appointment and reused by every later read.
        /// </summary>
        private Appointment _appointment;
        /// <summary>
        /// Written only when the current appointment has a nonzero MotherId, so for an appointment
        /// without a mother it keeps whatever it held before, which is null on a fresh provider.
        /// </summary>
        private Appointment _motherAppointment;
        /// <summary>
        /// One helper per provider, used only by the three fieldNo overloads to turn a raw
        /// user-defined value into its display string.
        /// </summary>
        private UDefInfoProvider _udefHelper = new UDefInfoProvider();

        /// <summary>
        /// The id field is left at 0 here; the Appointment getter backfills it from the entity on
        /// its first call.
        /// </summary>
        internal AppointmentInfoProvider(Appointment appointment)
        {
            _appointment = appointment;
        }

        /// <summary>
        /// Nothing is loaded yet; the entity is built from this id on the first read of
        /// Appointment, and an id of 0 leads to a new appointment instead.
        /// </summary>
        internal AppointmentInfoProvider(int appointmentId)
        {
            _appointmentId = appointmentId;
        }

        /// <inheritdoc/>
        public Appointment MotherAppointment
        {
            get
            {
                // A MotherId of 0 means no mother, and the getter then returns the cached field
                // unchanged.
                if (this.Appointment.MotherId != 0)
                {
                    // Each read with a different mother id builds a fresh Appointment from that
                    // id; the cache is overwritten, not consulted, so repeated reads do repeated
                    // work.
                    if (this.Appointment.MotherId != this.Appointment.AppointmentId)
                    {
                        _motherAppointment = new Appointment.IdxAppointmentId(this.Appointment.MotherId);
                    }
                    else
                    {
                        // When the appointment is its own mother, the already resolved instance is
                        // reused rather than building a second object from the same id.
                        _motherAppointment = this.Appointment;
                    }
                }

                return _motherAppointment;
            }
        }

        public Appointment Appointment
        {
            get
            {
                // Resolution order is: entity given to the constructor, then the stored id, then a
                // new appointment. Example: a provider built with id 42 builds the entity from 42
                // on the first read and returns that same object on every later read.
                if (_appointment == null)
                {
                    if (_appointmentId == 0)
                    {
                        // With neither an entity nor an id, a new appointment is created, so every
                        // property of such a provider reports the values of a fresh appointment
                        // rather than failing on null.
                        _appointment = Appointment.CreateNew();
                    }
                    else
                    {
                        _appointment = new Appointment.IdxAppointmentId(_appointmentId);
                    }
                }
                else if (_appointmentId == 0)
                {
                    // Keeps the id field in step with an entity passed to the constructor; this
                    // branch runs only while the field is still 0.
                    _appointmentId = _appointment.AppointmentId;
                }

                return _appointment;
            }
        }

        public int AppointmentId
        {
            get
            {
                // Read from the entity rather than the id field, so it is correct whichever
                // constructor was used.
                return this.Appointment.AppointmentId;
            }
        }

        public int AssociateId
        {
            get
            {
                // When the linked associate is missing the id falls back to 0; ContactId,
                // PersonId, ProjectId, InviteeId and PriorityId follow the same rule, while the
                // matching name properties fall back to an empty string.
                if (this.Appointment.Associate != null)
                {
                    return this.Appointment.Associate.AssociateId;
                }

                return 0;
            }
        }

        public string AssociateName
        {
            get
            {
                if (this.Appointment.Associate != null)
                {
                    return this.Appointment.Associate.Name;
                }

                return string.Empty;
            }
        }

        public string AssociateOwnerName
        {
            get
            {
                Person person = null;
                // The owner is taken from the mother appointment's associate when there is one,
                // otherwise from this appointment's own associate. Each read of MotherAppointment
                // here may build a new mother object, and a Person is then built from the
                // associate's PersonId to get the full name.
                if (this.MotherAppointment != null && this.MotherAppointment.Associate != null)
                {
                    person = new Person.IdxPersonId(this.MotherAppointment.Associate.PersonId);
                }
                else if (this.Appointment.Associate != null)
                {
                    person = new Person.IdxPersonId(this.Appointment.Associate.PersonId);
                }

                if (person != null)
                {
                    // Uses the overload that takes a whole Person, whereas PersonName and
                    // InviteeName pass the first, middle and last name separately.
                    return PersonNameFormatter.GetFullName(person);
                }

                return string.Empty;
            }
        }

        public int ContactId
        {
            get
            {
                if (this.Appointment.Contact != null)
                {
                    return this.Appointment.Contact.ContactId;
                }

                return 0;
            }
        }

        public string ContactName
        {
            get
            {
                if (this.Appointment.Contact != null)
                {
                    return this.Appointment.Contact.Name;
                }

                return string.Empty;
            }
        }

        public int PersonId
        {
            get
            {
                if (this.Appointment.Person != null)
                {
                    return this.Appointment.Person.PersonId;
                }

                return 0;
            }
        }

        public string PersonName
        {
            get
            {
                if (this.Appointment.Person != null)
                {
                    // The name parts come from the linked person object itself; no separate Person
                    // is built from an id as AssociateOwnerName and EMail do.
                    return PersonNameFormatter.GetFullName(this.Appointment.Person.Firstname, this.Appointment.Person.MiddleName, this.Appointment.Person.Lastname);
                }

                return string.Empty;
            }
        }

        public int ProjectId
        {
            get
            {
                if (this.Appointment.Project != null)
                {
                    return this.Appointment.Project.ProjectId;
                }

                return 0;
            }
        }

        public string ProjectName
        {
            get
            {
                if (this.Appointment.Project != null)
                {
                    return this.Appointment.Project.Name;
                }

                return string.Empty;
            }
        }

        public string Description
        {
            get
            {
                if (this.Appointment.AppointmentText != null)
                {
                    // The full text, line breaks included; DescriptionLine below returns only its
                    // first line.
                    return this.Appointment.AppointmentText.Text;
                }

                return string.Empty;
            }
        }

        public string DescriptionLine
        {
            get
            {
                string appointmentText = string.Empty;

                if (this.Appointment.AppointmentText != null)
                {
                    appointmentText = this.Appointment.AppointmentText.Text;
                    // Cuts at the first line feed. Example: "Call back\nBring the offer" gives
                    // "Call back"; text that uses carriage return plus line feed keeps the
                    // carriage return at the end; text without any line feed is returned whole.
                    int pos = appointmentText.IndexOf("\n");

                    if (pos >= 0)
                    {
                        appointmentText = appointmentText.Substring(0, pos);
                    }
                }

                return appointmentText;
            }
        }

        public int PreferredTZLocation
        {
            get
            {
                // Passed through unchanged; StartDateTimeAndDuration uses the same value to decide
                // whether to convert times to another zone.
                return this.Appointment.PreferredTZLocation;
            }
        }

        public string Location
        {
            get
            {
                return this.Appointment.Location;
            }
        }

        public string CreationDate
        {
            get
            {
                // Date and time of registration are split into an eight-digit year-month-day
                // string and, in CreationTime, a six-digit hour-minute-second string, the same
                // pair of formats used by every Date and Time property below.
                return this.Appointment.Registered.ToString("yyyyMMdd", true);
            }
        }

        public string CreationTime
        {
            get
            {
                return this.Appointment.Registered.ToString("HHmmss", true);
            }
        }

        /// <summary>Return a text with all the names of the people who are invited to this appointment, including
        /// their company names. One person and one company per line.</summary>
        public string InvitedList
        {
            get
            {
                string strList = string.Empty;

                Person person = null;
                // The getter waits synchronously on the async booking list, so reading this
                // property blocks the calling thread until that list is available.
                foreach (Appointment append in this.Appointment.GetBookingMasterAsync().GetAwaiter().GetResult())
                {
                    // Bookings marked deleted and bookings without an invited person are skipped,
                    // and so are invited people whose associate is of type Resource.
                    if (append.Status != AppointmentStatus.BookingDeleted && append.InvitedPerson != null)
                    {
                        person = append.InvitedPerson;
                        if (person != null && person.Associate.Type != AssociateType.Resource)
                        {
                            // Each kept person adds one line: full name, then ", " and the company
                            // name when a contact is linked, then the department followed by ", "
                            // when it is not empty, then the first e-mail in brackets. Example
                            // without department: "First Last, Company (first e-mail)".
                            string fullName = PersonNameFormatter.GetFullName(person.Firstname, person.MiddleName, person.Lastname);
                            strList += fullName;

                            if (person.Contact != null)
                            {
                                strList += ", " + person.Contact.Name;
                                if (person.Contact.Department.IsNullOrEmpty() == false)
                                {
                                    strList += ", " + person.Contact.Department + ", ";
                                }
                            }

                            // Only the first e-mail address is used, and only when it is not
                            // empty; people without any e-mail get no bracket part.
                            if (person.Emails != null && person.Emails.Count > 0 && person.Emails[0].EmailAddress.IsNullOrEmpty() == false)
                            {
                                strList += " (" + person.Emails[0].EmailAddress + ")";
                            }

                            // Lines end in carriage return plus line feed, so the result ends with
                            // a line break whenever at least one person was listed, and is empty
                            // otherwise.
                            strList += "\r\n";
                        }
                    }
                }

                return strList;
            }
        }

        /// <summary>Returns Invitees list or Append Owner formatted for ICalendarAttendees.</summary>
        public string InvitationFormattedList
        {
            get
            {
                string strList = string.Empty;

                Person person = null;

                // Walks the same booking list as InvitedList but keys on each booking's associate
                // rather than on its invited person, building a Person from that associate's
                // PersonId.
                foreach (Appointment append in this.Appointment.GetBookingMasterAsync().GetAwaiter().GetResult())
                {
                    if (append.Status != AppointmentStatus.BookingDeleted && append.Associate != null)
                    {
                        person = new Person.IdxPersonId(append.Associate.PersonId);

                        if (person != null)
                        {
                            string fullname = PersonNameFormatter.GetFullName(person.Firstname, person.MiddleName, person.Lastname);

                            // Each line has the shape ATTENDEE;RSVP=TRUE;CN="Full
                            // Name":MAILTO:address;PARTSTAT=value. When the person has no e-mail
                            // the address part stays empty and the line continues straight with
                            // ";PARTSTAT=".
                            strList += "ATTENDEE;RSVP=TRUE;CN=\"" + fullname + "\":MAILTO:";

                            if (person.Emails != null && person.Emails.Count > 0)
                            {
                                strList += person.Emails[0].EmailAddress;
                            }

                            strList += ";PARTSTAT=";

                            // Completed, Booking, BookingSeen and Started map to TENTATIVE,
                            // NotStarted maps to ACCEPTED and BookingDeclined to DECLINED; any
                            // other status appends nothing, leaving the line ending in
                            // "PARTSTAT=".
                            switch (append.Status)
                            {
                                case AppointmentStatus.Completed:
                                case AppointmentStatus.Booking:
                                case AppointmentStatus.BookingSeen:
                                case AppointmentStatus.Started:
                                    strList += "TENTATIVE";
                                    break;
                                case AppointmentStatus.NotStarted:
                                    strList += "ACCEPTED";
                                    break;
                                case AppointmentStatus.BookingDeclined:
                                    strList += "DECLINED";
                                    break;
                                default:
                                    strList += "";
                                    break;
                            }

                            strList += "\r\n";
                        }
                    }
                }

                return strList;
            }
        }

        public string InvitationUrl
        {
            get
            {
                return "zenretix://invitations";
            }
        }

        /// <summary>
        /// Passed through from the entity without checking for null or empty.
        /// </summary>
        public string JoinMeetingUrl => this.Appointment.JoinVideoMeetUrl;

        public int ICalPriority
        {
            get
            {
                int iCalPriority = 0;
                // Maps the priority id onto an iCalendar priority number: id 1 gives 9, id 3 gives
                // 1, and id 2 or any other id gives 5.
                switch (this.Appointment.Priority.PriorityId)
                {
                    case 1:
                        {
                            iCalPriority = 9;
                            break;
                        }

                    case 2:
                    default:
                        {
                            iCalPriority = 5;
                            break;
                        }

                    case 3:
                        {
                            iCalPriority = 1;
                            break;
                        }
                }

                return iCalPriority;
            }
        }

        public string RepeatingTooltip
        {
            get
            {
                string tooltip = string.Empty;
                // Only an attached rule with a nonzero id counts as a recurrence; the Repeating
                // properties below use the same test, so an appointment without a rule gets empty
                // strings or 0 from all of them.
                if (this.Appointment.RecurrenceRule != null && this.Appointment.RecurrenceRule.RecurrenceRuleId != 0)
                {
                    switch (this.Appointment.RecurrenceRule.Pattern)
                    {
                        case RecurrencePattern.Daily:
                            tooltip = "DAILY";
                            break;
                        case RecurrencePattern.Weekly:
                            tooltip = "WEEKLY";
                            break;
                        case RecurrencePattern.Monthly:
                            tooltip = "MONTHLY";
                            break;
                        case RecurrencePattern.Yearly:
                            tooltip = "YEARLY";
                            break;
                        case RecurrencePattern.Custom:
                            tooltip = "CUSTOM";
                            break;
                    }

                    // The date range is always appended, even when the pattern matched none of the
                    // cases. Example: a weekly rule gives "WEEKLY ( start - end )" with both dates
                    // in the current culture's short date format.
                    tooltip += " ( " + this.Appointment.RecurrenceRule.StartDate.ToShortDateString() + " - " + this.Appointment.RecurrenceRule.EndDate.ToShortDateString() + " )";
                }

                return tooltip;
            }
        }

        public string RepeatingEndDate
        {
            get
            {
                if (this.Appointment.RecurrenceRule != null && this.Appointment.RecurrenceRule.RecurrenceRuleId != 0)
                {
                    // Formatted with the plain one-argument ToString, unlike the appointment date
                    // properties, which pass the extra true argument.
                    return this.Appointment.RecurrenceRule.EndDate.ToString("yyyyMMdd");
                }

                return string.Empty;
            }
        }

        public string StartDateLabel
        {
            get
            {
                string startDateLabel = string.Empty;
                // Only diary appointments are labelled "Date:"; every other appointment type gets
                // "Due:".
                if (this.Appointment.Type == AppointmentType.inDiary)
                {
                    startDateLabel = "Date:";
                }
                else
                {
                    startDateLabel = "Due:";
                }

                return startDateLabel;
            }
        }

        public string InvitationClickText
        {
            get
            {
                return "Use this link to open the Invitation dialog in ZenreTix";
            }
        }

        public int InviteeId
        {
            get
            {
                if (this.Appointment.InvitedPerson != null)
                {
                    return this.Appointment.InvitedPerson.PersonId;
                }

                return 0;
            }
        }

        public string InviteeName
        {
            get
            {
                if (this.Appointment.InvitedPerson != null)
                {
                    return PersonNameFormatter.GetFullName(this.Appointment.InvitedPerson.Firstname, this.Appointment.InvitedPerson.MiddleName, this.Appointment.InvitedPerson.Lastname);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Returns start date formatted as yyyyMMdd
        /// </summary>
        public string PublishStartDate
        {
            get
            {
                // Publishing bounds come from the entity's PublishHelper rather than from the
                // appointment's own start and end.
                return this.Appointment.PublishHelper.PublishStart.ToString("yyyyMMdd", true);
            }
        }

        /// <summary>
        /// Returns end date formatted as yyyyMMdd
        /// </summary>
        public string PublishEndDate
        {
            get
            {
                return this.Appointment.PublishHelper.PublishEnd.ToString("yyyyMMdd", true);
            }
        }

        /// <summary>
        /// Returns end date formatted as yyyyMMdd
        /// </summary>
        public string EndDate
        {
            get
            {
                // The existing summary says end date; the value comes from the appointment's
                // EndDate, and EndTime gives its time part.
                return this.Appointment.EndDate.ToString("yyyyMMdd", true);
            }
        }

        public string EndTime
        {
            get
            {
                return this.Appointment.EndDate.ToString("HHmmss", true);
            }
        }

        /// <summary>
        /// Returns start date formatted as yyyyMMdd
        /// </summary>
        public string StartDate
        {
            get
            {
                // Start date and time are taken from ActiveDate, while StartDateTimeAndDuration
                // uses DoBy instead.
                return this.Appointment.ActiveDate.ToString("yyyyMMdd", true);
            }
        }

        public string StartTime
        {
            get
            {
                return this.Appointment.ActiveDate.ToString("HHmmss", true);
            }
        }

        /// <summary>
        /// Returns updated date-time formatted as yyyyMMdd
        /// </summary>
        public string UpdatedDate
        {
            get
            {
                return this.Appointment.Updated.ToString("yyyyMMdd", true);
            }
        }

        public string UpdatedTime
        {
            get
            {
                return this.Appointment.Updated.ToString("HHmmss", true);
            }
        }

        public int UpdatedCount
        {
            get
            {
                // Also part of ICalId, so that id changes whenever this count changes.
                return this.Appointment.UpdatedCount;
            }
        }

        public string EMail
        {
            get
            {
                string email = string.Empty;

                Person person = null;
                // Empty unless the appointment has an associate with a nonzero PersonId; a Person
                // is built from that id on every read and its first e-mail, if any, is returned.
                if (this.Appointment.Associate != null && this.Appointment.Associate.PersonId != 0)
                {
                    person = new Person.IdxPersonId(this.Appointment.Associate.PersonId);
                    if (person != null && person.Emails != null && person.Emails.Count > 0)
                    {
                        email = person.Emails[0].EmailAddress;
                    }
                }

                return email;
            }
        }

        public string FreeBusy
        {
            get
            {
                // Returns the FreeBusy value's ToString text as it stands.
                return this.Appointment.FreeBusy.ToString();
            }
        }

        public string MainRepeatingPattern
        {
            get
            {
                string repeatingPattern = string.Empty;
                if (this.Appointment.RecurrenceRule != null && this.Appointment.RecurrenceRule.RecurrenceRuleId != 0)
                {
                    // Produces the FREQ part with its trailing semicolon, for example
                    // "FREQ=WEEKLY;". Unknown and Custom patterns leave the string empty, as does
                    // having no rule.
                    switch (this.Appointment.RecurrenceRule.Pattern)
                    {
                        case RecurrencePattern.Daily:
                            repeatingPattern = "FREQ=DAILY;";
                            break;
                        case RecurrencePattern.Weekly:
                            repeatingPattern = "FREQ=WEEKLY;";
                            break;
                        case RecurrencePattern.Monthly:
                            repeatingPattern = "FREQ=MONTHLY;";
                            break;
                        case RecurrencePattern.Yearly:
                            repeatingPattern = "FREQ=YEARLY;";
                            break;
                        case RecurrencePattern.Unknown:
                            //Not done in iCalendar world
                            break;
                        case RecurrencePattern.Custom:
                            //Not done in iCalendar world
                            break;
                        default:
                            repeatingPattern = "";
                            break;
                    }
                }

                return repeatingPattern;
            }
        }

        public string SubRepeatingPattern
        {
            get
            {
                // The recurrence info is fetched before the rule check, so RecurrenceManager is
                // called even for appointments without a rule. The switch below branches on the
                // pattern of this info, while MainRepeatingPattern branches on the rule's own
                // pattern.
                RecurrenceInfo ri = RecurrenceManager.GetRecurrenceInfo(this.Appointment);

                string howOften = string.Empty;
                if (this.Appointment.RecurrenceRule != null && this.Appointment.RecurrenceRule.RecurrenceRuleId != 0)
                {
                    switch (ri.Pattern)
                    {
                        case RecurrencePattern.Weekly:
                            RecurrenceWeekPattern wp = ri.WeekPattern;

                            // Example: a cycle of 2 with Monday and Wednesday set gives
                            // "INTERVAL=2;BYDAY=MO,WE;". A cycle of 0 omits INTERVAL, and an empty
                            // weekday set omits BYDAY.
                            if (wp.Cycle > 0)
                                howOften += "INTERVAL=" + wp.Cycle.ToString() + ";";

                            string byDay = GetByDay(wp.Weekdays);

                            if (!string.IsNullOrEmpty(byDay))
                                howOften += "BYDAY=" + byDay + ";";

                            break;
                        case RecurrencePattern.Daily:
                            RecurrenceDayPattern dp = ri.DayPattern;
                            switch (dp.Pattern)
                            {
                                // Every workday is written as a Monday-to-Friday day list; a
                                // cyclic day pattern gives only the interval, for example
                                // "INTERVAL=3;". Any other daily sub-pattern leaves the string
                                // empty.
                                case RecurrenceDailyPattern.EveryWorkday:
                                    howOften = "BYDAY=MO,TU,WE,TH,FR;";
                                    break;
                                case RecurrenceDailyPattern.EveryCyclicDay:
                                    howOften = "INTERVAL=" + dp.Cycle.ToString() + ";";
                                    break;
                            }

                            break;
                        case RecurrencePattern.Monthly:
                            RecurrenceMonthPattern ris = ri.MonthPattern;

                            switch (ris.Pattern)
                            {
                                case RecurrenceMonthlyPattern.DayOfMonth:
                                    // INTERVAL is written only for a month cycle above 1, since a
                                    // cycle of 1 is the default. Example: CyclicMonth 3 and
                                    // CyclicDay 15 give "INTERVAL=3;BYMONTHDAY=15;".
                                    if (this.Appointment.RecurrenceRule.CyclicMonth > 1)
                                        howOften = "INTERVAL=" + this.Appointment.RecurrenceRule.CyclicMonth.ToString() + ";";

                                    howOften += "BYMONTHDAY=" + this.Appointment.RecurrenceRule.CyclicDay.ToString() + ";";

                                    break;
                                case RecurrenceMonthlyPattern.WeekdayOfMonth:
                                    if (this.Appointment.RecurrenceRule.CyclicMonth > 1)
                                        howOften = "INTERVAL=" + this.Appointment.RecurrenceRule.CyclicMonth.ToString() + ";";

                                    // Weeks 1 to 4 become an ordinal in front of the day code and
                                    // week 5 becomes -1, meaning the last such weekday. Example:
                                    // CyclicWeek 2 with Tuesday gives "BYDAY=2TU;", CyclicWeek 5
                                    // with Friday gives "BYDAY=-1FR;".
                                    if (this.Appointment.RecurrenceRule.CyclicWeek < 5)
                                        howOften += "BYDAY=" + this.Appointment.RecurrenceRule.CyclicWeek.ToString();
                                    else if (this.Appointment.RecurrenceRule.CyclicWeek == 5)
                                        howOften += "BYDAY=-1";

                                    // The month pattern is cast to the week-of-month type to reach
                                    // its weekday; the day codes are appended straight after the
                                    // ordinal with no separator.
                                    howOften += GetByDay(((RecurrenceWeekOfMonthPattern)ris).Weekday) + ";";

                                    break;
                            }

                            break;
                        case RecurrencePattern.Yearly:
                            RecurrenceYearPattern ry = ri.YearPattern;

                            switch (ry.Pattern)
                            {
                                case RecurrenceYearlyPattern.DayOfMonth:
                                    // Here the year pattern's Cycle is written as the month
                                    // number. Example: Cycle 7 and Day 4 give
                                    // "BYMONTH=7;BYMONTHDAY=4;".
                                    howOften += "BYMONTH=" + ry.Cycle.ToString() + ";";
                                    howOften += "BYMONTHDAY=" + ry.Day.ToString() + ";";

                                    break;
                                case RecurrenceYearlyPattern.WeekdayOfMonth:
                                    howOften = "BYMONTH=" + ry.Cycle.ToString() + ";";

                                    // Same ordinal rule as the monthly case: week 1 to 4 as a
                                    // number, week 5 as -1, followed by the weekday code. Example:
                                    // month 11, fourth Thursday gives "BYMONTH=11;BYDAY=4TH;".
                                    if ((int)ry.WeekOfMonth < 5)
                                        howOften += "BYDAY=" + ((int)ry.WeekOfMonth).ToString();
                                    else if ((int)ry.WeekOfMonth == 5)
                                        howOften += "BYDAY=-1";

                                    howOften += GetByDay(ry.Weekday) + ";";
                                    break;
                            }

                            break;
                    }
                }

                return howOften;
            }
        }

        /// <summary>
        /// Tests each weekday flag from Monday to Sunday and appends its two-letter code with a
        /// comma, so output order is fixed whatever order the flags were set in. Example: Friday
        /// and Monday give "MO,FR"; no flags give an empty string.
        /// </summary>
        private static string GetByDay(ZenreTix.Data.Weekday byDay)
        {
            string retval = string.Empty;

            if ((byDay & Weekday.Monday) == Weekday.Monday)
            {
                retval += "MO,";
            }

            if ((byDay & Weekday.Tuesday) == Weekday.Tuesday)
            {
                retval += "TU,";
            }

            if ((byDay & Weekday.Wednesday) == Weekday.Wednesday)
            {
                retval += "WE,";
            }

            if ((byDay & Weekday.Thursday) == Weekday.Thursday)
            {
                retval += "TH,";
            }

            if ((byDay & Weekday.Friday) == Weekday.Friday)
            {
                retval += "FR,";
            }

            if ((byDay & Weekday.Saturday) == Weekday.Saturday)
            {
                retval += "SA,";
            }

            if ((byDay & Weekday.Sunday) == Weekday.Sunday)
            {
                retval += "SU,";
            }

            // Trims the comma left after the last code; since codes never start with a comma, only
            // that trailing one is removed.
            retval = retval.Trim(new char[] { ',' });

            return retval;
        }

        /// <summary>
        /// Maps 0 to 6 onto Monday to Sunday codes, so the week here starts at 0 for Monday; any
        /// other number yields an empty string.
        /// </summary>
        private static string GetICalDay(int day)
        {
            string retDay = string.Empty;

            switch (day)
            {
                case 0:
                    retDay = "MO";
                    break;
                case 1:
                    retDay = "TU";
                    break;
                case 2:
                    retDay = "WE";
                    break;
                case 3:
                    retDay = "TH";
                    break;
                case 4:
                    retDay = "FR";
                    break;
                case 5:
                    retDay = "SA";
                    break;
                case 6:
                    retDay = "SU";
                    break;
            }

            return retDay;
        }

        public string RepeatingPatternEnd
        {
            get
            {
                string retVal = string.Empty;
                if (this.Appointment.RecurrenceRule != null && this.Appointment.RecurrenceRule.RecurrenceRuleId != 0)
                {
                    // The end date comes from the rule but the time comes from this appointment's
                    // own end time. Example: an appointment ending at 17:00 gives "UNTIL=" plus
                    // the rule's end date, then "T170000;".
                    retVal = "UNTIL=" + this.Appointment.RecurrenceRule.EndDate.ToString("yyyyMMdd") + "T" + this.EndTime + ";";
                }

                return retVal;
            }
        }

        public string RepeatingPatternWeekStart
        {
            get
            {
                string retVal = string.Empty;
                if (this.Appointment.RecurrenceRule != null && this.Appointment.RecurrenceRule.RecurrenceRuleId != 0)
                {
                    bool sunday = false;
                    // Week start follows the stored diary preference, falling back to Monday when
                    // it is not set. This part is not included in RepeatingPattern.
                    sunday = ZenreTix.Data.SoPreference.GetBool("DiaryView", "SundayFirstDay", false);
                    retVal = "WKST=" + ((sunday == true) ? "SU" : "MO") + ";";
                }

                return retVal;
            }
        }

        public string StartDateTimeAndDuration
        {
            get
            {
                DateTime start = this.Appointment.DoBy;
                DateTime end = this.Appointment.EndDate;

                // A nonzero preferred time zone location triggers conversion: each time goes from
                // local to base time first and then into that zone. With 0 the raw DoBy and
                // EndDate values are shown.
                if (this.Appointment.PreferredTZLocation != 0)
                {
                    start = TimeConverter.ConvertLocalToBase(this.Appointment.DoBy);
                    start = TimeConverter.ConvertToTimeZone(start, this.Appointment.PreferredTZLocation);
                    end = TimeConverter.ConvertLocalToBase(this.Appointment.EndDate);
                    end = TimeConverter.ConvertToTimeZone(end, this.Appointment.PreferredTZLocation);
                }

                // Example for a same-day appointment from 09:00 to 10:30: "date (09:00)-(10:30)".
                // When start and end fall on different calendar days, the end date is inserted
                // after an extra opening bracket: "date (22:00)-(end date (01:00)".
                string result = start.ToShortDateString() + " (" + start.ToString("HH:mm") + ")-";

                if (start.Day != end.Day || start.Month != end.Month || start.Year != end.Year)
                {
                    result += "(" + end.ToShortDateString() + " ";
                }

                result += "(" + end.ToString("HH:mm") + ")";

                return result;
            }
        }

        public string Priority
        {
            get
            {
                // Returns the priority's name; PriorityId below returns 0 when no priority is
                // linked.
                if (this.Appointment.Priority != null)
                {
                    return this.Appointment.Priority.Name;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the priority of the appointment.
        /// </summary>
        /// <value><c>1</c> for High, <c>2</c> for Normal, and <c>3</c> for Low</value>
        public int PriorityId
        {
            get
            {
                if (this.Appointment.Priority != null)
                {
                    return this.Appointment.Priority.PriorityId;
                }

                return 0;
            }
        }

        public string RepeatingPatternText
        {
            get
            {
                if (this.Appointment.RecurrenceRule != null && this.Appointment.RecurrenceRule.RecurrenceRuleId != 0)
                {
                    return "This appointment is part of a repeating pattern:";
                }

                return string.Empty;
            }
        }

        public string RepeatingPatternText2
        {
            get
            {
                if (this.Appointment.RecurrenceRule != null && this.Appointment.RecurrenceRule.RecurrenceRuleId != 0)
                {
                    return "See below in this message for a list of the repeating appointments.";
                }

                return string.Empty;
            }
        }

        public int RepeatingAppointmentId
        {
            get
            {
                if (this.Appointment.RecurrenceRule != null && this.Appointment.RecurrenceRule.RecurrenceRuleId != 0)
                {
                    // Returns the appointment's own id when it belongs to a rule, and 0 otherwise.
                    return this.Appointment.AppointmentId;
                }

                return 0;
            }
        }

        public string RepeatingStartDate
        {
            get
            {
                if (this.Appointment.RecurrenceRule != null && this.Appointment.RecurrenceRule.RecurrenceRuleId != 0)
                {
                    return this.Appointment.RecurrenceRule.StartDate.ToString("yyyyMMdd");
                }

                return string.Empty;
            }
        }

        public string RepeatingPattern
        {
            get
            {
                string outputString = string.Empty;
                // Custom patterns are left out entirely, so for them the result is empty.
                if ((this.Appointment.RecurrenceRule != null && this.Appointment.RecurrenceRule.RecurrenceRuleId != 0) && (this.Appointment.RecurrenceRule.Pattern != ZenreTix.Data.RecurrencePattern.Custom))
                {
                    // Joins the three parts into one line, for example
                    // "RRULE:FREQ=WEEKLY;INTERVAL=2;BYDAY=MO,WE;UNTIL=dateT170000;". The trailing
                    // semicolons are then trimmed off; with no rule the result is an empty string.
                    outputString = "RRULE:" + this.MainRepeatingPattern + this.SubRepeatingPattern + this.RepeatingPatternEnd;
                }

                return outputString.TrimEnd(new char[] { ';' });
            }
        }

        public string Type
        {
            get
            {
                if (this.Appointment.Task != null)
                {
                    // The task name is passed with the current UI culture's name, so the result
                    // depends on the thread that reads it.
                    return CultureDataFormatter.ParseMultiLanguageString(this.Appointment.Task.Name, Thread.CurrentThread.CurrentUICulture.ToString());
                }

                return string.Empty;
            }
        }

        public string State
        {
            get
            {
                string state = string.Empty;
                // Only NotStarted (confirmed) and BookingDeleted (cancelled) have their own iCalendar STATUS values. Every other
                // appointment status is reported as TENTATIVE.
                switch (this.Appointment.Status)
                {
                    case AppointmentStatus.NotStarted:
                        {
                            state = "CONFIRMED";
                            break;
                        }

                    case AppointmentStatus.BookingDeleted:
                        {
                            state = "CANCELLED";
                            break;
                        }

                    default:
                        {
                            state = "TENTATIVE";
                            break;
                        }
                }

                return state;
            }
        }

        /// <summary>
        /// ICalendar specific id
        /// </summary>
        public string ICalId
        {
            get
            {
                // Joins the serial number, appointment id, invited person id and update count with
                // "D" between them. Example: appointment 12, invitee 7, count 3 give serial +
                // "D12D7D3"; because the count is included, the id changes after each counted
                // update.
                return QuadaDor.GetCurrent().SerialNumber + "D" + this.Appointment.AppointmentId.ToString() + "D" +
                    this.Appointment.InvitedPerson.PersonId.ToString() + "D" +
                    this.Appointment.UpdatedCount.ToString();
            }
        }

        public string IsMilestone
        {
            get
            {
                // Any positive IsMilestone value on the row counts as a milestone; 0 or below
                // gives "No".
                if (this.Appointment.Row.IsMilestone > 0)
                {
                    return "Yes";
                }
                else
                {
                    return "No";
                }
            }
        }

        public int SuggestedAppointmentId
        {
            get
            {
                return this.Appointment.Row.SuggestedAppointmentId;
            }
        }

        /// <summary>The date property OldStartDate is not filled in; it always returns an empty string.</summary>
        public string OldStartDate
        {
            get
            {
                return string.Empty;
            }
        }

        public string OldStartTime
        {
            get
            {
                // Like OldStartDate, this always returns an empty string.
                return string.Empty;
            }
        }

        public string GetUserDefinedDecimal(int fieldNo)
        {
            // Passes the small table's number, the field number and the raw value to the helper.
            // Only fields 1 to 10 have raw values; any other number reaches the helper as 0.
            return _udefHelper.GetUserDefinedDecimal(this.Appointment.UdefSmall.TableInfo.Definition.TableNumber, fieldNo, this.GetUserDefinedDecimalValue(fieldNo));
        }

        public string GetUserDefinedInt(int fieldNo)
        {
            // Same as the decimal overload, with raw values for fields 1 to 60 taken from the
            // small table and 0 for any other number.
            return _udefHelper.GetUserDefinedInt(this.Appointment.UdefSmall.TableInfo.Definition.TableNumber, fieldNo, this.GetUserDefinedIntValue(fieldNo));
        }

        public string GetUserDefinedString(int fieldNo)
        {
            // Fields 1 to 40 belong to the small table and 41 upward to the large one, matching
            // the split in GetUserDefinedStringValue, so the table number passed matches where the
            // raw value was read.
            if (fieldNo < 41)
            {
                return _udefHelper.GetUserDefinedString(this.Appointment.UdefSmall.TableInfo.Definition.TableNumber, fieldNo, this.GetUserDefinedStringValue(fieldNo));
            }
            else
            {
                return _udefHelper.GetUserDefinedString(this.Appointment.UdefLarge.TableInfo.Definition.TableNumber, fieldNo, this.GetUserDefinedStringValue(fieldNo));
            }
        }

        public double GetUserDefinedDecimal(string progId)
        {
            // The prog id overloads read through the entity's own UdefHelper and check the runtime
            // type. A missing value or one of another type gives a sentinel: NaN here,
            // int.MinValue and null in the two overloads below.
            object value = this.Appointment.UdefHelper.GetValue(progId);
            if (value != null && value is Double)
            {
                return (Double)value;
            }
            else
            {
                return double.NaN;
            }
        }

        public int GetUserDefinedInt(string progId)
        {
            object value = this.Appointment.UdefHelper.GetValue(progId);
            if (value != null && value is Int32)
            {
                return (Int32)value;
            }
            else
            {
                return int.MinValue;
            }
        }

        public string GetUserDefinedString(string progId)
        {
            object value = this.Appointment.UdefHelper.GetValue(progId);
            if (value != null && value is String)
            {
                return (String)value;
            }
            else
            {
                return null;
            }
        }

        private double GetUserDefinedDecimalValue(int fieldNo)
        {
            // A UserdefId of 0 means no small user-defined row is attached, and 0 is returned for
            // every field number.
            if (this.Appointment.Row.UserdefId != 0)
            {
                switch (fieldNo)
                {
                    case 1:
                        return this.Appointment.UdefSmall.Double01;
                    case 2:
                        return this.Appointment.UdefSmall.Double02;
                    case 3:
                        return this.Appointment.UdefSmall.Double03;
                    case 4:
                        return this.Appointment.UdefSmall.Double04;
                    case 5:
                        return this.Appointment.UdefSmall.Double05;
                    case 6:
                        return this.Appointment.UdefSmall.Double06;
                    case 7:
                        return this.Appointment.UdefSmall.Double07;
                    case 8:
                        return this.Appointment.UdefSmall.Double08;
                    case 9:
                        return this.Appointment.UdefSmall.Double09;
                    case 10:
                        return this.Appointment.UdefSmall.Double10;
                }
            }

            return 0;
        }

        private int GetUserDefinedIntValue(int fieldNo)
        {
            // Field numbers 1 to 60 map onto Long01 to Long60 of the small table; a missing row or
            // any other number gives 0.
            if (this.Appointment.Row.UserdefId != 0)
            {
                switch (fieldNo)
                {
                    case 1:
                        return this.Appointment.UdefSmall.Long01;
                    case 2:
                        return this.Appointment.UdefSmall.Long02;
                    case 3:
                        return this.Appointment.UdefSmall.Long03;
                    case 4:
                        return this.Appointment.UdefSmall.Long04;
                    case 5:
                        return this.Appointment.UdefSmall.Long05;
                    case 6:
                        return this.Appointment.UdefSmall.Long06;
                    case 7:
                        return this.Appointment.UdefSmall.Long07;
                    case 8:
                        return this.Appointment.UdefSmall.Long08;
                    case 9:
                        return this.Appointment.UdefSmall.Long09;
                    case 10:
                        return this.Appointment.UdefSmall.Long10;
                    case 11:
                        return this.Appointment.UdefSmall.Long11;
                    case 12:
                        return this.Appointment.UdefSmall.Long12;
                    case 13:
                        return this.Appointment.UdefSmall.Long13;
                    case 14:
                        return this.Appointment.UdefSmall.Long14;
                    case 15:
                        return this.Appointment.UdefSmall.Long15;
                    case 16:
                        return this.Appointment.UdefSmall.Long16;
                    case 17:
                        return this.Appointment.UdefSmall.Long17;
                    case 18:
                        return this.Appointment.UdefSmall.Long18;
                    case 19:
                        return this.Appointment.UdefSmall.Long19;
                    case 20:
                        return this.Appointment.UdefSmall.Long20;
                    case 21:
                        return this.Appointment.UdefSmall.Long21;
                    case 22:
                        return this.Appointment.UdefSmall.Long22;
                    case 23:
                        return this.Appointment.UdefSmall.Long23;
                    case 24:
                        return this.Appointment.UdefSmall.Long24;
                    case 25:
                        return this.Appointment.UdefSmall.Long25;
                    case 26:
                        return this.Appointment.UdefSmall.Long26;
                    case 27:
                        return this.Appointment.UdefSmall.Long27;
                    case 28:
                        return this.Appointment.UdefSmall.Long28;
                    case 29:
                        return this.Appointment.UdefSmall.Long29;
                    case 30:
                        return this.Appointment.UdefSmall.Long30;
                    case 31:
                        return this.Appointment.UdefSmall.Long31;
                    case 32:
                        return this.Appointment.UdefSmall.Long32;
                    case 33:
                        return this.Appointment.UdefSmall.Long33;
                    case 34:
                        return this.Appointment.UdefSmall.Long34;
                    case 35:
                        return this.Appointment.UdefSmall.Long35;
                    case 36:
                        return this.Appointment.UdefSmall.Long36;
                    case 37:
                        return this.Appointment.UdefSmall.Long37;
                    case 38:
                        return this.Appointment.UdefSmall.Long38;
                    case 39:
                        return this.Appointment.UdefSmall.Long39;
                    case 40:
                        return this.Appointment.UdefSmall.Long40;
                    case 41:
                        return this.Appointment.UdefSmall.Long41;
                    case 42:
                        return this.Appointment.UdefSmall.Long42;
                    case 43:
                        return this.Appointment.UdefSmall.Long43;
                    case 44:
                        return this.Appointment.UdefSmall.Long44;
                    case 45:
                        return this.Appointment.UdefSmall.Long45;
                    case 46:
                        return this.Appointment.UdefSmall.Long46;
                    case 47:
                        return this.Appointment.UdefSmall.Long47;
                    case 48:
                        return this.Appointment.UdefSmall.Long48;
                    case 49:
                        return this.Appointment.UdefSmall.Long49;
                    case 50:
                        return this.Appointment.UdefSmall.Long50;
                    case 51:
                        return this.Appointment.UdefSmall.Long51;
                    case 52:
                        return this.Appointment.UdefSmall.Long52;
                    case 53:
                        return this.Appointment.UdefSmall.Long53;
                    case 54:
                        return this.Appointment.UdefSmall.Long54;
                    case 55:
                        return this.Appointment.UdefSmall.Long55;
                    case 56:
                        return this.Appointment.UdefSmall.Long56;
                    case 57:
                        return this.Appointment.UdefSmall.Long57;
                    case 58:
                        return this.Appointment.UdefSmall.Long58;
                    case 59:
                        return this.Appointment.UdefSmall.Long59;
                    case 60:
                        return this.Appointment.UdefSmall.Long60;
                }
            }

            return 0;
        }

        private string GetUserDefinedStringValue(int fieldNo)
        {
            // Numbers 1 to 40 are read from the small table when its id is nonzero; numbers 41 and
            // up fall through this switch to the large table check.
            if (this.Appointment.Row.UserdefId != 0)
            {
                switch (fieldNo)
                {
                    case 1:
                        return this.Appointment.UdefSmall.String01;
                    case 2:
                        return this.Appointment.UdefSmall.String02;
                    case 3:
                        return this.Appointment.UdefSmall.String03;
                    case 4:
                        return this.Appointment.UdefSmall.String04;
                    case 5:
                        return this.Appointment.UdefSmall.String05;
                    case 6:
                        return this.Appointment.UdefSmall.String06;
                    case 7:
                        return this.Appointment.UdefSmall.String07;
                    case 8:
                        return this.Appointment.UdefSmall.String08;
                    case 9:
                        return this.Appointment.UdefSmall.String09;
                    case 10:
                        return this.Appointment.UdefSmall.String10;
                    case 11:
                        return this.Appointment.UdefSmall.String11;
                    case 12:
                        return this.Appointment.UdefSmall.String12;
                    case 13:
                        return this.Appointment.UdefSmall.String13;
                    case 14:
                        return this.Appointment.UdefSmall.String14;
                    case 15:
                        return this.Appointment.UdefSmall.String15;
                    case 16:
                        return this.Appointment.UdefSmall.String16;
                    case 17:
                        return this.Appointment.UdefSmall.String17;
                    case 18:
                        return this.Appointment.UdefSmall.String18;
                    case 19:
                        return this.Appointment.UdefSmall.String19;
                    case 20:
                        return this.Appointment.UdefSmall.String20;
                    case 21:
                        return this.Appointment.UdefSmall.String21;
                    case 22:
                        return this.Appointment.UdefSmall.String22;
                    case 23:
                        return this.Appointment.UdefSmall.String23;
                    case 24:
                        return this.Appointment.UdefSmall.String24;
                    case 25:
                        return this.Appointment.UdefSmall.String25;
                    case 26:
                        return this.Appointment.UdefSmall.String26;
                    case 27:
                        return this.Appointment.UdefSmall.String27;
                    case 28:
                        return this.Appointment.UdefSmall.String28;
                    case 29:
                        return this.Appointment.UdefSmall.String29;
                    case 30:
                        return this.Appointment.UdefSmall.String30;
                    case 31:
                        return this.Appointment.UdefSmall.String31;
                    case 32:
                        return this.Appointment.UdefSmall.String32;
                    case 33:
                        return this.Appointment.UdefSmall.String33;
                    case 34:
                        return this.Appointment.UdefSmall.String34;
                    case 35:
                        return this.Appointment.UdefSmall.String35;
                    case 36:
                        return this.Appointment.UdefSmall.String36;
                    case 37:
                        return this.Appointment.UdefSmall.String37;
                    case 38:
                        return this.Appointment.UdefSmall.String38;
                    case 39:
                        return this.Appointment.UdefSmall.String39;
                    case 40:
                        return this.Appointment.UdefSmall.String40;
                }
            }

            // Numbers 41 to 49 are read from the large table only when Userdef2Id is nonzero.
            // Example: field 45 with Userdef2Id 0 returns null, as does any number outside 1 to
            // 49.
            if (this.Appointment.Row.Userdef2Id != 0)
            {
                switch (fieldNo)
                {
                    case 41:
                        return this.Appointment.UdefLarge.String41;
                    case 42:
                        return this.Appointment.UdefLarge.String42;
                    case 43:
                        return this.Appointment.UdefLarge.String43;
                    case 44:
                        return this.Appointment.UdefLarge.String44;
                    case 45:
                        return this.Appointment.UdefLarge.String45;
                    case 46:
                        return this.Appointment.UdefLarge.String46;
                    case 47:
                        return this.Appointment.UdefLarge.String47;
                    case 48:
                        return this.Appointment.UdefLarge.String48;
                    case 49:
                        return this.Appointment.UdefLarge.String49;
                }
            }

            return null;
        }
    }
}
