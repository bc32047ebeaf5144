using System;

namespace ZenreTix.CRM
{
    /// <summary>
    /// Read-only view of an appointment; dates and times come as preformatted strings, not DateTime
    /// values.
    /// </summary>
    public interface IAppointmentInfo
    {
        #region Standard SOAP
        int AppointmentId { get; }
        int AssociateId { get; }
        string AssociateName { get; }
        string AssociateOwnerName { get; }
        int ContactId { get; }
        string ContactName { get; }
        int PersonId { get; }
        string PersonName { get; }
        int ProjectId { get; }
        string ProjectName { get; }

        // Description
        string Description { get; }
        /// <summary>
        /// Description may span several lines, while DescriptionLine is a single line of it.
        /// </summary>
        string DescriptionLine { get; }

        // CreationDate
        string CreationDate { get; }
        string CreationTime { get; }

        // UpdatedDate
        string UpdatedDate { get; }
        string UpdatedTime { get; }
        /// <summary>
        /// Counts how many times the appointment has been updated.
        /// </summary>
        int UpdatedCount { get; }

        // Type
        string Type { get; }

        // Invitation
        string InvitationUrl { get; }
        string InvitationClickText { get; }
        string InvitationFormattedList { get; }
        int InviteeId { get; }
        string InviteeName { get; }

        // PublishDates
        string PublishStartDate { get; }
        string PublishEndDate { get; }

        // Times
        string StartTime { get; }
        string EndTime { get; }

        // Dates
        string StartDate { get; }
        string EndDate { get; }

        // Email
        string EMail { get; }

        // FreeBusy
        string FreeBusy { get; }

        // Location
        string Location { get; }

        // label for End date
        string StartDateLabel { get; }

        // iCalPriority
        int ICalPriority { get; }

        // RepeatingTooltip
        string RepeatingTooltip { get; }

        // RepeatingEndDate
        string RepeatingEndDate { get; }

        // MainRepeatingPattern
        string MainRepeatingPattern { get; }

        // SubRepeatingPattern
        string SubRepeatingPattern { get; }

        // StartDate + duration in minutes or days (as a long string)
        string StartDateTimeAndDuration { get; }

        // priority text
        string Priority { get; }

        // Priority Id
        int PriorityId { get; }

        // Repeating pattern text
        string RepeatingPattern { get; }

        // Repeating pattern end text
        string RepeatingPatternEnd { get; }

        // Repeating pattern start of week text
        string RepeatingPatternWeekStart { get; }

        // Repeating pattern start date
        string RepeatingStartDate { get; }

        // Repeating pattern number of occurances date
        string RepeatingPatternText { get; }

        // Repeating pattern end date
        string RepeatingPatternText2 { get; }

        // RepeatingAppointmentId
        int RepeatingAppointmentId { get; }

        // ICalId
        string ICalId { get; }

        // State
        string State { get; }
        #endregion

        /// <summary>
        /// Holds an id, not a name or offset.
        /// </summary>
        int PreferredTZLocation { get; }

        #region Userdefined fields
        /// <summary>
        /// The fieldNo overloads return text even for decimal and int fields; the progId overloads
        /// return typed values.
        /// </summary>
        string GetUserDefinedDecimal(int fieldNo);
        string GetUserDefinedInt(int fieldNo);
        string GetUserDefinedString(int fieldNo);
        /// <summary>
        /// These overloads look the field up by its programmatic id instead of its number.
        /// </summary>
        double GetUserDefinedDecimal(String progId);
        int GetUserDefinedInt(String progId);
        string GetUserDefinedString(String progId);
        #endregion
    }
}
