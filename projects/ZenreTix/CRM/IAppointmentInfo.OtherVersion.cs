/*
 * Declares a read-only view of one appointment. It links the appointment to an associate, contact,
 * person and project, each as an id plus a display name. It also carries text for dates, times,
 * invitation, repeat pattern and priority. Every member is a getter, so callers only read the
 * appointment through this contract.
 */
namespace ZenreTix.CRM
{
    using System;

    public interface IAppointmentInfo
    {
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
        string Description { get; }
        string DescriptionLine { get; }
        /// <summary>
        /// Creation, update, publish, start and end dates and times are all exposed as strings
        /// rather than DateTime, so any parsing or comparison has to happen on the caller's side.
        /// </summary>
        string CreationDate { get; }
        string CreationTime { get; }
        string UpdatedDate { get; }
        string UpdatedTime { get; }
        int UpdatedCount { get; }
        string Type { get; }
        string InvitationUrl { get; }
        string InvitationClickText { get; }
        string InvitationFormattedList { get; }
        int InviteeId { get; }
        string InviteeName { get; }
        string PublishStartDate { get; }
        string PublishEndDate { get; }
        string StartTime { get; }
        string EndTime { get; }
        string StartDate { get; }
        string EndDate { get; }
        string EMail { get; }
        string FreeBusy { get; }
        string Location { get; }
        string StartDateLabel { get; }
        int ICalPriority { get; }
        string RepeatingTooltip { get; }
        string RepeatingEndDate { get; }
        string MainRepeatingPattern { get; }
        string SubRepeatingPattern { get; }
        string StartDateTimeAndDuration { get; }
        string Priority { get; }
        int PriorityId { get; }
        string RepeatingPattern { get; }
        string RepeatingPatternEnd { get; }
        string RepeatingPatternWeekStart { get; }
        string RepeatingStartDate { get; }
        string RepeatingPatternText { get; }
        string RepeatingPatternText2 { get; }
        int RepeatingAppointmentId { get; }
        string ICalId { get; }
        string State { get; }
        /// <summary>
        /// The three user-defined getters each take a field number and all return a string, even
        /// the decimal and int variants.
        /// </summary>
        string GetUserDefinedDecimal(int fieldNo);
        string GetUserDefinedInt(int fieldNo);
        string GetUserDefinedString(int fieldNo);
    }
}
